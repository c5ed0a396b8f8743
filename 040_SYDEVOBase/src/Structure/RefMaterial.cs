/*
 * Plain data holder for a named material's density, Young's modulus, Poisson's ratio, thermal
 * expansion and damping; nothing validates them.
 */
namespace SYDEVO.Base.Structure
{
    public class RefMaterial
    {
        public string Name { get; set; }
        public double Density { get; set; }
        public double YoungsModulus { get; set; }
        public double PoissonsRatio { get; set; }
        public double ThermalExpansion { get; set; }
        public double Damping { get; set; }
    }
}
