/*
 * A named entity whose boundary is given as a list of item pointers.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Compartments
{
    public class Cell : EntityBase
    {
        public List<OcxItemPtr> CellBoundary { get; set; }
    }
}
