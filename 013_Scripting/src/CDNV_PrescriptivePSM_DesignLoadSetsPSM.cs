/*
 * Builds the list of prescriptive design load sets for one structural member that lies between a
 * current and an adjacent compartment, under one load scenario. RunLinkCompiled drives a fixed
 * sequence. Variables resolves both compartments and their loads. Structural_member turns them
 * into boolean flags. Each later step runs only when its flag is set and loadScenario is in its
 * own list, and appends named sets (SEA-1, SEA-2, WB-1, WB-3, WB-4, TK-1, TK-2, TK-3, FD-1) to the
 * caller's designLoadSets. The steps share pressure scratch values through ref locals owned by
 * RunLinkCompiled, so each step resets or overwrites what it reads. Across all steps, a pressure
 * from the current side is stored negative and one from the adjacent side positive.
 */
using System;

namespace Scripting
{
    /// <summary>
    /// Holds every step as a static method that returns true unconditionally. Inputs and outputs
    /// are passed by ref, so RunLinkCompiled's locals act as the shared state. Every pressure value
    /// is computed through the Rules property, which hands back AllRuleBases.Instance.
    /// </summary>
    public class CDNV_PrescriptivePSM_DesignLoadSetsPSM : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Rules bases for this Taskdiagram
        /// </summary>
        static public AllRuleBases Rules {get{return AllRuleBases.Instance;}}
        /// <summary>
        /// Step 1 of RunLinkCompiled. It zeroes every pressure scratch value and clears
        /// designLoadSet. It creates the PressureData object that WB_1 and TK_1 later write into.
        /// It then resolves curCompData and adjCompData from prPSM.CurComp and prPSM.AdjComp
        /// through the ship's compartments, and fetches each compartment's load from the loading
        /// condition. Later steps test curCompLoad and adjCompLoad against null before reading
        /// them, so a missing load only suppresses the load-dependent sets.
        /// </summary>
        public static bool Variables(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_tot, 
            ref double P_S, 
            ref double P_W, 
            ref double P_D, 
            ref double P_ex, 
            ref double P_A, 
            ref double P_in, 
            ref double P_ls, 
            ref double P_ls_1, 
            ref double P_ls_3, 
            ref double P_ls_ST, 
            ref double P_int, 
            ref double P_fs, 
            ref double P_ld, 
            ref double P_bs, 
            ref double P_bd, 
            ref double P_position, 
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, 
            ref double yPos, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Every scratch output is reset here even though RunLinkCompiled declares them with
            // the same values, so this step gives the same starting state to whatever calls it.
            designLoadSet = null;
            P_tot = 0;
            P_S = 0;
            P_W = 0;
            P_D = 0;
            P_ex = 0;
            P_A = 0;
            P_in = 0;
            P_ls = 0;
            P_ls_1 = 0;
            P_ls_3 = 0;
            P_ls_ST = 0;
            P_int = 0;
            P_fs = 0;
            P_ld = 0;
            P_bs = 0;
            P_bd = 0;
            P_position = 0;
            // A fresh object is required because RunLinkCompiled declares pressureData as null.
            // WB_1 and TK_1 assign its fields directly and would throw a NullReferenceException
            // without it.
            pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
            yPos = 0;
            // Both sides go through the same lookup. RunLinkCompiled later compares prPSM.CurComp
            // and prPSM.AdjComp by CCompartment_Id, so both may refer to the same compartment.
            curCompData = ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(prPSM.CurComp);
            adjCompData = ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(prPSM.AdjComp);
            // Loads are looked up from the compartment data just resolved, so these two calls must
            // follow the two data lookups above.
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }
        /// <summary>
        /// Check if the member is structural member according to the various critera
        /// </summary>
        public static bool Structural_member(
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            ref bool isExposedDeck, 
            ref bool isSuperstructureSide, 
            ref bool isBoundaryOfBallastTankOrHold, 
            ref bool isCurCompBallastTankorHoldInOtherTank, 
            ref bool isAdjCompBallastTankorHoldInOtherTank, 
            ref bool isBoundaryOfBallastTankOrHoldInOtherTank, 
            ref bool isBoundaryOfOtherTankThanBallastTank, 
            ref bool isCurCompOtherTankThanBallastTankInOtherTank, 
            ref bool isAdjCompOtherTankThanBallastTankInOtherTank, 
            ref bool isBoundaryOfOtherTankThanBallastTankInOtherTank, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Exposed area
            isExternalShell = false;
            // Step 2 classifies the member. The three exposure flags are evaluated only when at
            // least one side is external. The nested else-chain makes them mutually exclusive,
            // with exposed deck first, then superstructure side, then external shell. So at most
            // one of the shell steps (SEA-1 and SEA-2), the exposed-deck step and the
            // superstructure step is enabled. If none of the three checks passes, all stay false
            // and no sea set is produced even though a side is external.
            isExposedDeck = false;
            isSuperstructureSide = false;
            if (curCompData.IsExternal || adjCompData.IsExternal)
            {
                // A position accepted by IsExposedDeck_OK is never tested as superstructure side
                // or shell.
                if (Rules.IsExposedDeck_OK(level1Pos))
                {
                    isExposedDeck = true;
                }
                else
                {
                    // Reached only when IsExposedDeck_OK rejected level1Pos. Unlike the other two
                    // exposure checks, this one also receives HSRDesignLoads.
                    if (Rules.IsSuperstructureSide(level1Pos, HSRDesignLoads))
                    {
                        isSuperstructureSide = true;
                    }
                    else
                    {
                        // The shell test is the last alternative. Like every Rules call in this
                        // class, it passes MEnumLevel2.Undefined.
                        if (Rules.IsExternalShell_OK(level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined))
                        {
                            isExternalShell = true;
                        }
                    }
                }
            }
            // ballast tanks and loads
            isBoundaryOfBallastTankOrHold = (
                curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                || (
                (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE)
                 && curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST) 
                || (
                (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE)
                 && adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST));
            // The flag above is set by a BALLAST-type compartment on either side regardless of its
            // load, or by a Ch_HOLD_BALLAST or OPENSPACE compartment whose load is BALLAST. Its
            // null checks keep a compartment without a load from counting. The next two flags
            // cover COFFERDAM and SEA_WATER_BALLAST compartments, which count only when they carry
            // a BALLAST load.
            isCurCompBallastTankorHoldInOtherTank = (
                (
                curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM 
                || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SEA_WATER_BALLAST)
                 && curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST);
            isAdjCompBallastTankorHoldInOtherTank = (
                (
                adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM 
                || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SEA_WATER_BALLAST)
                 && adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST);
            // Either side is enough; WB_1, WB_3 and WB_4 then choose the side or sides themselves.
            // Their type lists include COFFERDAM but not SEA_WATER_BALLAST. So a ballast-loaded
            // SEA_WATER_BALLAST compartment raises this flag without producing a WB set from its
            // own side.
            isBoundaryOfBallastTankOrHoldInOtherTank = isCurCompBallastTankorHoldInOtherTank || isAdjCompBallastTankorHoldInOtherTank;
            // Any tank other than a BALLAST-type one qualifies on either side, with no check on
            // its load. TK_1, TK_2 and TK_3 add the load != null test before emitting a set.
            isBoundaryOfOtherTankThanBallastTank = (
                (curCompData.IsTank && curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                || (adjCompData.IsTank && adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST));
            // A COFFERDAM or SEA_WATER_BALLAST compartment counts here when its load is one of the
            // seven liquid or ETANK load types listed; any other load type, or no load, leaves
            // this false. Because the flag requires a non-null load, the TK steps can use it as an
            // alternative entry without a separate null test.
            isCurCompOtherTankThanBallastTankInOtherTank = (
                (
                curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM 
                || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SEA_WATER_BALLAST)
                 && curCompLoad != null 
                && (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_SEAWATER_HEAD 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_BARRELING 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK_WITH_PRESSURE 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_PRESSURE 
                || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK_WITH_SEAWATER_HEAD));
            // Same test for the adjacent side. Keep the load-type list identical to the one above
            // so both sides classify alike.
            isAdjCompOtherTankThanBallastTankInOtherTank = (
                (
                adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM 
                || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SEA_WATER_BALLAST)
                 && adjCompLoad != null 
                && (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_SEAWATER_HEAD 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_BARRELING 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK_WITH_PRESSURE 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.LIQUID_WITH_PRESSURE 
                || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ETANK_WITH_SEAWATER_HEAD));
            // Combined with OR, like the ballast pair above. RunLinkCompiled uses it together with
            // isBoundaryOfOtherTankThanBallastTank to gate TK_1, TK_2 and TK_3.
            isBoundaryOfOtherTankThanBallastTankInOtherTank = isCurCompOtherTankThanBallastTankInOtherTank || isAdjCompOtherTankThanBallastTankInOtherTank;
            // The result lives only in the ref flags; the return value carries no information.
            return true;
        }
        /// <summary>
        /// DesignLoadSet SEA-1
        /// </summary>
        public static bool SEA_1(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref double YAtSideShellAtLCPZ_Transom, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_tot, 
            ref double P_S, 
            ref double P_W, 
            ref double P_position, 
            ref double yPos, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Shell SEA-1 set. It is emitted only for the four scenarios listed: the three DS ones
            // and _MSD_ED. For any other scenario, designLoadSets and the ref pressures are left
            // untouched. The total, static and wave parts come from pExternalPressure_OK at the
            // member's position, and the set stores them as p_tot, p_s and p_d under AC4.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
            {
                // yPos defaults to the member's y_l. For SHELL_SIDE members, the caller-supplied
                // YAtSideShellAtLCPZ_Transom is used instead, while other shell positions keep
                // their own y.
                yPos = y_l;
                if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELL_SIDE)
                {
                    yPos = YAtSideShellAtLCPZ_Transom;
                }
                // xAPmm is divided by 1000 before the call, so 45000 becomes 45.0; y and z are
                // passed as received. The call runs with AssessmentType.GLOBAL and writes all four
                // out values, replacing whatever earlier steps left in these shared variables.
                Rules.pExternalPressure_OK(
                    ship, HSRCommon, xAPmm / 1000.0, yPos, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, false, out P_tot, out P_S, out P_W, out P_position);
                // When the current compartment is external or a sea chest, the pressure originates
                // on the current side, which this class stores as negative. So all three parts are
                // negated: P_tot 80 becomes -80. P_position keeps its sign.
                if (curCompData.IsExternal || curCompData.IsSeaChest)
                {
                    P_tot = -P_tot;
                    P_S = -P_S;
                    P_W = -P_W;
                }
                // The set is created only inside the scenario check, so a non-matching scenario
                // adds nothing. Draught is taken from rlsdef.Tlc, as in every set this class
                // creates.
                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-1";
                designLoadSet.Draught = rlsdef.Tlc;
                designLoadSet.p_s = P_S;
                designLoadSet.p_d = P_W;
                designLoadSet.p_tot = P_tot;
                // AC4 is shared with WB-1 and TK-1, which run under the same four scenarios.
                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                designLoadSet.LoadType = "Sea";
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet SEA-2
        /// </summary>
        public static bool SEA_2(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // SEA-2 is the static-only shell set for the three SL scenarios. Only
            // pExternalPressureStatic_OK is called, p_d is 0 and p_tot equals p_s, under AC3.
            // Unlike SEA_1, only z_l is passed as position, and the sign flips only when the
            // current compartment is external, not for a sea chest.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_CA)
            {
                Rules.pExternalPressureStatic_OK(
                    ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                // A static sea pressure of 60 with an external current compartment is stored as
                // p_s = p_tot = -60; with an external adjacent compartment it stays 60.
                if (curCompData.IsExternal)
                {
                    P_S = -P_S;
                }
                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-2";
                designLoadSet.Draught = rlsdef.Tlc;
                designLoadSet.p_s = P_S;
                // There is no dynamic part in SEA-2, so p_tot is simply the signed static
                // pressure.
                designLoadSet.p_d = 0;
                designLoadSet.p_tot = P_S;
                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                designLoadSet.LoadType = "Sea";
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet SEA-1
        /// </summary>
        public static bool SEA_10c3d13a8_cf69_4e18_9f01_93dbc00204e5(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 useLevel1Pos, 
            ref double P_tot, 
            ref double P_S, 
            ref double P_W, 
            ref double P_position, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Exposed-deck SEA-1. It has the same scenario list and Rules call as SEA_1 but is
            // reached only through isExposedDeck, and y_l is used unchanged. The whole pressure is
            // recorded as dynamic: p_s is 0, and p_d and p_tot both hold P_tot. P_S and P_W are
            // still written by the call but are not stored in the set.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
            {
                // useLevel1Pos is a RunLinkCompiled local that the superstructure step also
                // receives. It is reset from level1Pos on every run, so a MAIN_DECK override from
                // _MSD_ED never carries over.
                useLevel1Pos = level1Pos;
                // Under _MSD_ED the pressure is evaluated as if the member were on MAIN_DECK,
                // whatever level1Pos holds. The other three scenarios use level1Pos as given.
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
                {
                    useLevel1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.MAIN_DECK;
                }
                Rules.pExternalPressure_OK(
                    ship, HSRCommon, xAPmm / 1000.0, y_l, z_l, useLevel1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, false, out P_tot, out P_S, out P_W, out P_position);
                // Only P_tot is negated for an external current compartment, because it is the
                // only value copied into the set. P_S and P_W keep the signs returned by the Rules
                // call and remain in the shared ref variables.
                if (curCompData.IsExternal)
                {
                    P_tot = -P_tot;
                }
                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-1";
                designLoadSet.Draught = rlsdef.Tlc;
                designLoadSet.p_s = 0;
                // An exposed-deck pressure of 35 on an external current compartment gives p_s = 0,
                // p_d = -35, p_tot = -35.
                designLoadSet.p_d = P_tot;
                designLoadSet.p_tot = P_tot;
                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                designLoadSet.LoadType = "Sea";
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet SEA-1
        /// </summary>
        public static bool SEA_189b77330_205a_4937_ad69_281bb511ba2b(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 useLevel1Pos, 
            ref double P_tot, 
            ref double P_S, 
            ref double P_W, 
            ref double P_position, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Superstructure-side SEA-1. It uses the same scenarios, the same _MSD_ED MAIN_DECK
            // override and the same Rules call as the exposed-deck step. Like SEA_1, it stores the
            // static, wave and total parts separately, under AC4.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
            {
                useLevel1Pos = level1Pos;
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
                {
                    useLevel1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.MAIN_DECK;
                }
                Rules.pExternalPressure_OK(
                    ship, HSRCommon, xAPmm / 1000.0, y_l, z_l, useLevel1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, false, out P_tot, out P_S, out P_W, out P_position);
                // All three parts are negated together when the current compartment is external,
                // keeping their relative signs: (P_S, P_W, P_tot) = (30, 20, 50) becomes (-30,
                // -20, -50). The sea-chest case handled in SEA_1 is not tested here.
                if (curCompData.IsExternal)
                {
                    P_tot = -P_tot;
                    P_S = -P_S;
                    P_W = -P_W;
                }
                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-1";
                designLoadSet.Draught = rlsdef.Tlc;
                designLoadSet.p_s = P_S;
                designLoadSet.p_d = P_W;
                designLoadSet.p_tot = P_tot;
                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                designLoadSet.LoadType = "Sea";
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet WB-1
        /// </summary>
        public static bool WB_1(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref double hIB, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_in, 
            ref double P_ls_1, 
            ref double P_ld, 
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // WB-1 covers ballast on either side under the four DS/_MSD_ED scenarios and may add
            // zero, one or two sets. A side emits a set when its compartment has one of the four
            // listed types and a BALLAST load, so a member between two such tanks gets both. Each
            // set combines the static sea pressure (external shell only) with that tank's internal
            // static P_ls_1 and dynamic P_ld, under AC4.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
            {
                // The _1 fields of the shared PressureData are zeroed before Pld_OK receives the
                // object. The same instance is later passed to TK_1, which repeats this reset, so
                // each step starts from zeros rather than from whatever an earlier call left.
                pressureData.x0_curr_1 = 0;
                pressureData.y0_curr_1 = 0;
                pressureData.z0_curr_1 = 0;
                pressureData.a_x_curr_1 = 0;
                pressureData.a_y_curr_1 = 0;
                pressureData.a_z_curr_1 = 0;
                pressureData.x0_adj_1 = 0;
                pressureData.y0_adj_1 = 0;
                pressureData.z0_adj_1 = 0;
                pressureData.a_x_adj_1 = 0;
                pressureData.a_y_adj_1 = 0;
                pressureData.a_z_adj_1 = 0;
                // P_S is shared with the SEA steps through RunLinkCompiled, so it is cleared
                // first. Otherwise a value from the exposed-deck or superstructure step could
                // enter the ballast sets when isExternalShell is false.
                P_S = 0;
                if (isExternalShell)
                {
                    // Only an external-shell member gets a sea pressure here. It uses the static
                    // formula rather than pExternalPressure_OK, so no wave part enters WB-1.
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                // This list covers BALLAST, Ch_HOLD_BALLAST, OPENSPACE and COFFERDAM. Even a
                // BALLAST-type compartment emits nothing below unless its load is BALLAST.
                if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    if (curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        // The dynamic pressure comes first, then the static P_ls_1; both are
                        // needed before P_in. The current-side Pld_OK call passes true as its
                        // final argument and the adjacent call passes false. Apart from the side's
                        // own data and load, that is the only difference between the two calls.
                        Rules.Pld_OK(
                            ship, curCompData, HSRCommon, curCompLoad, xAPmm / 1000.0, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, 1, true, out P_ld);
                        Rules.P_ls_1_OK(HSRCommon, curCompData, curCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_1);
                        // Internal pressure cannot go negative: P_ls_1 = 30 and P_ld = -40 give
                        // P_in = max(-10, 0) = 0.
                        P_in = Math.Max(P_ls_1 + P_ld, 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-1";
                        designLoadSet.Draught = rlsdef.Tlc;
                        // The current-side tank pressure is subtracted from the sea pressure. With
                        // P_S = 50, P_ls_1 = 30 and P_ld = -40, this gives p_s = 20, p_d = 40 and
                        // p_tot = 50 - 0 = 50. P_in is clamped but p_s and p_d are not, so p_s +
                        // p_d (60) can differ from p_tot.
                        designLoadSet.p_s = P_S - P_ls_1;
                        designLoadSet.p_d = -P_ld;
                        designLoadSet.p_tot = P_S - P_in;
                        // The label names the sea first when a sea pressure applies, as "Sea-"
                        // followed by the load's own string. With P_S at 0, only the load string
                        // is used.
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                        }
                        else
                        {
                            designLoadSet.LoadType = curCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                    }
                }
                if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    // Runs independently of the current-side branch. When both sides match, P_ld,
                    // P_ls_1 and P_in are overwritten here, and designLoadSet ends up referring to
                    // this second set.
                    if (adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        Rules.Pld_OK(
                            ship, adjCompData, HSRCommon, adjCompLoad, xAPmm / 1000.0, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, 1, false, out P_ld);
                        Rules.P_ls_1_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_1);
                        P_in = Math.Max(P_ls_1 + P_ld, 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-1";
                        designLoadSet.Draught = rlsdef.Tlc;
                        // Signs are reversed relative to the current side. The same numbers (P_S
                        // 50, P_ls_1 30, P_ld -40, P_in 0) give p_s = -20, p_d = -40 and p_tot =
                        // -50. The label puts "-Sea" after the load string.
                        designLoadSet.p_s = P_ls_1 - P_S;
                        designLoadSet.p_d = P_ld;
                        designLoadSet.p_tot = P_in - P_S;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet WB-3
        /// </summary>
        public static bool WB_3(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_in, 
            ref double P_ls_ST, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // WB-3 handles the two TT scenarios for ballast on either side. It uses only the
            // static internal pressure from P_ls_ST_OK, so p_d is 0 and p_s equals p_tot, under
            // AC5. The same type and load tests as WB_1 decide which sides emit a set.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_TT_CA 
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_TT)
            {
                // Reset for the same reason as in WB_1: P_S is a ref value shared with every
                // earlier step.
                P_S = 0;
                if (isExternalShell)
                {
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    if (curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        // P_ls_ST_OK receives the tank's load type and PressureValveSettingS
                        // rather than the load object, so each side uses the valve setting of its
                        // own load.
                        Rules.P_ls_ST_OK(
                            ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_ST);
                        // A negative P_ls_ST is clamped to zero. With P_S = 40, a value of -5
                        // gives P_in = 0 and a current-side p_s = p_tot = 40; a value of 25 gives
                        // 15.
                        P_in = Math.Max(P_ls_ST, 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        designLoadSet.Draught = rlsdef.Tlc;
                        designLoadSet.p_s = P_S - P_in;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_S - P_in;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                        }
                        else
                        {
                            designLoadSet.LoadType = curCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                    }
                }
                if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    if (adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        Rules.P_ls_ST_OK(
                            ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_ST);
                        P_in = Math.Max(P_ls_ST, 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        designLoadSet.Draught = rlsdef.Tlc;
                        // The adjacent side reverses the subtraction: P_in 25 and P_S 40 give p_s
                        // = p_tot = -15.
                        designLoadSet.p_s = P_in - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_in - P_S;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet WB-4
        /// </summary>
        public static bool WB_4(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_ls_3, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // WB-4 runs for the three SL scenarios, the same ones as SEA-2, and uses P_ls_3_OK for
            // the tank's static pressure, under AC3. Unlike WB_1 and WB_3, P_ls_3 is used without
            // clamping, so a negative value from the Rules call passes straight into p_s and
            // p_tot.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_CA)
            {
                P_S = 0;
                if (isExternalShell)
                {
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    if (curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_3);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = rlsdef.Tlc;
                        // P_S = 40 and P_ls_3 = 25 give p_s = p_tot = 15 on the current side;
                        // P_ls_3 = -10 gives 50.
                        designLoadSet.p_s = P_S - P_ls_3;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_S - P_ls_3;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                        }
                        else
                        {
                            designLoadSet.LoadType = curCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                    }
                }
                if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ch_HOLD_BALLAST 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OPENSPACE 
                    || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.COFFERDAM)
                {
                    if (adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BALLAST)
                    {
                        Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_3);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = rlsdef.Tlc;
                        // The adjacent side reverses the subtraction: 25 - 40 = -15.
                        designLoadSet.p_s = P_ls_3 - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_ls_3 - P_S;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                        }
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet TK-1
        /// </summary>
        public static bool TK_1(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref double hIB, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_in, 
            ref double P_ls_1, 
            ref double P_ld, 
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            ref bool isCurCompOtherTankThanBallastTankInOtherTank, 
            ref bool isAdjCompOtherTankThanBallastTankInOtherTank, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TK-1 is the dynamic tank set for non-ballast tanks under the four DS/_MSD_ED
            // scenarios. It is built like WB_1 (Pld_OK plus P_ls_1_OK, P_in clamped at zero, AC4)
            // but is selected by tank type instead of a ballast load. It shares pressureData, P_S,
            // P_in, P_ls_1 and P_ld with WB_1, so each is reset or recomputed here before use.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_DS_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_ED)
            {
                pressureData.x0_curr_1 = 0;
                pressureData.y0_curr_1 = 0;
                pressureData.z0_curr_1 = 0;
                pressureData.a_x_curr_1 = 0;
                pressureData.a_y_curr_1 = 0;
                pressureData.a_z_curr_1 = 0;
                pressureData.x0_adj_1 = 0;
                pressureData.y0_adj_1 = 0;
                pressureData.z0_adj_1 = 0;
                pressureData.a_x_adj_1 = 0;
                pressureData.a_y_adj_1 = 0;
                pressureData.a_z_adj_1 = 0;
                P_S = 0;
                if (isExternalShell)
                {
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                // A side qualifies when it is a non-BALLAST tank with a load, or when
                // Structural_member flagged it as a COFFERDAM or SEA_WATER_BALLAST with a liquid
                // or ETANK load. That flag already implies a non-null load, so curCompLoad is
                // non-null on both paths into this branch.
                if (
                    (
                    (curCompData.IsTank 
                    && (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && curCompLoad != null) 
                || isCurCompOtherTankThanBallastTankInOtherTank))
                {
                    // As in WB_1, the final Pld_OK argument is true for the current side and false
                    // in the adjacent branch.
                    Rules.Pld_OK(
                        ship, curCompData, HSRCommon, curCompLoad, xAPmm / 1000.0, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, 1, true, out P_ld);
                    Rules.P_ls_1_OK(HSRCommon, curCompData, curCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_1);
                    // Same clamp as WB_1: P_ls_1 = 20 and P_ld = 15 give P_in = 35. With no sea
                    // pressure, the current-side set is p_s = -20, p_d = -15, p_tot = -35.
                    P_in = Math.Max(P_ls_1 + P_ld, 0);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-1";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = P_S - P_ls_1;
                    designLoadSet.p_d = -P_ld;
                    designLoadSet.p_tot = P_S - P_in;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                    }
                    else
                    {
                        designLoadSet.LoadType = curCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                }
                // Independent of the current-side branch. When both sides qualify, two TK-1 sets
                // are added, and the shared P_ld, P_ls_1 and P_in keep the adjacent values.
                if (
                    (
                    (adjCompData.IsTank 
                    && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && adjCompLoad != null) 
                || isAdjCompOtherTankThanBallastTankInOtherTank))
                {
                    Rules.Pld_OK(
                        ship, adjCompData, HSRCommon, adjCompLoad, xAPmm / 1000.0, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, 1, false, out P_ld);
                    Rules.P_ls_1_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_1);
                    P_in = Math.Max(P_ls_1 + P_ld, 0);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-1";
                    designLoadSet.Draught = rlsdef.Tlc;
                    // Adjacent mirror of the example above: p_s = 20, p_d = 15, p_tot = 35.
                    designLoadSet.p_s = P_ls_1 - P_S;
                    designLoadSet.p_d = P_ld;
                    designLoadSet.p_tot = P_in - P_S;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                    }
                    else
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC4;
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet TK-2
        /// </summary>
        public static bool TK_2(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_ls, 
            ref double P_ls_ST, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            ref bool isCurCompOtherTankThanBallastTankInOtherTank, 
            ref bool isAdjCompOtherTankThanBallastTankInOtherTank, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TK-2 is the TT-scenario counterpart of WB_3 for non-ballast tanks. It uses the
            // static P_ls_ST only, clamped at zero into P_ls rather than P_in, with p_d 0 and AC5.
            // Sides are selected the same way as in TK_1.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_TT_CA 
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_TT)
            {
                P_S = 0;
                if (isExternalShell)
                {
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                if (
                    (
                    (curCompData.IsTank 
                    && (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && curCompLoad != null) 
                || isCurCompOtherTankThanBallastTankInOtherTank))
                {
                    Rules.P_ls_ST_OK(
                        ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_ST);
                    // P_ls_ST = -3 gives P_ls = 0, so the set carries only the sea pressure. A
                    // value of 12 with P_S = 0 gives p_tot = -12 on the current side and 12 on the
                    // adjacent side.
                    P_ls = Math.Max(0, P_ls_ST);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-2";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = P_S - P_ls;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_S - P_ls;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                    }
                    else
                    {
                        designLoadSet.LoadType = curCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                }
                if (
                    (
                    (adjCompData.IsTank 
                    && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && adjCompLoad != null) 
                || isAdjCompOtherTankThanBallastTankInOtherTank))
                {
                    Rules.P_ls_ST_OK(
                        ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_ST);
                    P_ls = Math.Max(0, P_ls_ST);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-2";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = P_ls - P_S;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_ls - P_S;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                    }
                    else
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet TK-3
        /// </summary>
        public static bool TK_3(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_S, 
            ref double P_ls_3, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            ref bool isExternalShell, 
            ref bool isCurCompOtherTankThanBallastTankInOtherTank, 
            ref bool isAdjCompOtherTankThanBallastTankInOtherTank, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TK-3 mirrors WB_4 for non-ballast tanks under the SL scenarios. P_ls_3 is used
            // unclamped, p_d is 0 and the acceptance criteria set is AC3.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_H_CA
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSA_SL_CA)
            {
                P_S = 0;
                if (isExternalShell)
                {
                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined, rlsdef, out P_S);
                }
                if (
                    (
                    (curCompData.IsTank 
                    && (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && curCompLoad != null) 
            || isCurCompOtherTankThanBallastTankInOtherTank))
                {
                    Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_3);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-3";
                    designLoadSet.Draught = rlsdef.Tlc;
                    // P_S = 0 and P_ls_3 = 18 give p_s = p_tot = -18 here and 18 in the adjacent
                    // branch. A negative P_ls_3 flips these signs because nothing clamps it.
                    designLoadSet.p_s = P_S - P_ls_3;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_S - P_ls_3;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
                    }
                    else
                    {
                        designLoadSet.LoadType = curCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                }
                if (
                    (
                    (adjCompData.IsTank 
                    && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BALLAST) 
                    && adjCompLoad != null) 
            || isAdjCompOtherTankThanBallastTankInOtherTank))
                {
                    Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.GLOBAL, out P_ls_3);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-3";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = P_ls_3 - P_S;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_ls_3 - P_S;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                    }
                    else
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    }
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                }
            }
            return true;
        }
        /// <summary>
        /// DesignLoadSet FD-1
        /// </summary>
        public static bool FD_1(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref bool isCollisionBulkhead, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet, 
            ref double P_fs, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // FD-1 is emitted for the two FL scenarios by each side that has a load in this
            // condition, with no test of compartment type. P_fs_OK gives a static pressure, so the
            // set has p_d 0. A collision bulkhead is assessed under AC3 and any other member under
            // AC5.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MS3_FL_CA 
                || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum._MSD_FL)
            {
                if (curCompLoad != null)
                {
                    // The current side stores -P_fs and the adjacent side +P_fs, so a P_fs of 70
                    // is stored as -70 here. When both compartments carry loads, two sets are
                    // added and P_fs keeps the adjacent value.
                    Rules.P_fs_OK(ship, HSRCommon, curCompData, curCompLoad, xAPmm, y_l, z_l, true, out P_fs);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "FD-1";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = -P_fs;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = -P_fs;
                    if (isCollisionBulkhead)
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                    }
                    else
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                    }
                    // The label is the load string alone, with no sea prefix, since no sea
                    // pressure enters this set.
                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                }
                if (adjCompLoad != null)
                {
                    Rules.P_fs_OK(ship, HSRCommon, adjCompData, adjCompLoad, xAPmm, y_l, z_l, true, out P_fs);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "FD-1";
                    designLoadSet.Draught = rlsdef.Tlc;
                    designLoadSet.p_s = P_fs;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_fs;
                    if (isCollisionBulkhead)
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC3;
                    }
                    else
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AC5;
                    }
                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                }
            }
            return true;
        }

        /// <summary>
        /// Entry point that runs the thirteen steps in fixed order for one member and one scenario,
        /// appends results to designLoadSets and always returns true. Scratch pressures, flags, the
        /// current designLoadSet and useLevel1Pos are locals shared with the steps by ref. Each
        /// step therefore resets or overwrites what it reads. Emitted sets land in the list in step
        /// order, so SEA-1 precedes WB-1, which precedes FD-1.
        /// </summary>
        public static bool RunLinkCompiled(
            ref GALDALOR.Nauticus.Hull.Model.Ship ship, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref double xAPmm, 
            ref double y_l, 
            ref double z_l, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref bool isCollisionBulkhead, 
            ref double hIB, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSetSmallInterface designLoadSets, 
            ref double YAtSideShellAtLCPZ_Transom, 
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize parameters
            GALDALOR.ShipRules.Common.IRuleService service = Service;
            // Falls back to TaskDiagramBase.GlobalService when no service is supplied. The
            // resolved service is handed to every step.
            if (Service == null)
            {
                service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }
            // Define and initialize variables
            RuleInterfaces.MELVENIX_RV5.DesignLoadSetSmallInterface designLoadSet = null;
            // useLevel1Pos starts at the enum's default and holds a meaningful value only after
            // the exposed-deck or superstructure step assigns it.
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 useLevel1Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            double P_tot = 0;
            double P_S = 0;
            double P_W = 0;
            double P_D = 0;
            double P_ex = 0;
            double P_A = 0;
            double P_in = 0;
            double P_ls = 0;
            double P_ls_1 = 0;
            double P_ls_3 = 0;
            double P_ls_ST = 0;
            double P_int = 0;
            double P_fs = 0;
            double P_ld = 0;
            double P_bs = 0;
            double P_bd = 0;
            double P_position = 0;
            // Declared null here; Variables replaces it with a new PressureData before any step
            // writes into it.
            RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
            double yPos = 0;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad = null;
            bool isExternalShell = false;
            bool isExposedDeck = false;
            bool isSuperstructureSide = false;
            bool isBoundaryOfBallastTankOrHold = false;
            bool isCurCompBallastTankorHoldInOtherTank = false;
            bool isAdjCompBallastTankorHoldInOtherTank = false;
            bool isBoundaryOfBallastTankOrHoldInOtherTank = false;
            bool isBoundaryOfOtherTankThanBallastTank = false;
            bool isCurCompOtherTankThanBallastTankInOtherTank = false;
            bool isAdjCompOtherTankThanBallastTankInOtherTank = false;
            bool isBoundaryOfOtherTankThanBallastTankInOtherTank = false;
            // Step 1: Variables
            Variables(
                ref ship, 
                ref loadingCondition, 
                ref prPSM, 
                ref designLoadSet, 
                ref P_tot, 
                ref P_S, 
                ref P_W, 
                ref P_D, 
                ref P_ex, 
                ref P_A, 
                ref P_in, 
                ref P_ls, 
                ref P_ls_1, 
                ref P_ls_3, 
                ref P_ls_ST, 
                ref P_int, 
                ref P_fs, 
                ref P_ld, 
                ref P_bs, 
                ref P_bd, 
                ref P_position, 
                ref pressureData, 
                ref yPos, 
                ref curCompData, 
                ref adjCompData, 
                ref curCompLoad, 
                ref adjCompLoad, 
                service);
            // Step 2: Structural_member
            Structural_member(
                ref level1Pos, 
                ref HSRDesignLoads, 
                ref curCompData, 
                ref adjCompData, 
                ref curCompLoad, 
                ref adjCompLoad, 
                ref isExternalShell, 
                ref isExposedDeck, 
                ref isSuperstructureSide, 
                ref isBoundaryOfBallastTankOrHold, 
                ref isCurCompBallastTankorHoldInOtherTank, 
                ref isAdjCompBallastTankorHoldInOtherTank, 
                ref isBoundaryOfBallastTankOrHoldInOtherTank, 
                ref isBoundaryOfOtherTankThanBallastTank, 
                ref isCurCompOtherTankThanBallastTankInOtherTank, 
                ref isAdjCompOtherTankThanBallastTankInOtherTank, 
                ref isBoundaryOfOtherTankThanBallastTankInOtherTank, 
                service);
            // Step 3: SEA-1
            if (isExternalShell)
            {
                // SEA_1 and SEA_2 share this guard. Their scenario lists (DS/_MSD_ED and SL) do
                // not overlap, so at most one of them adds a set for a given loadScenario.
                SEA_1(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref HSRDesignLoads, 
                    ref designLoadSets, 
                    ref YAtSideShellAtLCPZ_Transom, 
                    ref designLoadSet, 
                    ref P_tot, 
                    ref P_S, 
                    ref P_W, 
                    ref P_position, 
                    ref yPos, 
                    ref curCompData, 
                    service);
            }
            // Step 4: SEA-2
            if (isExternalShell)
            {
                SEA_2(
                    ref ship, 
                    ref loadScenario, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref curCompData, 
                    service);
            }
            // Step 5: SEA-1
            if (isExposedDeck)
            {
                // Reached only for exposed decks, which Structural_member makes exclusive with the
                // shell and superstructure flags. So only one SEA-1 variant runs per member.
                SEA_10c3d13a8_cf69_4e18_9f01_93dbc00204e5(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref HSRDesignLoads, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref useLevel1Pos, 
                    ref P_tot, 
                    ref P_S, 
                    ref P_W, 
                    ref P_position, 
                    ref curCompData, 
                    service);
            }
            // Step 6: SEA-1
            if (isSuperstructureSide)
            {
                // Receives the same useLevel1Pos local as the exposed-deck step; the two are never
                // both reached for one member.
                SEA_189b77330_205a_4937_ad69_281bb511ba2b(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref HSRDesignLoads, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref useLevel1Pos, 
                    ref P_tot, 
                    ref P_S, 
                    ref P_W, 
                    ref P_position, 
                    ref curCompData, 
                    service);
            }
            // Step 7: WB-1
            if (isBoundaryOfBallastTankOrHold || isBoundaryOfBallastTankOrHoldInOtherTank)
            {
                // WB_1, WB_3 and WB_4 share one guard. Their scenario lists (DS/_MSD_ED, TT and
                // SL) do not overlap, so at most one of the three adds sets for a given scenario.
                WB_1(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref HSRDesignLoads, 
                    ref hIB, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_in, 
                    ref P_ls_1, 
                    ref P_ld, 
                    ref pressureData, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    service);
            }
            // Step 8: WB-3
            if (isBoundaryOfBallastTankOrHold || isBoundaryOfBallastTankOrHoldInOtherTank)
            {
                WB_3(
                    ref ship, 
                    ref loadScenario, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_in, 
                    ref P_ls_ST, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    service);
            }
            // Step 9: WB-4
            if (isBoundaryOfBallastTankOrHold || isBoundaryOfBallastTankOrHoldInOtherTank)
            {
                WB_4(
                    ref ship, 
                    ref loadScenario, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_ls_3, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    service);
            }
            // Step 10: TK-1
            if (isBoundaryOfOtherTankThanBallastTank || isBoundaryOfOtherTankThanBallastTankInOtherTank)
            {
                // Same pattern for the tank steps: TK_1, TK_2 and TK_3 cover the DS/_MSD_ED, TT
                // and SL scenarios respectively, so a scenario triggers at most one of them.
                TK_1(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref HSRDesignLoads, 
                    ref hIB, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_in, 
                    ref P_ls_1, 
                    ref P_ld, 
                    ref pressureData, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    ref isCurCompOtherTankThanBallastTankInOtherTank, 
                    ref isAdjCompOtherTankThanBallastTankInOtherTank, 
                    service);
            }
            // Step 11: TK-2
            if (isBoundaryOfOtherTankThanBallastTank || isBoundaryOfOtherTankThanBallastTankInOtherTank)
            {
                TK_2(
                    ref ship, 
                    ref loadScenario, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_ls, 
                    ref P_ls_ST, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    ref isCurCompOtherTankThanBallastTankInOtherTank, 
                    ref isAdjCompOtherTankThanBallastTankInOtherTank, 
                    service);
            }
            // Step 12: TK-3
            if (isBoundaryOfOtherTankThanBallastTank || isBoundaryOfOtherTankThanBallastTankInOtherTank)
            {
                TK_3(
                    ref ship, 
                    ref loadScenario, 
                    ref z_l, 
                    ref level1Pos, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_S, 
                    ref P_ls_3, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    ref isExternalShell, 
                    ref isCurCompOtherTankThanBallastTankInOtherTank, 
                    ref isAdjCompOtherTankThanBallastTankInOtherTank, 
                    service);
            }
            // Step 13: FD-1
            if (!curCompData.IsExternal && !adjCompData.IsExternal && prPSM.CurComp.CCompartment_Id != prPSM.AdjComp.CCompartment_Id)
            {
                // FD-1 needs two internal compartments that differ by CCompartment_Id. A member
                // facing the outside, or with the same compartment on both sides, gets no FD-1
                // set.
                FD_1(
                    ref ship, 
                    ref loadScenario, 
                    ref xAPmm, 
                    ref y_l, 
                    ref z_l, 
                    ref HSRCommon, 
                    ref rlsdef, 
                    ref isCollisionBulkhead, 
                    ref designLoadSets, 
                    ref designLoadSet, 
                    ref P_fs, 
                    ref curCompData, 
                    ref adjCompData, 
                    ref curCompLoad, 
                    ref adjCompLoad, 
                    service);
            }
            // Returns true even when no step added a set; callers must inspect designLoadSets for
            // the outcome.
            return true;
        }
    }
}
