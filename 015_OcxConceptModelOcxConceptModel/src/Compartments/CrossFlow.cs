/*
 * An identified list of cell connections, each given as an item pointer.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class CrossFlow : IdBase
    {
        public  List<OcxItemPtr> CellConnection { get; set; }
    }
}
