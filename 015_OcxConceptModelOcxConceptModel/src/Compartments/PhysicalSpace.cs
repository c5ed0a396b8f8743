/*
 * Compartment variant made of cells plus the cross flows listed between them.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class PhysicalSpace : CompartmentBase
    {
        public List<Cell> Cell { get; set; }
        public List<CrossFlow> CrossFlow { get; set; }
    }
}
