/*
 * Maps OCX unit names to the factor that converts a value into SI units such as metres, kilograms
 * or radians.
 */
using System.Collections.Generic;

namespace OcxReader287.OcxSchemaReader.Tools
{
    public class OcxToSiUnitConverter
    {
        public OcxToSiUnitConverter()
        {
            ToSiMultipliers = GetMultipliers();
        }

        private Dictionary<string, double> ToSiMultipliers { get; }

        /// <summary>
        /// Unknown units return 1.0, so their values pass through unchanged; for example "foot"
        /// gives 0.3048, turning 10 ft into 3.048 m.
        /// </summary>
        public double ToSiMultiplier(string unit) => ToSiMultipliers.TryGetValue(unit, out var multiplier) ? multiplier : 1.0;

        private static Dictionary<string, double> GetMultipliers()
        {
            return new Dictionary<string, double>
            {
                { "gram", 1e-3 },
                { "arc_degree", 0.017453292519943295 },
                { "nautical_mile", 1852.0 },
                { "knot", 0.514444 },
                { "inch", 0.0254 },
                { "foot", 0.3048 },
                { "yard", 0.9144 },
                { "mile", 1609.34 }
            };
        }
    }
}
