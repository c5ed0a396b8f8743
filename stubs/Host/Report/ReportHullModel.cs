// Stand-in for the hull application's model as the Word report tasks (035, 069, 076, 111, 148) read it
// (GALDALOR.Nauticus.Hull.Model / CrossSection / Calculation.Helpers, absent host): panels, plates and
// stiffeners of a cross section, materials, frame and bulkhead lists, hull-girder curves and the
// calculation summary. Plain data holders a run or test fills; lookups do the plain work on them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public class MPoint
    {
        public MPoint(double y, double z) { Y = y; Z = z; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public enum MEnumMaterialSide { L, C, R }

    /// <summary>Reference of a structural member to a material of the ship.</summary>
    public partial class MMaterial
    {
        public int RefIdToCMaterials { get; set; }
    }

    public partial class MPlate
    {
        public MMaterial Material { get; set; } = new MMaterial();
        public MEnumMaterialSide MaterialSide { get; set; } = MEnumMaterialSide.C;
        public double CutOutArea { get; set; }
        public override MPoint StartPoint => new MPoint(Y1, Z1);
        public override MPoint EndPoint => new MPoint(Y2, Z2);
        public double Breadth => Math.Sqrt((Y2 - Y1) * (Y2 - Y1) + (Z2 - Z1) * (Z2 - Z1));
        public double GrossArea => Breadth * Thickness;
    }

    /// <summary>A stiffener is a named object of a panel (Name, ScriptId, Panel, Position: MPanelObject).</summary>
    public partial class MStiffener : MPanelObject
    {
        public MMaterial Material { get; set; } = new MMaterial();
    }

    public partial class MStiffenerProperties
    {
        public string ProfileTypeName { get; set; }
        /// <summary>Profile dimensions as shown, e.g. "250x90x10/15".</summary>
        public string DimensionsString { get; set; }
    }

    public enum MEnumLevel3Element { Stiffener, Floor, DeepGirder, MAINFRAMESTIFFENER }

    /// <summary>The kind of a transverse stiffener: 130 compares it with MConnectionElement, the report tasks match
    /// its name against MEnumLevel3Element's, 108's CSR-H scans with FlatBar and IntermediateFrameTransverse
    /// (TransverseStiffenerKinds.CSRH.cs).</summary>
    public enum EStiffenerType { Stiffener, Floor, DeepGirder, MAINFRAMESTIFFENER, MConnectionElement, FlatBar, IntermediateFrameTransverse, TransverseStiffener_CurvedEdge }

    public partial class MTransverseStiffener : MStiffener
    {
        public EStiffenerType ElementType { get; set; }
        public double Spacing { get; set; }
    }

    /// <summary>A panel of the cross section (a named object: MPilotObject): its plates, longitudinal and transverse stiffeners.</summary>
    public partial class MPanel : MPilotObject
    {
        public List<MPlate> Plates { get; } = new List<MPlate>();
        public List<MStiffener> Stiffeners { get; } = new List<MStiffener>();
        public List<MTransverseStiffener> TransverseStiffeners { get; } = new List<MTransverseStiffener>();
    }

    /// <summary>The cross section is a named object (Name, ScriptId: MPilotObject).</summary>
    public partial class MCrossSection : MPilotObject
    {
        public List<MPanel> Panels { get; } = new List<MPanel>();
        /// <summary>The section is modelled symmetric about the centreline (one side modelled, the other mirrored).</summary>
        public bool IsSymmetric { get; set; }
        /// <summary>Material ids of bottom, side, deck and the deck above.</summary>
        public int IdMatB { get; set; }
        public int IdMatS { get; set; }
        public int IdMatD { get; set; }
        public int IdMatAbv { get; set; }
        /// <summary>Transverse and vertical position [mm] of the highest continuous longitudinal member at side (the
        /// equivalent deck line is drawn through it).</summary>
        public double Ya_contmemb { get; set; }
        public double Za_contmemb { get; set; }

        /// <summary>The name the rule results of the section are stored under.</summary>
        public string GetCrossSectionName() => Name;
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Material
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Factor_f1_welded { get; set; } = 1;
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType MaterialType { get; set; }
        /// <summary>Yield stress ReH and tensile strength Rm [N/mm2].</summary>
        public double Yield { get; set; }
        public double TensileStrength { get; set; }
    }

    public partial class ShipMaterials
    {
        public List<Material> Defined { get; } = new List<Material>();

        public Material GetMaterialById(int id, bool useDefault = false)
            => Defined.FirstOrDefault(m => m.Id == id) ?? (useDefault ? Defined.FirstOrDefault() : null);
    }

    /// <summary>The ship's cross sections; a frame number finds the section nearest its position.</summary>
    public class CrossSectionCollection : List<MCrossSection>
    {
        private readonly Ship ship;

        public CrossSectionCollection(Ship ship) { this.ship = ship; }

        public MCrossSection GetCrossectionAtPos(string frameNo)
        {
            double x = ship.FrameTable.GetPosOfFrameNo(frameNo);
            return this.OrderBy(s => Math.Abs(s.XPos - x)).FirstOrDefault();
        }

        /// <summary>The sections at the frames, each once, in the order first found.</summary>
        public MCrossSection[] GetUniqueCrossectionsFromPositions(string[] frameNos)
            => frameNos.Select(GetCrossectionAtPos).Where(s => s != null).Distinct().ToArray();
    }

    public class FramePosition
    {
        public string FrameNo { get; set; }
        /// <summary>Position from AP [mm].</summary>
        public double XPos { get; set; }
        public double FrameSpacing { get; set; }
    }

    public class ListFramePosition : List<FramePosition> { }

    public partial class FrameTable
    {
        /// <summary>The start of each frame-spacing section of the frame table.</summary>
        public ListFramePosition FramespaceList()
        {
            var list = new ListFramePosition();
            foreach (var row in ship.CsisShip.FrameTable.DataSet.CFrameSectionTable.Rows.Cast<System.Data.DataRow>())
            {
                var frameNo = Convert.ToString(row["mFrameNo"], CultureInfo.InvariantCulture);
                list.Add(new FramePosition { FrameNo = frameNo, XPos = GetPosOfFrameNo(frameNo), FrameSpacing = Convert.ToDouble(row["mFrameSpacing"]) });
            }
            return list;
        }
    }

    public class TransverseBulkheads
    {
        public ListFramePosition Positions { get; } = new ListFramePosition();
        public ListFramePosition ListOfTrvBhds() => Positions;
    }

    public class Bulkheads
    {
        public TransverseBulkheads TrvBhds { get; } = new TransverseBulkheads();
    }

    public partial class Ship
    {
        public Bulkheads Bulkheads { get; } = new Bulkheads();
        private ShipCompartments compartments;
        public ShipCompartments Compartments => compartments ??= new ShipCompartments(this);
        public ShipLoads Loads { get; } = new ShipLoads();
    }

    public partial class ShipCompartments
    {
        private readonly Ship ship;

        public ShipCompartments(Ship ship) { this.ship = ship; }
    }

    public partial class ShipLoads { }

    /// <summary>The calculation summary the tasks keep in the results file: start, end and run dates by task.</summary>
    public partial class Calculations
    {
        private static readonly Dictionary<string, DateTime> Runs = new Dictionary<string, DateTime>();

        public Calculations() { }

        public Calculations(Ship ship) { }

        private static string Key(string file, string task, string position = "") => file + "|" + task + "|" + position;

        /// <summary>Records a run of a task; a calculation task passes the position (frame) it calculates, others a blank.</summary>
        public void WriteCalcSummaryStart(string file, string task, string position)
        {
            Runs[Key(file, task)] = DateTime.Now;
            if (!string.IsNullOrWhiteSpace(position)) Runs[Key(file, task, position)] = DateTime.Now;
        }

        public void WriteCalcSummaryEnd(string file, string task, string comment) => Runs[Key(file, task) + "|end"] = DateTime.Now;

        public string LastCalculationDate(string file, string task)
            => Runs.TryGetValue(Key(file, task), out var t) ? t.ToString(CultureInfo.InvariantCulture) : "";

        /// <summary>The positions a task was calculated at in the file, in the order first recorded.</summary>
        public string[] GetCalculatedPositions(string file, string task)
        {
            var prefix = Key(file, task);
            return Runs.Keys.Where(k => k.StartsWith(prefix) && !k.EndsWith("|end") && k.Length > prefix.Length)
                .Select(k => k.Substring(prefix.Length)).ToArray();
        }

        public string CalculationTime(string file, string task, string position)
            => Runs.TryGetValue(Key(file, task, position), out var t) ? t.ToString(CultureInfo.InvariantCulture) : "";
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public static class CSRCurveBendingOrShear
    {
        public const string Bending = "Bending";
        public const string Shear = "Shear";
    }

    public static class CSRCurveStillwaterOrWave
    {
        public const string Stillwater = "Stillwater";
        public const string Wave = "Wave";
    }

    /// <summary>Condition names of the hull-girder curves (as GetCSRCurveConditionList names them; the offshore survival curve beside them).</summary>
    public static class CSRCurveCondition
    {
        public const string Seagoing = "Seagoing";
        public const string SeagoingSurvival = "SeagoingSurvival";
    }

}

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>Hull-girder moment and shear curves of the ship, rule and user values by position [m].</summary>
    public static partial class UtilityMethods
    {
        /// <summary>Curve values by ship, then "Bending|Wave|condition|Hog|Rule": position [m] to value.</summary>
        public static readonly Dictionary<CsisShip, Dictionary<string, SortedList<double, double>>> Curves
            = new Dictionary<CsisShip, Dictionary<string, SortedList<double, double>>>();

        public static List<string> GetCSRCurveConditionList() => new List<string> { "Seagoing", "Harbour" };

        public static List<string> GetCSRCurveHogOrSagList() => new List<string> { "Hog", "Sag" };

        public static string GetCurveDescription(CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag)
            => stillOrWave + " " + bendOrShear + " " + condition + " " + hogOrSag;

        private static SortedList<double, double> Curve(CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag, string ruleOrUser)
            => Curves.TryGetValue(ship, out var byName) && byName.TryGetValue(string.Join("|", bendOrShear, stillOrWave, condition, hogOrSag, ruleOrUser), out var c) ? c : null;

        public static bool UserMomOrShearTableExists(CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag)
            => Curve(ship, bendOrShear, stillOrWave, condition, hogOrSag, "User") != null;

        /// <summary>The curve value at x [m] as the rule tasks read it (the same held curves as the report).</summary>
        public static bool GetRuleOrUserMomOrShearAtPos(CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag, string ruleOrUser, double x, ref double value)
            => GetRuleOrUserMomOrShearAtPosForReport(ship, bendOrShear, stillOrWave, condition, hogOrSag, ruleOrUser, x, ref value);

        /// <summary>The curve value at x [m], interpolated linearly; false when there is no curve or x is outside it.</summary>
        public static bool GetRuleOrUserMomOrShearAtPosForReport(CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag, string ruleOrUser, double x, ref double value)
        {
            var curve = Curve(ship, bendOrShear, stillOrWave, condition, hogOrSag, ruleOrUser);
            if (curve == null || curve.Count == 0 || x < curve.Keys[0] || x > curve.Keys[curve.Count - 1])
                return false;
            int i = 0;
            while (i < curve.Count - 1 && curve.Keys[i + 1] < x)
                i++;
            if (i == curve.Count - 1 || curve.Keys[i + 1] == curve.Keys[i])
            {
                value = curve.Values[i];
                return true;
            }
            value = InterpolateValue(curve.Keys[i], curve.Keys[i + 1], curve.Values[i], curve.Values[i + 1], x);
            return true;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Report.CommonInterfaces
{
    /// <summary>A plot file the report shows at a position.</summary>
    public class PlotFile
    {
        public string FileName { get; set; }
        public string Position { get; set; }
    }

    public class ListPlotFile : List<PlotFile> { }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>A transverse frame of the cross-section model.</summary>
    public class MFrame
    {
        public string Name { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.Report.ObjectModel
{
    public partial class WordReportContentLeaf
    {
        /// <summary>A result the user picked for the report (table and/or plot): its path in the results tree,
        /// frame, result table (e.g. "Yielding", "Slenderness"), plot image and what it is of.</summary>
        public string Path { get; set; }
        public string FrameName { get; set; }
        public string GroupName { get; set; }
        public string ResultTable { get; set; }
        public string PlotFile { get; set; }
        public bool PlotSelected { get; set; }
        public bool TableSelected { get; set; }
        public bool IsPlate { get; set; }
        public bool IsStiffener { get; set; }
        public bool IsSummary { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.Report.CommonTasks
{
    using GALDALOR.Nauticus.Hull.Report.CommonInterfaces;
    using GALDALOR.Nauticus.Hull.Report.ObjectModel;

    /// <summary>Sorts the selected summary plots of a frame into the plate, stiffener, connection (Connection2PSM),
    /// transverse-stiffener (TrvStiffener) and main-frame (MainFrame) lists; the last three by result table.</summary>
    public static class GetPlotFiles
    {
        public static bool RunLinkCompiled(ref WordReportContentLeaf[] elements, ref string xPos, ref ListPlotFile platePlots,
            ref ListPlotFile stiffenerPlots, ref ListPlotFile connection2PSMPlots, ref ListPlotFile trvStiffenerPlots, ref ListPlotFile mainFramePlots)
        {
            var lists = new Dictionary<string, ListPlotFile>
            {
                ["Plate"] = platePlots, ["Stiffener"] = stiffenerPlots, ["Connection2PSM"] = connection2PSMPlots,
                ["TrvStiffener"] = trvStiffenerPlots, ["MainFrame"] = mainFramePlots
            };
            foreach (var leaf in elements ?? new WordReportContentLeaf[0])
            {
                if (!leaf.PlotSelected || !leaf.IsSummary || leaf.FrameName != xPos)
                    continue;
                var kind = leaf.IsPlate ? "Plate" : leaf.IsStiffener ? "Stiffener" : leaf.ResultTable ?? "";
                if (lists.TryGetValue(kind, out var list))
                    list?.Add(new PlotFile { FileName = leaf.PlotFile, Position = xPos });
            }
            return true;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Report.ObjectModel
{
    /// <summary>A position the user picked for a report: its name and frame number.</summary>
    public class XPosReport
    {
        public string Name { get; set; }
        public string FramePos { get; set; }
    }
}
