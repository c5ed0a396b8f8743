/*
 * Bulk cargo data: two Quantity values, an angle in degrees, the BulkCargoType and a density given
 * as a plain double.
 */
using OcxConceptModel.OcxConceptModel.CustomProperties;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Compartments;

public class BulkCargo
{
    public Quantity Permeability { get; set; }
    public Quantity StowageFactorInM3 { get; set; }
    public double AngleOfResponseInDeg { get; set; }
    public BulkCargoType BulkCargoType { get; set; }
    public double DensityInSiUnits { get; set; }
}
