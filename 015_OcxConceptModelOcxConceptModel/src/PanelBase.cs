/*
 * Base data for panels: limits, unbounded surface, outer contour curves, stiffeners and cuts, all
 * inherited by Panel.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class PanelBase : TopologyItem
    {
        public LimitedBy LimitedBy { get; set; }
        public UnboundedGeometry UnboundedGeometry { get; set; }
        public List<OcxCurve> OuterContour { get; set; }
        public StiffenedBy StiffenedBy { get; set; }
        public CutBy CutBy { get; set; }
    }
}
