/*
 * Decides which imported elements to keep, using the static ImportOptions. By function type, the
 * enum ordinal indexes a table of structure categories, and each category's exclude option is
 * turned into a per-ordinal include flag when the object is constructed. By geometry, a panel's
 * outer contour is converted to global coordinates and its bounding box is tested against the
 * chosen longitudinal region and the port or starboard side selection. If building the flags
 * fails, every function type is treated as included, and failures in the geometry check leave the
 * element in the import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.SurfaceConcepts.Curves;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceKnowledge;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter;

namespace OcxImport.Tools
{
    /// <summary>
    /// Decides which structural elements are included in the import, based on the import options:
    /// structure type per function type, longitudinal region and port/starboard side.
    /// </summary>
    public class Filtering : IFiltering
    {
        private IOcxConverterFactory ConverterFactory { get; }
        public IOcxLogger OcxLogger { get; }
        /// <summary>
        /// These flags capture ImportOptions once when the object is built, while the geometric
        /// checks below read ImportOptions each time they run.
        /// </summary>
        public bool IncludeBrackets { get; } = ImportOptions.IncludeBrackets;
        public bool IncludeCutouts { get; } = ImportOptions.IncludeCutouts;
        public bool IncludePlates { get; } = ImportOptions.IncludePlates;
        public bool IncludeStiffeners { get; } = ImportOptions.IncludeStiffeners;
        public bool IncludeStructuralModel { get; } = ImportOptions.IncludeStructuralModel;
        public bool IncludeCompartments { get; } = ImportOptions.IncludeCompartmentModel;
        public bool IncludeFrameTable { get; } = ImportOptions.IncludeFrameTable;
        public bool IncludeMainStructuralArrangements { get; } = ImportOptions.IncludeMainStructuralArrangement;
        public bool IncludeEndConsSlotsAndGenData { get; } = ImportOptions.IncludeEndConsSlotsAndGenData;

        public Filtering(IOcxConverterFactory converterFactory, IOcxLogger ocxLogger)
        {
            ConverterFactory = converterFactory;
            OcxLogger = ocxLogger;
            try
            {
                Init();
            }
            catch (Exception e)
            {
                // A failure while building the table is not fatal, because the filter falls back
                // to including everything.
                ocxLogger.LogWarning("Exception during creating filters of structural types. " +
                                     "All types will be included in the model.", e);
                FunctionTypeIncluded = SetAllToTrue();
            }
        }

        /// <summary>
        /// Indexed by the FunctionTypeEnum ordinal, holding true when elements of that type should
        /// be imported.
        /// </summary>
        private bool[] FunctionTypeIncluded { get; set; }

        /// <summary>
        /// These strings are both the values of the ordinal-to-category table and the keys of the
        /// exclusion dictionary, so the two must use identical spellings.
        /// </summary>
        private const string DeckStructType = "Deck structures";
        private const string TransverseStructType = "Transverse structures";
        private const string UndefinedStructType = "Undefined";
        private const string LongitudinalStructType = "Longitudinal Structures";
        private const string ShellStructType = "Shell";

        /// <returns>whether the given function type is considered to be included or not</returns>
        public bool IsIncluded(FunctionTypeEnum functionType)
        {
            int ordinal = (int)functionType;
            int count = FunctionTypeIncluded.Length;
            // Ordinals outside the table, whether negative or at least its length, count as
            // included, so enum values with no mapping are never filtered out.
            return ordinal >= count || ordinal < 0 || FunctionTypeIncluded[ordinal];
        }

        public bool IsExcluded(List<OcxConceptModel.OcxConceptModel.OcxCurve> panelBaseOuterContour)
        {
            var isExcluded = false;
            
            // Side filtering is requested when either side is switched off.
            var isPortSbFilteringRequested = !ImportOptions.IncludePort || !ImportOptions.IncludeSB;
            
            // If the curves cannot be converted, the element is kept.
            if (!TryGetContour(panelBaseOuterContour, out var contour)) return false;
            
            if (IsFilteringSkipped(contour, isPortSbFilteringRequested)) return false;
            
            // The region test runs first, and an element outside the region is excluded without
            // checking sides.
            if (ImportOptions.IncludeRegionOnly)
            {
                isExcluded = IsWithinXRange(contour);
            }

            if (isExcluded) return true;
            
            if (isPortSbFilteringRequested)
            {
                isExcluded = IsWithinPortOrSb(contour);
            }
            
            return isExcluded;
        }
        
        /// <summary>
        /// Converts the OCX curves through a converter from the factory into a global-coordinate
        /// Contour, and reports false instead of throwing if conversion fails.
        /// </summary>
        private bool TryGetContour(List<OcxConceptModel.OcxConceptModel.OcxCurve> ocxCurves, out Contour contour)
        {
            try
            {
                contour = new Contour(false);
                var ocxCurvesConverter = ConverterFactory.Create<OcxCurvesConverter>();
                contour.Add(ocxCurvesConverter.ConvertToGlobalCoordsContours(ocxCurves));

                return true;
            }
            catch
            {
                contour = null;
                return false;
            }
        }
        
        /// <summary>
        /// Skips filtering when neither region nor side filtering is requested, or when the contour
        /// is not valid.
        /// </summary>
        private static bool IsFilteringSkipped(Contour panelBaseOuterContour, bool isPortSbFilteringRequested)
        {
            return !ImportOptions.IncludeRegionOnly && !isPortSbFilteringRequested
                   || !panelBaseOuterContour.IsValid;
        }

        /// <summary>
        /// The region bounds are ordered with Min and Max, so a start greater than the end still
        /// works. The method returns true when the contour's x extent lies wholly outside the
        /// region.
        /// </summary>
        private static bool IsWithinXRange(Contour panelBaseOuterContour)
        {
            if (!TryToGetXExtent(panelBaseOuterContour, out var min, out var max)) return false;
            
            var allowedMax = Math.Max(ImportOptions.RegionEndInM, ImportOptions.RegionStartInM);
            var allowedMin = Math.Min(ImportOptions.RegionEndInM, ImportOptions.RegionStartInM);
            
            // With region 10–50 and a contour spanning 60–80, 50 − 60 = −10 is below −Snap, so the
            // result is true.
            return IsWithinExtent(allowedMin, max, allowedMax, min);
        }

        private static bool IsWithinPortOrSb(Contour panelBaseOuterContour)
        {
            double allowedMin;
            double allowedMax;
            
            // When both sides or neither side are enabled there is nothing to split on, so nothing
            // is excluded.
            if (!TryToGetYExtent(panelBaseOuterContour, out var min, out var max) 
                || ImportOptions.IncludePort == ImportOptions.IncludeSB)
            {
                return false;
            }

            // With port off the allowed y range is (−∞, 0], and otherwise it is [0, +∞). A contour
            // is flagged only if its whole y extent lies beyond 0 by more than the snap tolerance.
            if (!ImportOptions.IncludePort)
            {
                allowedMin = double.NegativeInfinity;
                allowedMax = 0.0;
            }
            else
            {
                allowedMin = 0.0;
                allowedMax = double.PositiveInfinity;
            }

            return IsWithinExtent(allowedMin, max, allowedMax, min);
        }

        /// <summary>
        /// The result is true when the extent [min, max] lies entirely below or above the allowed
        /// range by more than Tolerance.Snap. Extents that touch or overlap the range, within that
        /// tolerance, give false.
        /// </summary>
        private static bool IsWithinExtent(double minAllowedExtent, double max, double maxAllowedExtent, double min)
        {
            return minAllowedExtent - max > Tolerance.Snap || maxAllowedExtent - min < -Tolerance.Snap;
        }

        private static bool TryToGetXExtent(ISupportsBoundingBox contour, out double min, out double max)
        {
            min = 0;
            max = 0;

            if (!TryToGetBoundingBox(contour, out var boundingBox)) return false;
            
            min = boundingBox.MinPoint.X;
            max = boundingBox.MaxPoint.X;
            return true;
        }

        private static bool TryToGetYExtent(ISupportsBoundingBox contour, out double min, out double max)
        {
            min = 0;
            max = 0;

            if (!TryToGetBoundingBox(contour, out var boundingBox)) return false;
            
            min = boundingBox.MinPoint.Y;
            max = boundingBox.MaxPoint.Y;
            return true;
        }

        /// <summary>
        /// A contour without a bounding box makes the extent helpers return false, which keeps the
        /// element.
        /// </summary>
        private static bool TryToGetBoundingBox(ISupportsBoundingBox contour, out IBoundingBox boundingBox)
        {
            boundingBox = contour.GetBoundingBox();
            return boundingBox != null;
        }
        
        /// <summary>
        /// Initializes the include filter from the structure type exclusion options. Types that are not excluded are marked as
        /// "Included" in the filter where the index in the filter is the same as the ordinal position of the FunctionTypeEnum. 
        /// </summary>
        private void Init()
        {
            var nhTypeIsExcluded = GetNhTypeIsExcluded();
            // Each table position is mapped to its category name and the category's exclude flag
            // is negated, so the array index matches the enum ordinal.
            FunctionTypeIncluded = GetNhTypeToOcxFunctionTypeMapping().Select(x => !nhTypeIsExcluded[x])
                                                                      .ToArray();
        }

        private static bool[] SetAllToTrue()
        {
            // Produces an array the same length as the mapping table, so IsIncluded sees the same
            // ordinal range as after a normal Init.
            return GetNhTypeToOcxFunctionTypeMapping().Select(_ => true).ToArray();
        }

        private static Dictionary<string, bool> GetNhTypeIsExcluded()
        {
            return new Dictionary<string, bool>()
            {
                { UndefinedStructType, ImportOptions.ExcludeUndefinedStructures },
                { DeckStructType, ImportOptions.ExcludeDeckStructures },
                { TransverseStructType, ImportOptions.ExcludeTransStructures },
                { LongitudinalStructType, ImportOptions.ExcludeLongStructures },
                { ShellStructType, ImportOptions.ExcludeShell },
            };
        }

        /// <summary>
        /// The position in this array is the FunctionTypeEnum ordinal, so entries must stay in enum
        /// order, and inserting or removing one shifts the category of every later ordinal.
        /// </summary>
        private static IEnumerable<string> GetNhTypeToOcxFunctionTypeMapping()
        {
            return new string[]
            {
                UndefinedStructType, UndefinedStructType, UndefinedStructType, UndefinedStructType,
                UndefinedStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType,
                DeckStructType, TransverseStructType, DeckStructType, DeckStructType, DeckStructType,
                LongitudinalStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType,
                DeckStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, LongitudinalStructType,
                DeckStructType, DeckStructType, DeckStructType, LongitudinalStructType, LongitudinalStructType,
                LongitudinalStructType, LongitudinalStructType, LongitudinalStructType, DeckStructType,
                UndefinedStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType, DeckStructType,
                LongitudinalStructType, DeckStructType, DeckStructType, DeckStructType, LongitudinalStructType,
                DeckStructType, LongitudinalStructType, UndefinedStructType, UndefinedStructType,
                ShellStructType, ShellStructType, ShellStructType, ShellStructType, ShellStructType,
                ShellStructType, DeckStructType, LongitudinalStructType, ShellStructType, UndefinedStructType,
                TransverseStructType, TransverseStructType, LongitudinalStructType, DeckStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, TransverseStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, TransverseStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, UndefinedStructType,
                UndefinedStructType, TransverseStructType, TransverseStructType, TransverseStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, TransverseStructType,
                TransverseStructType, TransverseStructType, TransverseStructType, TransverseStructType,
                UndefinedStructType,
            };
        }
    }
}
