/*
 * One connection at a 3D point, with the brackets, the web stiffener and the plate, stiffener,
 * pillar or bracket items it refers to.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Containers;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class ConnectionConfiguration : DescriptionBase
{
    public Point3D Point3D { get; set; }
    public ConnectedBracketRef SingleBracket { get; set; }
    /// <summary>
    /// Single bracket and double bracket, each with or without a web stiffener, are separate
    /// properties, and nothing here stops several being set at once.
    /// </summary>
    public List<ConnectedBracketRef> DoubleBracket { get; set; }
    public WebStiffenerRef WebStiffener { get; set; }
    public WebStiffenerWithSingleBracket WebStiffenerWithSingleBracket { get; set; }
    public WebStiffenerWithDoubleBracket WebStiffenerWithDoubleBracket { get; set; }
    public OcxItemPtr PlateRef { get; set; }
    public OcxItemPtr StiffenerRef { get; set; }
    public OcxItemPtr PillarRef { get; set; }
    public OcxItemPtr BracketRef { get; set; }
}
