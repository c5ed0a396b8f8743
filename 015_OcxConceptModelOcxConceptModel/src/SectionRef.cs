/*
 * Reference to a section, with U and V offsets in millimetres, flange and web renewal thicknesses,
 * and voluntary thickness additions.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel
{
    public class SectionRef : EntityRefBase
    {
        public double OffsetUInMm { get; set; }
        public double OffsetVInMm { get; set; }
        public double FlangeRenewalThicknessInMm { get; set; }
        public double WebRenewalThicknessInMn { get; set; }
        public double VoluntaryFlangeThicknessAddition { get; set; }
        public double VoluntaryWebThicknessAddition { get; set; }
    }
}
