/*
 * Parameters for an end cut of a section: snipe and symmetric flange flags, a cope, the section
 * reference, and cutback distance, angles and nose heights.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Containers;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class EndCut : DescriptionBase
{
    public bool Sniped { get; set; }
    public bool SymmetricFlange { get; set; }
    public FeatureCope FeatureCope { get; set; }
    public SectionRef SectionRef { get; set; }
    public double CutbackDistanceInMm { get; set; }
    /// <summary>
    /// Angles are in degrees and lengths in millimetres, given separately for web and flange.
    /// </summary>
    public double WebCutBackAngleInDeg { get; set; }
    public double FlangeCutBackAngleInDeg { get; set; }
    public double WebNoseHeightInMm { get; set; }
    public double FlangeNoseHeightInMm { get; set; }

}
