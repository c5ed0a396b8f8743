/*
 * Exposes nullable aft and fore values, four double-keyed dictionaries and three nullable scalars,
 * so an implementation can leave any scalar without a value.
 */
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules
{
    public interface IBasicCalcProvider
    {
        double? RhAft { get; }
        double? RhFore { get; }
        double? RvAft { get; }
        double? RvFore { get; }
        IDictionary<double, double> MhDict { get; }
        IDictionary<double, double> MvDict { get; }
        IDictionary<double, double> QhDict { get; }
        IDictionary<double, double> QvDict { get; }
        double? Fh { get; }
        double? Fl { get; }
        double? Fv { get; }
    }
}
