// Stand-in for the hull application's import settings (GALDALOR.Commons.Plugin.Model.ImportOptions):
// the static options the OCX import reads, set by the import dialog or by the caller. The defaults
// import everything.
using System;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Interfaces;

namespace GALDALOR.Commons.Plugin.Model
{
    public static partial class ImportOptions
    {
        public static bool UseXmlReader { get; set; }
        public static bool OffsetProfileByMaterialThickness { get; set; }

        public static bool IncludeStructuralModel { get; set; } = true;
        public static bool IncludeCompartmentModel { get; set; } = true;
        public static bool IncludeMainStructuralArrangement { get; set; } = true;
        public static bool IncludeEndConsSlotsAndGenData { get; set; } = true;
        public static bool IncludeFrameTable { get; set; } = true;
        public static bool IncludeGeneralShipData { get; set; } = true;
        public static bool IncludeYZGrid { get; set; } = true;
        public static bool IncludeBrackets { get; set; } = true;
        public static bool IncludeCutouts { get; set; } = true;
        public static bool IncludePlates { get; set; } = true;
        public static bool IncludeStiffeners { get; set; } = true;
        public static bool IncludePort { get; set; } = true;
        public static bool IncludeSB { get; set; } = true;
        public static bool IncludeRegionOnly { get; set; }
        public static double RegionStartInM { get; set; }
        public static double RegionEndInM { get; set; }

        public static bool ExcludeDeckStructures { get; set; }
        public static bool ExcludeLongStructures { get; set; }
        public static bool ExcludeShell { get; set; }
        public static bool ExcludeTransStructures { get; set; }
        public static bool ExcludeUndefinedStructures { get; set; }

        public static List<IExternalReference> IncludedPanels { get; set; } = new List<IExternalReference>();
        public static List<IExternalReference> ReferencedPanels { get; set; } = new List<IExternalReference>();

        public static bool UseOuterContourForSmallPanels { get; set; }
        public static bool UseOuterContourForSmallPlating { get; set; }
        public static double PanelAreaThreshold { get; set; }
        public static bool UseStiffenerLimit { get; set; } = true;
        public static double ValidationTolerance { get; set; }

        public static bool GenerateSiInput { get; set; }
        public static string SiInputFilePath { get; set; }

        public static bool DisplayFaceBoundaryCurves { get; set; }
        public static bool DisplayLimits { get; set; }
        public static bool DisplayOuterContours { get; set; }
        public static bool DisplaySeams { get; set; }

        public static int ProgressTotalCount { get; set; }
        public static int PreCountPanel { get; set; }
        public static int PreCountPlate { get; set; }
        public static int PreCountSurface { get; set; }
        public static int PreCountBracket { get; set; }
        public static int PreCountStiffener { get; set; }
        public static int PreCountFlange { get; set; }
    }

    /// <summary>A dictionary keyed by a pair of keys.</summary>
    public class Dictionary<TKey1, TKey2, TValue> : System.Collections.Generic.Dictionary<Tuple<TKey1, TKey2>, TValue>
    {
    }
}
