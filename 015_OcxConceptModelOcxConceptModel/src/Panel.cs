/*
 * Panel data on top of PanelBase, adding its seams, plates, pillars, brackets, tightness, and
 * extra outer contours and limits.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Panel : PanelBase
    {
        public List<Seam> Seams { get; set; }
        public List<Plate> Plates { get; set; }
        public List<Pillar> Pillars { get; set; }
        public List<Bracket> Brackets { get; set; }
        public Tightness Tightness { get; set; }
        public List<List<OcxCurve>> AdditionalOuterContours { get; set; }
        public List<LimitedBy> AdditionalLimitedBy { get; set; }
        /// <summary>
        /// Starts as Point3D.Undefined rather than null, so an unset point is recognised by that
        /// marker.
        /// </summary>
        public Point3D PointOnSurface { get; set; } = Point3D.Undefined;
    }
}
