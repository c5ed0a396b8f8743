/*
 * Compares two bar sections for equal shape and dimensions using reflection. Equal requires
 * exactly one shape slot to be set, the same slot on both sides with the same runtime type. It
 * then passes each public property of that shape to PropertyEqual. PropertyEqual recurses through
 * collections and model types and compares doubles within a fixed tolerance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    public static class BarSectionExtensions
    {
        /// <summary>
        /// The tolerance is absolute: 0.0100000 and 0.0100005 differ by 5e-7 and compare equal,
        /// while a gap of 1e-6 or more does not.
        /// </summary>
        private const double Tolerance = 1e-6;

        public static bool Equal(this BarSection? a, BarSection? b)
        {
            if (a == null || b == null) return false;
            
            // Only slots set on at least one side pass the filter, so two sections that set the
            // same single shape leave one pair.
            var pairs = new (object? Item1, object? Item2)[]
            {
                (a.BulbFlat, b.BulbFlat),
                (a.FlatBar, b.FlatBar),
                (a.LBar, b.LBar),
                (a.LBarOF, b.LBarOF),
                (a.LBarOW, b.LBarOW),
                (a.TBar, b.TBar),
                (a.UBar, b.UBar),
                (a.IBar, b.IBar),
                (a.RoundBar, b.RoundBar),
                (a.HalfRoundBar, b.HalfRoundBar),
                (a.RectangularTube, b.RectangularTube),
                (a.Tube, b.Tube),
                (a.SquareBar, b.SquareBar),
                (a.HexagonBar, b.HexagonBar),
                (a.OctagonBar, b.OctagonBar)
            }
            .Where(pair => pair.Item1 != null || pair.Item2 != null)
            .ToList();

            // Zero pairs (no shape on either side) or two or more pairs (different or several
            // shapes) both give false. Two identical sections that each hold two shapes are
            // therefore still unequal.
            if (pairs.Count != 1) return false;
            var (obj1, obj2) = pairs[0];

            // This case is reached when only one of the two sections sets the shape.
            if (obj1 == null || obj2 == null) return false;
            if (obj1.GetType() != obj2.GetType()) return false;

            // A property that is itself a list or a model type is compared recursively by
            // PropertyEqual.
            var properties = obj1.GetType().GetProperties();

            foreach (var prop in properties)
            {
                var val1 = prop.GetValue(obj1);
                var val2 = prop.GetValue(obj2);

                if (!PropertyEqual(val1, val2))
                {
                    return false;
                }
            }

            return true;
        }

        private static bool PropertyEqual(object? a, object? b)
        {
            // Handle nulls
            if (a == null && b == null) return true;
            if (a == null || b == null) return false;

            // Handle doubles with tolerance
            if (a is double d1 && b is double d2)
            {
                // Because the comparison is absolute rather than relative, the same 1e-6 gap
                // applies to large and small magnitudes alike.
                return Math.Abs(d1 - d2) < Tolerance;
            }

            // Handle strings
            if (a is string s1 && b is string s2)
            {
                return s1 == s2;
            }

            // Handle collections (ICollection or IEnumerable)
            if (a is IEnumerable enumerableA && b is IEnumerable enumerableB && a is not string)
            {
                // Strings are handled above because a string is also IEnumerable. Elements are
                // compared by position, so the same items in a different order are unequal.
                var listA = enumerableA.Cast<object?>().ToList();
                var listB = enumerableB.Cast<object?>().ToList();

                // Two empty collections compare as equal, so a profile holding an empty list
                // can equal another one.
                if (listA.Count == 0 && listB.Count == 0) return true;
                if (listA.Count != listB.Count) return false;

                for (int i = 0; i < listA.Count; i++)
                {
                    if (!PropertyEqual(listA[i], listB[i]))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Handle namespace types
            var type = a.GetType();
            // Types from the model's own namespace are compared property by property through
            // PropertyEqual, and every other type falls back to Equals.
            if (type.Namespace != null && type.Namespace.StartsWith("OcxConceptModel.OcxConceptModel"))
            {
                var properties = type.GetProperties();

                foreach (var prop in properties)
                {
                    var val1 = prop.GetValue(a);
                    var val2 = prop.GetValue(b);

                    if (!PropertyEqual(val1, val2))
                    {
                        return false;
                    }
                }

                return true;
            }

            // Fallback: generic equality
            return a.Equals(b);
        }
    }
}
