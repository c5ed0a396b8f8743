/*
 * A connection configuration extended with tightness and slot parameters; the point and all
 * bracket and item references are inherited.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.ConnectionConfigurations;

public class Penetration : ConnectionConfiguration
{
    public TightnessType Tightness { get; set; }
    public Slot SlotParameters { get; set; }
}
