using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

// Own code missing from every part: the HSLC forms of 004's RU-NAV predicates that 007's tasks and AllRuleBases.5
// call with HSLC's own types (the host's HSLCLoadCaseEnum, RuleInterfaces.HSLC's HSRDesignLoadsType). 007's
// AllRuleBases.5 shows the HSLC rule base holds such forms beside RU-NAV's (its p_Pt5_Ch2_Sc3_111/112_OK take an
// HSLCLoadCaseEnum where 004's take a RUNAVLoadCaseEnum), so the two enumerations are not one host type.
// The wheel-load predicates tell one load case apart, RU-NAV's combined container case (RUNAVLoadCaseEnum.Combined,
// Pt.5 Ch.2 Sc.3 [6]); HSLCLoadCaseEnum names no such case, so every HSLC load case takes the RU-NAV predicate's
// other branch: it is handed over as RUNAVLoadCaseEnum.Still (each case but Combined gives the same result).
// The superstructure/deckhouse tests and code are 004's (AllRuleBases_4ShipRulesHSR.cs, .30) on HSLC's design-load row,
// addHullGirderLoadToList 004's (AllRuleBases.7.cs) on HSLC's hull girder load rows.
namespace Scripting
{
    public partial class AllRuleBases
    {
        private static RUNAVLoadCaseEnum RUNAVLoadCaseOf(HSLCLoadCaseEnum loadCase) => RUNAVLoadCaseEnum.Still;

        /// <summary>Wheel pressure factor av, Pt.5 Ch.2 Sc.3 [1.1.1], in the argument order 007's callers use.</summary>
        public bool av_Pt5_Ch2_Sc3_111_OK(Ship shipHM, double xR, double Q, HSLCLoadCaseEnum loadCase, out double av)
        {
            return av_Pt5_Ch2_Sc3_111_OK(shipHM, Q: Q, xR: xR, loadCase: RUNAVLoadCaseOf(loadCase), av: out av);
        }

        public bool sigma_Pt5_Ch2_Sc3_121_OK(Ship shipHM, double xR, double z, double zB, double zDC, double zNA, double f1, double f2b, double f2d, bool isTransverselyStiffened, HSLCLoadCaseEnum loadCase, out double sigma)
        {
            return sigma_Pt5_Ch2_Sc3_121_OK(shipHM, xR, z, zB, zDC, zNA, f1, f2b, f2d, isTransverselyStiffened, RUNAVLoadCaseOf(loadCase), out sigma);
        }

        public bool sigma_Pt5_Ch2_Sc3_131_OK(Ship shipHM, double xR, double z, double zB, double zDC, double zNA, double f1, double f2b, double f2d, bool isLongitudinal, HSLCLoadCaseEnum loadCase, out double sigma)
        {
            return sigma_Pt5_Ch2_Sc3_131_OK(shipHM, xR, z, zB, zDC, zNA, f1, f2b, f2d, isLongitudinal, RUNAVLoadCaseOf(loadCase), out sigma);
        }

        public bool sigma_Pt5_Ch2_Sc3_151_OK(Ship shipHM, double f1, HSLCLoadCaseEnum loadCase, out double sigma)
        {
            return sigma_Pt5_Ch2_Sc3_151_OK(shipHM, f1, RUNAVLoadCaseOf(loadCase), out sigma);
        }

        public bool sigma_Pt5_Ch2_Sc3_161_OK(Ship shipHM, double f1, HSLCLoadCaseEnum loadCase, out double sigma)
        {
            return sigma_Pt5_Ch2_Sc3_161_OK(shipHM, f1, RUNAVLoadCaseOf(loadCase), out sigma);
        }

        public bool IsSuperstructureSideRule(MEnumLevel1 level1Pos, RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads)
        {
            UtilityMethodsPrescriptive_IsSuperstructureSide_Executed = true;
            return HSLCLevelTest(MethodBase.GetCurrentMethod(), level1Pos, HSRDesignLoads,
                (level1Pos == MEnumLevel1.SideShell && HSRDesignLoads.SuperstructureAndDeckHouse > 0)
                || level1Pos == MEnumLevel1.SuperstructureSide);
        }

        public bool IsSuperstructureFrontAftBhd(MEnumLevel1 level1Pos, RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads)
        {
            UtilityMethodsPrescriptive_IsSuperstructureFrontAftBhd_Executed = true;
            return HSLCLevelTest(MethodBase.GetCurrentMethod(), level1Pos, HSRDesignLoads,
                level1Pos == MEnumLevel1.DeckhouseFrontBulkhead || level1Pos == MEnumLevel1.DeckhouseAftBulkhead
                || level1Pos == MEnumLevel1.SuperstructureFrontBulkhead || level1Pos == MEnumLevel1.SuperstructureAftBulkhead);
        }

        public bool IsDeckhouseSide(MEnumLevel1 level1Pos, RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads)
        {
            UtilityMethodsPrescriptive_IsDeckhouseSide_Executed = true;
            return HSLCLevelTest(MethodBase.GetCurrentMethod(), level1Pos, HSRDesignLoads, level1Pos == MEnumLevel1.DeckhouseSide);
        }

        /// <summary>004's superstructure/deckhouse code (AllRuleBases.30.cs) on HSLC's design-load row: 0 at or below
        /// the freeboard deck, above it 1 for structure contributing to longitudinal strength and 2 for other.</summary>
        public bool SetSuperstructureAndDeckHouseCode(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads)
        {
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.RuleTaskExecution;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "prLocalScantling", "HSRDesignLoads" }, prLocalScantling, HSRDesignLoads);
                _TrueLog();
            }
            UtilityMethodsPrescriptive_SetSuperstructureAndDeckHouseCode_Executed = true;
            try
            {
                HSRDesignLoads.SuperstructureAndDeckHouse = !prLocalScantling.IsStructureAboveFreeboardDeck ? 0
                    : prLocalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength ? 2 : 1;
            }
            catch (System.Exception e) { _TrueActionExceptionLog(e); }
            if (trace)
                rts.ExitPredicate(new string[0], new object[0]);
            return true;
        }

        /// <summary>004's addHullGirderLoadToList (AllRuleBases.7.cs) on HSLC's hull girder load rows: appends one record.</summary>
        public bool addHullGirderLoadToList(double xPos, string loadScenario, string loadCondition, string loadCase, string loadName, double loadValue, RuleInterfaces.HSLC.ListHullGirderLoad hullGirderLoadsList)
        {
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (trace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "xPos", "loadScenario", "loadCondition", "loadCase", "loadName", "loadValue", "hullGirderLoadsList" },
                    new object[] { xPos, loadScenario, loadCondition, loadCase, loadName, loadValue, hullGirderLoadsList });
                _TrueLog();
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_AddHullGirderLoadToList_Executed = true;
            try
            {
                hullGirderLoadsList.Add(new RuleInterfaces.HSLC.HullGirderLoad
                {
                    XPos = xPos, LoadScenario = loadScenario, LoadCondition = loadCondition, LoadCase = loadCase, LoadName = loadName, LoadValue = loadValue,
                });
            }
            catch (System.Exception exc) { _TrueActionExceptionLog(exc); }
            if (trace)
                rts.ExitPredicate(new string[0], new object[0]);
            return true;
        }

        private bool HSLCLevelTest(MethodBase method, MEnumLevel1 level1Pos, RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads, bool result)
        {
            bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate;
            if (trace)
            {
                rts.EnterPredicate(method, new[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
                if (result) _TrueLog(); else _FalseLog();
                rts.ExitPredicate(new string[0], new object[0]);
            }
            return result;
        }
    }
}
