/*
 * Cope height, radius and length in millimetres, used by both brackets and end cuts.
 */
namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public  class FeatureCope
{
    public double CopeHeightInMm { get; set; }
    public double CopeRadiusInMm { get; set; }
    public double CopeLengthInMm { get; set; }
}
