/*
 * Holds one dry weight in kilograms and the centre of gravity that goes with it.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Attributes;

public class PhysicalProperties
{
    public double DryWeightInKg { get; set; }
    public Point3D CenterOfGravity { get; set; } 
}
