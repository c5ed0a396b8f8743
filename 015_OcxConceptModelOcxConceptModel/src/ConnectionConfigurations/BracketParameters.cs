/*
 * Bracket shape and placement: arm lengths and noses along U and V in millimetres, cope, edge
 * reinforcement, support count and bracket type.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class BracketParameters
{
    public bool HasBracketReinforcement { get; set; }
    public double ArmLengthUInMm { get; set; }
    public double ArmLengthVInMm { get; set; }
    public double UNoseInMm { get; set; }
    public double VNoseInMm { get; set; }
    public FeatureCope FeatureCope { get; set; }
    public double FreeEdgeRadiusInMm { get; set; }
    public FlangeEdgeReinforcement FlangeEdgeReinforcement { get; set; }
    public ReinforcementType ReinforcementType { get; set; }
    public int NumberOfSupports { get; set; }
    public EnumOcxBracketType BracketType { get; set; }

    /// <summary>
    /// Origin, UDirection and VDirection are declared nullable and can each be absent, whatever the
    /// millimetre values hold.
    /// </summary>
    public Point3D? Origin { get; set; }
    public Vector3D? UDirection { get; set; }
    public  Vector3D? VDirection { get; set; }
}
