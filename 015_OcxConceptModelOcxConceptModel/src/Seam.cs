/*
 * Seam: a topology item defined by one curve.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel
{
    public class Seam : TopologyItem
    {
        public OcxCurve Curve { get; set; }
    }
}
