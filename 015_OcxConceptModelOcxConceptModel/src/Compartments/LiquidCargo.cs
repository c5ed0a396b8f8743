/*
 * Liquid cargo with a Quantity density, a carriage pressure in megapascals and its
 * LiquidCargoType.
 */
using OcxConceptModel.OcxConceptModel.CustomProperties;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Compartments;

public class LiquidCargo
{
    public Quantity Density { get; set; }
    public double CarriagePressureInMPa { get; set; }
    public LiquidCargoType LiquidCargoType { get; set; }
}
