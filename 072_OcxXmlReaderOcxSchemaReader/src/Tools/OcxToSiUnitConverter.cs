/*
 * Maps OCX unit names to the factor that turns a value in that unit into its SI equivalent, using
 * a fixed table built once per instance.
 */
using System.Collections.Generic;

namespace OcxXmlReader.OcxSchemaReader.Tools;

public class OcxToSiUnitConverter
{
    public OcxToSiUnitConverter()
    {
        ToSiMultipliers = GetMultipliers();
    }

    /// <summary>
    /// Keys are compared exactly, with the default case-sensitive string comparison, so "Knot"
    /// would miss and fall back to a multiplier of 1.
    /// </summary>
    private Dictionary<string, double> ToSiMultipliers { get; }

    /// <summary>
    /// Lookup for multiplier if unit not found multiply by 1 (no conversion).
    /// </summary>
    public double ToSiMultiplier(string unit) => ToSiMultipliers.TryGetValue(unit, out var multiplier) ? multiplier : 1;

    /// <summary>
    /// For example, 10 knot times 0.514444 gives 5.14444 m/s, and 12 inch times 0.0254 gives 0.3048
    /// m.
    /// </summary>
    private static Dictionary<string, double> GetMultipliers()
    {
        return new Dictionary<string, double>
        {
            {"gram", 0.001},
            {"arc_degree",0.017453292519943295}, // pi / 180
            {"nautical_mile", 1852.0}, //https://en.wikipedia.org/wiki/Nautical_mile
            {"knot", 0.514444}, // https://en.wikipedia.org/wiki/Knot_(unit)
            {"inch", 0.0254}, //https://en.wikipedia.org/wiki/Inch
            {"foot", 0.3048}, //https://en.wikipedia.org/wiki/Foot_(unit)
            {"yard", 0.9144}, //https://en.wikipedia.org/wiki/Yard
            {"mile", 1609.34} //https://en.wikipedia.org/wiki/Mile
        };
    }
}
