// Stand-in for the hull application's rule calculator and CSIS ship services (GALDALOR.Nauticus.Hull.RuleCalculator.Model,
// GALDALOR.Nauticus.Hull.CsisModel, GALDALOR.Nauticus.Hull.Basis, GALDALOR.ShipRules.Common/HSR/MELVENIX_RV5; absent
// host): plain holders and the plain work the RulesAPI (097) calls. The rule calculations themselves belong to the
// loaded rule base: a RuleInprocClient carries the row calculations its caller gives it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.RuleCalculator.Model;
using MELVENIX.Nauticus.Hull.Entitlement;

namespace GALDALOR.ShipRules.Common
{
    public partial class RuleService
    {
        /// <summary>Checks out a licence feature (019 entitlement); throws when it is refused.</summary>
        public static void CheckOut(string feature)
        {
            EntitlementCheck.CheckLicense(feature, out _);
        }
    }

    /// <summary>An in-process client of a loaded rule base: the row calculations the rule base performs.</summary>
    public partial class RuleInprocClient
    {
        public RuleInprocClient(string ruleBase, int ruleEdition)
        {
            RuleBase = ruleBase;
            RuleEdition = ruleEdition;
        }

        public string RuleBase { get; }
        public int RuleEdition { get; }

        /// <summary>Plate / stiffener requirement calculation of one row; false when it fails.</summary>
        public Func<PressCalcDS.ReqCalcLSMRow, bool> CalculateRequirements { get; set; }

        /// <summary>Pressure calculation of one row.</summary>
        public Action<PressCalcDS.PressCalcRow> CalculatePressure { get; set; }

        /// <summary>Intermediate plate yielding results of the last requirement row.</summary>
        public Func<PressCalcDS.ReqCalcLSMRow, DataTable> PlateYieldingDetails { get; set; }
    }

    public enum EnumMiscProjectRunningType
    {
        Application, UnitTest
    }

