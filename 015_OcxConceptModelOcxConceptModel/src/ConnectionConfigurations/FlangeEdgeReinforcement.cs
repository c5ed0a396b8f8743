/*
 * Flange width and radius of an edge reinforcement, both in metres.
 */
namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class FlangeEdgeReinforcement
{
    public double FlangeWidthInMeters { get; set; }
    public double RadiusInMeters { get; set; }
}
