/*
 * Pairs moulded and physical dry weight in kilograms, each with its own centre of gravity in
 * metres.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Attributes;

public class MassProperties
{
    public double MouldedDryWeightInKg { get; set; }
    public Point3D MouldedCenterOfGravityInM { get; set; }
    public double PhysicalDryWeightInKg { get; set; }
    public Point3D PhysicalCenterOfGravityInM { get; set; }
}
