/*
 * Pairs one web stiffener reference with a list of bracket references for the double bracket case.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class WebStiffenerWithDoubleBracket
{
    public List<ConnectedBracketRef> DoubleBracket { get; set; }
    public WebStiffenerRef WebStiffener { get; set; }
}
