/*
 * Sorts OCX bar sections in place by the kind of section each one holds. The kind is read by
 * reflection from the first known section property that has a value. Ordering by that type name
 * groups sections of the same shape together.
 */
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using System.Collections.Generic;
using BarSection = OcxConceptModel.OcxConceptModel.BarSection;

namespace OcxExport.Tools
{
    /// <summary>
    /// Sortiert OCX BarSections nach Section-Typ
    /// </summary>
    public static class OcxBarSectionSorter
    {
        /// <summary>
        /// Sortiert die BarSections-Liste nach dem Typ der Section
        /// </summary>
        /// <param name="sections">Die zu sortierende Liste</param>
        public static void Sort(List<BarSection> sections)
        {
            if (sections == null) return;

            // Uses an ordinal comparison, so uppercase letters sort before lowercase ones.
            // List.Sort is unstable, so sections of the same kind may change their relative order.
            // The reflection lookup runs on every comparison.
            sections.Sort((first, second) =>
            {
                string typeNameA = GetSectionTypeName(first);
                string typeNameB = GetSectionTypeName(second);
                return string.Compare(typeNameA, typeNameB, System.StringComparison.Ordinal);
            });
        }

        private static string GetSectionTypeName(BarSection section)
        {
            if (section == null) return string.Empty;

            var sectionType = section.GetType();

            // Prüfe alle bekannten BarSection-Typen
            string[] knownSectionProperties = 
            {
                "BulbFlat", "FlatBar", "LBar", "LBarOF", "LBarOW", "TBar", "UBar", 
                "IBar", "RoundBar", "HalfRoundBar", "RectangularTube", "Tube", 
                "SquareBar", "HexagonBar", "OctagonBar"
            };

            // The properties are tried in array order. If several are set, the first one listed
            // decides the sort key.
            foreach (var propertyName in knownSectionProperties)
            {
                var property = sectionType.GetProperty(propertyName);
                if (property != null && property.GetValue(section) != null)
                {
                    // Returns the name of the property's declared type, not the name of the
                    // property itself.
                    return property.PropertyType.Name;
                }
            }

            // Null sections and sections with none of these properties set get the empty string,
            // so they sort before all others.
            return string.Empty;
        }
    }
}
