/*
 * Dimensions for a bracket template in aft, forward and tri bracket groups; lengths, heights and
 * radii are in millimetres, materials are integers, and IsKeyHoleHeel is a single flag for the
 * whole template.
 */
namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class BracketTemplateParameters
{
    public bool IsKeyHoleHeel { get; set; }
    public double AftSoftToeRadiusInMm { get; set; }
    public double AftBracketHeightInMm { get; set; }
    public double AftBracketLengthInMm { get; set; }
    public double AftBracketToeHeightInMm { get; set; }
    public double AftBracketThicknessInMm { get; set; }
    public int AftBracketMaterial { get; set; }
    public double AftBracketCopeHeightInMm { get; set; }
    public double AftBracketCopeRadiusInMm { get; set; }
    public double FwdBracketHeightInMm { get; set; }
    public double FwdBracketLengthInMm { get; set; }
    public double FwdBracketToeHeightInMm { get; set; }
    /// <summary>
    /// The forward group has FwdBracketRadiusInMm where the aft group has AftSoftToeRadiusInMm, so
    /// the two groups do not match field for field.
    /// </summary>
    public double FwdBracketRadiusInMm { get; set; }
    public double FwdBracketThicknessInMm { get; set; }
    public int FwdBracketMaterial { get; set; }
    public double FwdBracketCopeHeightInMm { get; set; }
    public double FwdBracketCopeRadiusInMm { get; set; }
    public double TriBracketHeightInMm { get; set; }
    public double TriBracketTopInMm { get; set; }
    public double TriBracketBottomInMm { get; set; }
}
