/*
 * An item pointer to a lug plate, with its distance above, weld leg length and connection length
 * in millimetres.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class LugPlateRef : OcxItemPtr
{
    public double DistanceAboveInMm { get; set; }
    public double WeldLegLengthInMm { get; set; }
    public double ConnectionLengthInMm { get; set; }
}