    public static partial class Misc
    {
        public static EnumMiscProjectRunningType ProjectRunningType { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    /// <summary>Folders of the installation and of the vessels.</summary>
    public static partial class HullPath
    {
        private static readonly Dictionary<string, string> SpecialVesselFolders = new Dictionary<string, string>();

        public static void SpecialVesselFolder_Add(string vesselId, string folder) => SpecialVesselFolders[vesselId] = folder;

        public static string InstallDir() => AppContext.BaseDirectory;

        /// <summary>The CSIS folder of a vessel: CSIS under its special folder.</summary>
        public static string CsisDir(string vesselId)
            => Path.Combine(SpecialVesselFolders.TryGetValue(vesselId, out var folder) ? folder : Path.Combine(InstallDir(), vesselId), "CSIS");
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public enum RuleCategories
    {
        CBA, CSR, CSR_BC_AND_OT, Damage, Longitudinal, MELVENIX, MELVENIX_RULSHIP_HSC, MELVENIX_RV_C_Harmonized,
        Minimum_Local_Strength, Prescriptive, Prescriptive_HSLC, Prescriptive_OtherShip, Prescriptive_Yacht, RendaFenCSR_H,
        RendaFenHSLC, RendaFenRV5_H_LEVEL, RendaFenRV5_W_LEVEL, STL
    }

    public partial class CsisShip
    {
        public string VesselID { get; set; }
        public bool IsDataLoadedFromFile { get; private set; }
        public CsisShipData ShipData { get; set; } = new CsisShipData();
        public CsisFrameTable FrameTable { get; private set; } = new CsisFrameTable(null);

        public void SetFrameTable(CsisFrameTable frameTable) => FrameTable = frameTable;

        /// <summary>Reads CompAndLoads.xml and FrameTable.xml from the vessel's CSIS folder where present.</summary>
        public void LoadData(string vesselId)
        {
            VesselID = vesselId;
            var dir = Basis.HullPath.CsisDir(vesselId);
            var comp = Path.Combine(dir, "CompAndLoads.xml");
            var frames = Path.Combine(dir, "FrameTable.xml");
            FrameTable = new CsisFrameTable(vesselId);
            IsDataLoadedFromFile = File.Exists(comp) && File.Exists(frames);
            if (File.Exists(comp))
                CompAndLoads.DataSet.ReadXml(comp, XmlReadMode.IgnoreSchema);
            if (File.Exists(frames))
                FrameTable.DataSet.ReadXml(frames, XmlReadMode.IgnoreSchema);
        }

        /// <summary>Writes CompAndLoads.xml and FrameTable.xml to the vessel's CSIS folder.</summary>
        public void SaveAll(bool force)
        {
            var dir = Basis.HullPath.CsisDir(VesselID);
            Directory.CreateDirectory(dir);
            CompAndLoads.DataSet.WriteXml(Path.Combine(dir, "CompAndLoads.xml"));
            FrameTable.DataSet.WriteXml(Path.Combine(dir, "FrameTable.xml"));
        }
    }

    public partial class CsisShipData
    {
        public ShipDataDS DataSet { get; set; } = new ShipDataDS();
        public CVesselClassNotationsAttr CVesselClassNotationsAttr { get; } = new CVesselClassNotationsAttr();
        public MainStructuralArrangementSubstitute DeepestEqWLDamageData { get; set; }
    }

    public partial class CVesselClassNotationsAttr
    {
        public int mRuleCategory { get; set; }
    }

    public partial class ShipDataDS : DataSet
    {
        public ShipDataDS()
        {
            Tables.Add(CCurveValuesTable = new DataTable("CCurveValues"));
            Tables.Add(CMomentAndShearForceCurvesTable = new DataTable("CMomentAndShearForceCurves"));
        }

        public DataTable CCurveValuesTable { get; }
        public DataTable CMomentAndShearForceCurvesTable { get; }
    }

    public class CsisFrameTable
    {
        public CsisFrameTable(string vesselId) { VesselID = vesselId; }

        public string VesselID { get; set; }
        public FrameTableDS DataSet { get; set; } = new FrameTableDS();

        /// <summary>The frame table row (the first one).</summary>
        public FrameTableDS.CFrametable CFrametable => DataSet.CFrametableTable.FirstOrDefault();
    }

    public class FrameTableDS : DataSet
    {
        public FrameTableDS()
        {
            Tables.Add(CFrametableTable = new CFrametableDataTable());
            Tables.Add(CFrameSectionTable = new CFrameSectionDataTable());
        }

        public CFrametableDataTable CFrametableTable { get; }
        public CFrameSectionDataTable CFrameSectionTable { get; }

        public class CFrametableDataTable : TypedTableBase<CFrametable>
        {
            public CFrametableDataTable()
            {
                TableName = "CFrametable";
                Columns.Add("CFrametable_Id", typeof(int));
                Columns.Add("mFrame0AP", typeof(bool));
                Columns.Add("mFrame0Offset", typeof(double));
            }

            public CFrametable NewCFrametable() => (CFrametable)NewRow();
            public void AddCFrametable(CFrametable row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CFrametable);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CFrametable(builder);
        }

        public class CFrametable : DataRow
        {
            internal CFrametable(DataRowBuilder builder) : base(builder) { }

            public int CFrametable_Id { get => (int)this["CFrametable_Id"]; set => this["CFrametable_Id"] = value; }
            public bool mFrame0AP { get => (bool)this["mFrame0AP"]; set => this["mFrame0AP"] = value; }
            public double mFrame0Offset { get => (double)this["mFrame0Offset"]; set => this["mFrame0Offset"] = value; }

            /// <summary>The frame sections of this table in index order.</summary>
            public CFrameSection[] GetCFrameSectionRows()
                => ((FrameTableDS)Table.DataSet).CFrameSectionTable.Where(s => s.CFrametable_Id == CFrametable_Id).OrderBy(s => s.mIndex).ToArray();
        }

        public class CFrameSectionDataTable : TypedTableBase<CFrameSection>
        {
            public CFrameSectionDataTable()
            {
                TableName = "CFrameSection";
                Columns.Add("CFrametable_Id", typeof(int));
                Columns.Add("mIndex", typeof(int));
                Columns.Add("mRuleCode", typeof(int));
                Columns.Add("mFrameNo", typeof(string));
                Columns.Add("mFrameSpacing", typeof(double));
            }

            public CFrameSection NewCFrameSection() => (CFrameSection)NewRow();
            public void AddCFrameSection(CFrameSection row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CFrameSection);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CFrameSection(builder);
        }

        /// <summary>A run of frames: from this section's frame number on, frames are mFrameSpacing apart [mm].</summary>
        public class CFrameSection : DataRow
        {
            internal CFrameSection(DataRowBuilder builder) : base(builder) { }

            public int CFrametable_Id { get => (int)this["CFrametable_Id"]; set => this["CFrametable_Id"] = value; }
            public int mIndex { get => (int)this["mIndex"]; set => this["mIndex"] = value; }
            public int mRuleCode { get => (int)this["mRuleCode"]; set => this["mRuleCode"] = value; }
            public string mFrameNo { get => (string)this["mFrameNo"]; set => this["mFrameNo"] = value; }
            public double mFrameSpacing { get => (double)this["mFrameSpacing"]; set => this["mFrameSpacing"] = value; }
        }
    }

    /// <summary>Frame-table functions: frame numbers to positions [mm] and back.</summary>
    public static class csisFrameTableDSF
    {
        /// <summary>
        /// Frame 0 lies at the frame-0 offset; each section gives the spacing from its frame (the first, "Stern",
        /// counting from frame 0) up to the next section's frame. A frame number may carry a decimal part.
        /// </summary>
        public static double GetPosOfFrameNo(FrameTableDS.CFrametable table, string frameNo)
        {
            double target = double.Parse(frameNo, CultureInfo.InvariantCulture);
            var sections = table.GetCFrameSectionRows();
            double pos = table.mFrame0Offset;
            for (int i = 0; i < sections.Length; i++)
            {
                double from = i == 0 ? 0 : double.Parse(sections[i].mFrameNo, CultureInfo.InvariantCulture);
                double to = i + 1 < sections.Length ? double.Parse(sections[i + 1].mFrameNo, CultureInfo.InvariantCulture) : double.MaxValue;
                if (target <= to)
                    return pos + (target - from) * sections[i].mFrameSpacing;
                pos += (to - from) * sections[i].mFrameSpacing;
            }
            return pos;
        }

        /// <summary>The frame number (with decimals) at a position [mm].</summary>
        public static string GetFrameNoAtPos(FrameTableDS.CFrametable table, FrameTableDS.CFrameSection[] sections, double xPos)
        {
            double pos = table.mFrame0Offset;
            for (int i = 0; i < sections.Length; i++)
            {
                double from = i == 0 ? 0 : double.Parse(sections[i].mFrameNo, CultureInfo.InvariantCulture);
                double to = i + 1 < sections.Length ? double.Parse(sections[i + 1].mFrameNo, CultureInfo.InvariantCulture) : double.MaxValue;
                double end = to == double.MaxValue ? double.MaxValue : pos + (to - from) * sections[i].mFrameSpacing;
                if (xPos <= end)
                    return (from + (xPos - pos) / sections[i].mFrameSpacing).ToString(CultureInfo.InvariantCulture);
                pos = end;
            }
            return "0";
        }
    }

    public static partial class CompartmentsDSF
    {
        public static CCompartment NewCompartment(CompAndLoadsDS dataSet, string name)
        {
            var row = dataSet.CCompartmentTable.NewCCompartment();
            row.mName = name;
            dataSet.CCompartmentTable.AddCCompartment(row);
            return row;
        }

        public static CBoundingBox CBoundingBox(CCompartment compartment, bool create) => new CBoundingBox(compartment);

        public static void SetCSISCompartmentTopOfAirPipe(CCompartment compartment, double value) => compartment.mTopOfAirPipe = value;
        public static void SetCSISCompartmentOverpumpingPressure(CCompartment compartment, double value) => compartment.mOverpumpingPressure = value;
        public static void SetCSISCompartmentVolume(CCompartment compartment, double value) => compartment.mVolume = value;
    }

    public static class CompartmentLoadsDSF
    {
        /// <summary>The load attributes of a compartment load (the row itself carries them).</summary>
        public static CCompLoad CCompLoadAttr(CCompLoad load) => load;
    }

    public enum ConditionTypeEnum
    {
        Normal, Harbour, Flooded
    }
}

namespace GALDALOR.Nauticus.Hull.RuleCalculator.Model
{
    public enum ResultTypes
    {
        Undefined, Pressure, Plate, Stiffener
    }

    /// <summary>Cross-section properties at one position.</summary>
    public class csTmpPropData
    {
        public double XFrom { get; set; }
        public double XTo { get; set; }
        public double XMid { get; set; }
        public string Pos { get; set; }
        public double Zn { get; set; }
        public double Iy { get; set; }
        public double Iz { get; set; }
        public double IBh { get; set; }
        public double Z_DeckCorner { get; set; }
        public double Z_VD { get; set; }
        public double Bx { get; set; }
    }

    public static class HullGirderProperties
    {
        /// <summary>The cross-section property curves of the ship, as last made.</summary>
        public static Dictionary<CsisShip, List<csTmpPropData>> Curves { get; } = new Dictionary<CsisShip, List<csTmpPropData>>();

        public static void MakeCurvesFromScantlingsReim(List<csTmpPropData> properties, CsisShip ship)
        {
            if (properties.Count == 0)
                throw new ArgumentException("No cross-section properties given.");
            Curves[ship] = properties.OrderBy(p => p.XMid).ToList();
        }
    }

    /// <summary>The ship's main structural arrangement read from MainStructuralPos.xml (when present).</summary>
    public class MainStructuralArrangementSubstitute
    {
        public MainStructuralArrangementSubstitute(string file, CsisFrameTable frameTable)
        {
            File = file;
            FrameTable = frameTable;
            if (System.IO.File.Exists(file))
                Data.ReadXml(file);
        }

        public string File { get; }
        public CsisFrameTable FrameTable { get; }
        public DataSet Data { get; } = new DataSet("MainStructuralPos");
    }

    /// <summary>Plate and stiffener requirement rows, calculated by the loaded rule base.</summary>
    public class LsmReqCalc
    {
        private readonly GALDALOR.ShipRules.Common.RuleInprocClient _client;

        public LsmReqCalc(GALDALOR.ShipRules.Common.RuleInprocClient client) { _client = client; }

        public GALDALOR.ShipRules.Common.RuleInprocClient Client => _client;

        public CsisShip Ship { get; set; }

        public bool Execute(PressCalcDS.ReqCalcLSMRow row)
        {
            if (_client.CalculateRequirements == null)
            {
                row.mResPltDesMaxP = "Rule base " + _client.RuleBase + " has no requirement calculation.";
                return false;
            }
            return _client.CalculateRequirements(row);
        }

        public DataTable GetDetailPlateYieldingResultsPublic(PressCalcDS.ReqCalcLSMRow row)
            => _client.PlateYieldingDetails?.Invoke(row);
    }

    public abstract class PressCalcBase
    {
        public CsisShip Ship { get; set; }
        public abstract void Execute(PressCalcDS.PressCalcRow row);
    }

    /// <summary>Pressure rows, calculated by the loaded rule base.</summary>
    public class RV5PressCalc : PressCalcBase
    {
        public LsmReqCalc LsmReqCalc { get; set; }

        public override void Execute(PressCalcDS.PressCalcRow row)
        {
            LsmReqCalc.Client.CalculatePressure?.Invoke(row);
        }
    }

    /// <summary>Rule clients of the rule bases under Rulebase\&lt;family&gt; beside the program.</summary>
    public static class RV5RuleCalc
    {
        public static GALDALOR.ShipRules.Common.RuleInprocClient MakeRuleClient(int ruleEdition) => new GALDALOR.ShipRules.Common.RuleInprocClient(@"Rulebase\MELVENIX_RV5", ruleEdition);
    }

    public static class CSRHRuleCalc
    {
        public static GALDALOR.ShipRules.Common.RuleInprocClient MakeRuleClient(int ruleEdition) => new GALDALOR.ShipRules.Common.RuleInprocClient(@"Rulebase\CSRH", ruleEdition);
    }

    public static class HSLCRuleCalc
    {
        public static GALDALOR.ShipRules.Common.RuleInprocClient MakeRuleClient(int ruleEdition) => new GALDALOR.ShipRules.Common.RuleInprocClient(@"Rulebase\HSLC", ruleEdition);
    }
}
