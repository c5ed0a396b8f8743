/*
 * Pairs one web stiffener reference with a single bracket reference.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class WebStiffenerWithSingleBracket
{
    public ConnectedBracketRef SingleBracket { get; set; }
    public WebStiffenerRef WebStiffener { get; set; }
}
