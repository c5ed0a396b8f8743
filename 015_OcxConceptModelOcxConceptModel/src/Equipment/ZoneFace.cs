using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Equipment
{
    /// <summary>
    /// Zone face described by an unbounded surface plus the boundary curves that trim it.
    /// </summary>
    public class ZoneFace : EntityRefBase
    {
        /// <summary>
        /// Defines the equipment's surface form in unclosed geometry.
        /// </summary>
        public UnboundedGeometry Surface { get; set; }

        /// <summary>
        /// Defines the shell expansion curve of the zone face use the lines representations as well as the ellipse and surface curve.
        /// </summary>
        public List<OcxCurve> FaceBoundaryCurve { get; set; }
    }
}
