/*
 * An item pointer to a web stiffener, plus its PositionType.
 */
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class WebStiffenerRef : OcxItemPtr
{
    public PositionType Position { get; set; }
}
