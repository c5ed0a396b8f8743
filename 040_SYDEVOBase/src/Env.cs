using System;
using System.Collections.Generic;
using System.Globalization;
using GALDALOR.Nauticus.Hull.Basis;

namespace SYDEVO.Base
{
    /// <summary>
    /// This class contains config variables and uses in the global class.
    /// </summary>
    public static class Env
    {
        public const string SydevoHgbeName = "sydevo_hgbe";
        public const string SydevoHgseName = "sydevo_hgse";

        #region Readonly Properties

        /// <summary>
        /// Added to printed positions and to ModelToRule, so a change shifts every reported x.
        /// </summary>
        public static double Offset { get; set; } = 0;

        public static bool SydevoAdjusterEnabled { get; set; } = false;

        /// <summary>
        /// Density of Sea Water.
        /// </summary>
        public static double Density { get; set; }

        /// <summary>
        /// Gravity in m/s².
        /// </summary>
        public static double G => 9.81;

        public static string OuputPath { get; set; }

        /// <summary>
        /// Precision used in comparisions of the floatin points values.
        /// </summary>
        public static double Precision { get; set; }

        /// <summary>
        /// Number of decimals used when printing floating point values.
        /// </summary>
        public static int PrintPrecision { get; set; }

        public static bool Use_new_sydevo_gui
        {
            get;
            set;
        }
        #endregion Readonly Properties
        #region Get-only Properties

        /// <summary>
        /// A floating value that represents the complete force multiplier.
        /// </summary>
        public static double RequestedForceMultiplier => 0.001;

        /// <summary>
        /// The unit used for printed forces.
        /// </summary>
        public static string RequestedForceUnit => "kN";

        /// <summary>
        /// A floating value that represents the complete length multiplier.
        /// </summary>
        public static double RequestedLengthMultiplier => 1;

        /// <summary>
        /// The unit used for printed lengths.
        /// </summary>
        public static string RequestedLengthUnit => "m";

        /// <summary>
        /// A floating value that represents the complete mass multiplier.
        /// </summary>
        public static double RequestedMassMultiplier => 1;

        /// <summary>
        /// The unit used for printed masses.
        /// </summary>
        public static string RequestedMassUnit => "t";

        /// <summary>
        /// A floating value that represents the complete moment multiplier.
        /// </summary>
        public static double RequestedMomentMultiplier => 0.001;

        /// <summary>
        /// The unit used for printed moments.
        /// </summary>
        public static string RequestedMomentUnit => "kNm";

        public static string Version => VerNum.HullBuildNo();

        public static IVesselDimsProvider Vessel { get; set; }
        #endregion Get-only Properties

        #region Helper Functions

        /// <summary>
        /// Throws NullReferenceException until Vessel has been assigned.
        /// </summary>
        public static double LRule =>
            Vessel.Lrule; //it is because we can start positions.xml from -lpp/2, so all positions need to be translates to rule length.

        /// <summary>
        /// Shifts a model x by the Lpp minus Lrule difference, then adds Offset. For example Lpp
        /// 200, Lrule 195, Offset 0 and x 100 give 95.
        /// </summary>
        public static double ModelToRule(IVesselDimsProvider provider, double x)
        {
            return x - (provider.Lpp - provider.Lrule) + Offset;
        }

        /// <summary>
        /// Tests whether the float value is equal within the precition variable of this class.
        /// </summary>
        /// <param name="testAgainst"></param>
        /// <param name="totest"></param>
        /// <returns>True if the value is equal.</returns>
        public static bool EqualsWithPrec(double testAgainst, double totest)
        {
            // Both bounds are strict, so a difference of exactly Precision counts as unequal, and
            // a Precision of zero never matches.
            return totest > (testAgainst - Precision) && totest < (testAgainst + Precision);
        }

        /// <summary>
        /// Returns -1 when no point beats the starting bound, which is the span between the first
        /// and last entries, for example when the target lies outside the range. A single-element
        /// array always returns -1. The first of two equally close points wins.
        /// </summary>
        public static int FindJClosestToTargetPosition(double[] x, double targetPos)
        {
            // Assumes x is sorted ascending; an empty array throws here.
            var closest = x[x.Length - 1] - x[0];
            var n = -1;
            for (var i = 0; i < x.Length; ++i)
            {
                // calculate current closeness
                var currentCloseness = Math.Abs(x[i] - targetPos);

                // remember this position if the result is better, ie. less rather than equal
                if (currentCloseness < closest)
                {
                    closest = currentCloseness;
                    n = i;
                }
            }

            return n;
        }

        public static string FormatForce(double value, bool withUnit = true)
        {
            value *= RequestedForceMultiplier;
            // Without a unit the raw ToString in the current culture is used, not the precision
            // format.
            return (withUnit ? FormatWithPrecision(value) : value.ToString()) +
                   (withUnit ? " [" + RequestedForceUnit + "]" : "");
        }
        public static string FormatPosition(double value, bool withUnit = true, bool includeOffset = true)
        {
            value *= RequestedLengthMultiplier;
            if (includeOffset)
            {
                // Offset is added after scaling, so it is taken to be in output length units.
                value += Offset;
            }
            return (withUnit ? FormatWithPrecision(value) : value.ToString()) +
                   (withUnit ? " [" + RequestedLengthUnit + "]" : "");
        }

        /// <summary>
        /// Lengths are distances, so by default no Offset is added.
        /// </summary>
        public static string FormatLength(double value, bool withUnit = true, bool includeOffset = false)
        {
            return FormatPosition(value, withUnit, includeOffset);
        }

        public static string FormatMass(double value, bool withUnit = true)
        {
            value *= RequestedMassMultiplier;
            return (withUnit ? FormatWithPrecision(value) : value.ToString()) +
                   (withUnit ? " [" + RequestedMassUnit + "]" : "");
        }

        public static string FormatMoment(double value, bool withUnit = true)
        {
            value *= RequestedMomentMultiplier;
            return (withUnit ? FormatWithPrecision(value) : value.ToString()) +
                   (withUnit ? " [" + RequestedMomentUnit + "]" : "");
        }

        public static List<string> GetProgramIdentificationStrings()
        {
            // Eight-space left margin for each identification line.
            var format = new string(' ', 8);
            var dtn = DateTime.Now;
            var programIdentification = new List<string> {
                format + "DATE:       " + dtn.ToShortDateString()
                       + "      TIME:           " + dtn.ToShortTimeString(),
                format + "PROGRAM:    SYDEVO            VERSION:        " + Version,
                format + "COMPUTER:   " + (Environment.Is64BitOperatingSystem ? "x64 " : "x86 ")
                       + Environment.OSVersion.Platform,
                format + "USER:       " + Environment.UserName
            };
            return programIdentification;
        }

        private static string FormatWithPrecision(double value)
        {
            if (Env.PrintPrecision != 0)
            {
                var zeros = new String('0', Env.PrintPrecision);
                // "0,0." gives invariant thousands separators and at least two integer digits, for
                // example 5.2 with precision 2 prints as 05.20.
                return string.Format(CultureInfo.InvariantCulture, "{0:0,0." + zeros + "}", value);
            }
            // A precision of zero falls back to default, culture-dependent formatting.
            return string.Format("{0}", value);
        }

        #endregion Helper Functions
    }
}
