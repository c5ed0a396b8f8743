/*
 * An item pointer that also records a PositionType for the bracket.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class ConnectedBracketRef : OcxItemPtr
{
    public PositionType Position { get; set; }
}
