/*
 * Stiffener built on StiffenerBase, adding connections, penetrations, an offset in millimetres,
 * cuts, limits, an end cut per end, and web and flange contours.
 */
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class Stiffener : StiffenerBase
    {
        public List<ConnectionConfiguration> ConnectionConfiguration { get; set; }
        public List<Penetration> Penetrations { get; set; }
        public double OffsetInMm { get; set; }
        public CutBy CutBy { get; set; }
        public LimitedBy LimitedBy { get; set; }
        public EndCut EndCutEnd1 { get; set; }
        public EndCut EndCutEnd2 { get; set; }
        public List<OcxCurve> WebContour { get; set; }
        /// <summary>
        /// One curve list per flange contour.
        /// </summary>
        public List<List<OcxCurve>> FlangeContours { get; set; }
        public bool Normal { get; set; }
    }
}
