/*
 * Compartment variant that adds a list of faces to the shared compartment data.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class Compartment : CompartmentBase
    {
        public List<CompartmentFace> CompartmentFace { get; set; }
    }
}
