using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Compartments;

public  class CompartmentProperties
{
    /// <summary>
    /// Center of gravity in SI-Meter. 
    /// </summary>
    public Point3D CenterOfGravityInMeters { get; set; }

    /// <summary>
    /// Volume defines the capacity of the compartment. If the compartment is a storage this defines the maximum capacity, 
    /// i.e. not the volume of the actual containment.
    /// </summary>
    public Quantity Volume { get; set; }

    /// <summary>
    /// Only for tank compartment with liquid cargo
    /// </summary>
    public double AirPipeTopInMeters{ get; set; }
    /// <summary>
    /// Filling height in meters and relief valve pressure in MPa, matching the name suffixes.
    /// </summary>
    public double FillingHeightInM { get; set; }
    public double ReliefValvePressureInMPa { get; set; }

}
