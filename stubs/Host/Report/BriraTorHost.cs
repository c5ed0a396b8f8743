// Stand-ins for host types that 148's (RV5 prescriptive report) task files alias or import statically
// (hull application's common library, geometry, Word report OpenXml helpers, rule-file logging); nothing is
// called on them, so they are plain.
namespace GALDALOR.Common
{
    public static class MessageHandlerUtility { }
}

namespace GALDALOR.Common.Geometry
{
    public class Circle { }
}

namespace GALDALOR.Nauticus.WordRuleReport.OpenXmlAPI.Commons.Utils
{
    public static class Utils { }
}

namespace GALDALOR.ShipRules.Files
{
    public static class Logger { }
    public static class RuleLog { }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>Hog/sag names of the hull-girder curves (as GetCSRCurveHogOrSagList names them).</summary>
    public static class CSRCurveHogOrSag
    {
        public const string Hogging = "Hog";
        public const string Sagging = "Sag";
        public const string Positive = "Positive";
        public const string Negative = "Negative";
        public const string Torsion = "Torsion";
    }

    /// <summary>The ship's CSIS data set as the report tasks name it (the ShipData data set): its material table.</summary>
    public class MCsisDataSetHull
    {
        private readonly ShipDataDS dataSet;
        public MCsisDataSetHull(ShipDataDS dataSet) { this.dataSet = dataSet; }
        public static implicit operator MCsisDataSetHull(ShipDataDS dataSet) => new MCsisDataSetHull(dataSet);
        public CCsisObjectCollection CMaterials => dataSet.CMaterials;
    }

    /// <summary>A table of CSIS objects (rows of the data set's table).</summary>
    public class CCsisObjectCollection
    {
        public System.Data.DataTable Table { get; }
        public CCsisObjectCollection(System.Data.DataTable table) { Table = table; }
        public static implicit operator CCsisObjectCollection(System.Data.DataTable table) => new CCsisObjectCollection(table);
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public enum MEnumAnalysisObjectType { MEnumAnalysisObjectType_MELVENIXContainer_S10CalcManager,
        // the names the RV5 087 write-results, shear-flow, cross-section and prescriptive tasks read
        Prescriptive, AO_Prescriptive, PrescriptiveObject, PrescriptiveCalcObject, PrScantlingCalc, prCrossSection,
        hgCrossSection, HullGirderCalcObject, MShearFlowSection, MShearFlowSectionS11A, ShearFlowPoints,
        // the name the CSR-H 025 shear-flow writer reads
        ShearFlowSection,
        // the segment's shear-flow points, as the RU_NAV 004 shear-flow data task reads them
        eShearFlow,
        // the section's prescriptive scantling object, as the RV5 034 aggregation rule base reads it
        PRESCRIPTIVE_SCANTLING_CROSS_SECTION,
        // the section's hull girder object, as the RV5 044 hull girder ultimate strength task reads it
        HullGirder,
        // the section's prescriptive calculation object, as the RV5 087 hull girder yielding task reads it
        PrescriptiveCalcComponent,
        // the section's prescriptive object, as the RU_NAV 004 and HSLC 007 hull girder yielding tasks read it
        PrescriptiveCalc, eTypePrCross,
        // the panel's prescriptive object, as the RV5 087 ore carrier effective thickness task reads it
        PrPanel,
        // the plate's prescriptive object, as the RV5 087 hull girder shear strength task reads it
        PrPlate,
        // the section's prescriptive object, as the RV5 087 hull girder strength requirement task reads it
        PrescriptiveCrossSectionType,
        // the section's and its members' hull-girder objects, as the CSR-H 025 cross-section and corrosion-addition tasks and the RV5 044 corrosion-addition task read them
        FourNodeShell, HULLGIRDER, Ultimate,
        // the segment's shear-flow points, as the CSR-H 025 shear-flow data task reads them
        ShearFlowResults,
        // the section's and panel's prescriptive objects, as the CSR-H 025 effective net thickness, results writer
        // and prescriptive calculation tasks read them
        PrescriptiveExtended, XSectionPrescriptive, PrescriptiveCrossSection,
        // the section's prescriptive object, as the RV5 087 prescriptive calculation task reads it
        PrescriptiveCCalc,
        // the section's and the panel's prescriptive scantling object, as the RV5 087 FPSO effective thickness task reads them
        PrScantling,
        // the section's hull-girder object, as the HSLC 007 prescriptive and cross-section properties tasks read it
        Yielding,
        // the section's and panel's rules objects, as the RU_NAV 004 hull girder strength requirement task reads them
        eRules }

    public partial class MCrossSection
    {
        /// <summary>The analysis objects attached to the section, by type (filled by the caller).</summary>
        public System.Collections.Generic.Dictionary<MEnumAnalysisObjectType, object> AnalysisObjects { get; } = new System.Collections.Generic.Dictionary<MEnumAnalysisObjectType, object>();

        public object GetAnalysisObject(MEnumAnalysisObjectType type) => AnalysisObjects.TryGetValue(type, out var o) ? o : null;
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>The ship's materials, looked up by id.</summary>
    public class Materials
    {
        private readonly GALDALOR.Nauticus.Hull.Model.Ship ship;
        public Materials(GALDALOR.Nauticus.Hull.Model.Ship ship) { this.ship = ship; }
        public GALDALOR.Nauticus.Hull.Model.Material GetMaterialById(int id, bool useDefault) => ship.Materials.GetMaterialById(id, useDefault);
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public static partial class UtilityMethods
    {
        /// <summary>Offshore dynamic hull-load factors by ship: factor name by "condition|hogOrSag|bend|wave", value by condition.</summary>
        public static readonly System.Collections.Generic.Dictionary<Ship, System.Collections.Generic.Dictionary<string, string>> OffshoreFactorNames
            = new System.Collections.Generic.Dictionary<Ship, System.Collections.Generic.Dictionary<string, string>>();
        public static readonly System.Collections.Generic.Dictionary<Ship, System.Collections.Generic.Dictionary<string, double>> OffshoreFactors
            = new System.Collections.Generic.Dictionary<Ship, System.Collections.Generic.Dictionary<string, double>>();

        public static bool RuleMomOrShearTableExists(GALDALOR.Nauticus.Hull.CsisModel.CsisShip ship, string bendOrShear, string stillOrWave, string condition, string hogOrSag)
            => Curve(ship, bendOrShear, stillOrWave, condition, hogOrSag, "Rule") != null;

        public static string GetOffshoreDynamicHullLoadsFactorName(Ship ship, string condition, string hogOrSag, bool isBend, bool isWave)
            => OffshoreFactorNames.TryGetValue(ship, out var n) && n.TryGetValue(string.Join("|", condition, hogOrSag, isBend, isWave), out var name) ? name : "";

        public static bool GetOffshoreDynamicHullLoadsFactorApplicable(Ship ship, string condition, string hogOrSag, bool isBend, bool isWave)
            => GetOffshoreDynamicHullLoadsFactorName(ship, condition, hogOrSag, isBend, isWave) != "";

        public static bool GetOffshoreDynamicHullLoadsFactor(Ship ship, string condition, double x, ref double value)
        {
            if (!OffshoreFactors.TryGetValue(ship, out var f) || !f.TryGetValue(condition, out var v))
                return false;
            value = v;
            return true;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrCrossSection
    {
        public int NumberOfContinuousDecks { get; set; }
    }
}
