/*
 * Works out design pressures for one hull point. The static external sea pressure comes from
 * filling a dynamic rule-engine object and reading its result. The internal compartment pressure
 * comes from branching on load type, strength-assessment mode, overfilling, accidental flooding
 * and the numeric load scenario, and then calling the class's Pld, P_ls_1, P_ls_3, P_ls_4, P_ls_ST
 * and P_fs helpers. Most branches clamp the final value with Math.Max against zero or against
 * MinimumInternalPressure. Vertical and transverse coordinates arrive in millimetres and are
 * divided by 1000 wherever they are combined with metre values.
 */
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.HSR.FEMCommands;
using GALDALOR.ShipRules.MELVENIX_Rv5.FEMCommands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.FEMCommands;
using System.Linq;
using System;
using GALDALOR.Nauticus.Hull.Model.ComponentBase;
using GALDALOR.Nauticus.Hull.CrossSectionLib;
using GALDALOR.Nauticus.Hull.CrossSectionLib.Enums;
using GALDALOR.Nauticus.Hull.GraphicalModelLib;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.PluginInterfaces;
using GALDALOR.Nauticus.Hull.HullModelCalcCoreLib;
using GALDALOR.Nauticus.Hull.CrossSectionPlugin.CRV;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool pExternalPressureStatic_OK(RuleInprocClient client, Ship shipHM, dynamic hsrCommon, double zl, double Tlc, out double ps)
        {
            // The level positions are fixed, so this method always requests the static external
            // pressure perpendicular to the plane with normal in x.
            var level1Pos = MEnumLevel1.RSCHL_AMPL_STATIC_EXTERN_PRES;
            var level2Pos = MEnumLevel2.RSCHL_AMPL_EXTERN_PRES_PERP_PLAN_X;
            var common = client.Classes.RLOAD_SCENARIO();

            // The same loading-condition draught is used both as the local draught and as the
            // midship draught.
            common.Tlc = Tlc;
            common.TlcMid = Tlc;

            dynamic rlsdef = client.Rules.pExternalPressureStatic_OK;
            rlsdef.shipHM = shipHM;
            rlsdef.HSRCommon = hsrCommon;
            rlsdef.zl = zl;
            rlsdef.level1Pos = level1Pos;
            rlsdef.level2Pos = level2Pos;
            rlsdef.rlsdef = common;

            // pE is read only after every input on the rule object has been assigned, and the
            // method reports success unconditionally.
            ps = (double)rlsdef.pE;
            return true;
        }

        public static bool pInternalPressure_OK(RuleInprocClient client, Ship shipHM, DNVRV5CompartmentData compData, object hsrCommon, DNVRV5CompartmentLoad compLoad, double x_dist_m, double yl_mm, double zl_mm, double aX, double aY, double aZ, double xRef, double yRef, double zRef, bool isWaterTight, int loadScenario, int loadCaseNo, double Tlc, double iDisplLC, double iAwLC, double iKr, double iGM, object hsrDesignLoads, bool isStrengthAssessment, bool isOverfilling, bool isCurrentTank, double zTop, bool isPartiallyFilled, out double Ptot)
        {
            double pStatic;

            // A pure valve-setting load short-circuits every other rule, and a negative setting is
            // clamped to zero.
            if (compLoad.LoadType == CompLoadTypeEnum.PRESSURE_VALVE_SETTING)
            {
                Ptot = Math.Max(compLoad.PressureValveSettingS, 0);
                return true;
            }

            // The loading-manual path uses only pStatic from Pld_Param_OK, and every other out
            // value is discarded here.
            if (!isStrengthAssessment)
            {
                // Loading Manual
                Pld_Param_OK(client, shipHM, compData, hsrCommon, compLoad, x_dist_m, yl_mm, zl_mm, aX, aY, aZ, xRef, yRef, zRef, isWaterTight, loadScenario, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, hsrDesignLoads, isStrengthAssessment, isCurrentTank, isPartiallyFilled, out pStatic, out var pA0density, out var Avalue, out var Kc,
                    out var phiK,
                    out var ay,
                    out var cM,
                    out var a1);
                // ls_ext is added as-is to the static head below.
                Pls_Param_OK(client, shipHM, compLoad, zl_mm, isWaterTight, hsrCommon, isStrengthAssessment, zTop, out var ls_ext);

                // Tank partial fill is not included
                if (isPartiallyFilled && zl_mm > zTop)
                    pStatic = 0;

                var pValveValue = 0.0;
                // The valve pressure counts only when the load type is PRESSURE_VALVE and the
                // compartment has a valve that is both applicable and enabled.
                if (compLoad.LoadType == CompLoadTypeEnum.PRESSURE_VALVE && compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
                {
                    pValveValue = compLoad.PressureValveSettingS;
                }

                // The valve setting acts as a floor. For example, pStatic -5, ls_ext 2 and valve
                // 10 give max(7, 10) = 10. With no valve, a negative sum gives 0.
                Ptot = Math.Max(pStatic + ls_ext + pValveValue, Math.Max(pValveValue, 0));
                return true;
            }

            var ls3Result = 0.0;
            var ls4Result = 0.0;
            // Overfilling takes precedence over all scenario branches. HFO and DO tanks use the
            // ls_4 rule, and other tanks use ls_3 with the harbour valve setting.
            if (isOverfilling)
            {
                if (compData.Type == CSRCompartmentTypeEnum.HFO || compData.Type == CSRCompartmentTypeEnum.DO)
                {
                    P_ls_4_Param_OK(client, compData, hsrCommon, compLoad, zl_mm, isWaterTight, isStrengthAssessment, zTop, out ls4Result);
                    Ptot = Math.Max(ls4Result, 0);
                }
                else
                {
                    var pApplied = compLoad.PressureValveSettingS_Harbour;
                    P_ls_3_Param_OK(client, shipHM, compData, hsrCommon, compLoad, zl_mm, isWaterTight, loadScenario, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, isStrengthAssessment, zTop, pApplied, out ls3Result);
                    Ptot = Math.Max(ls3Result, 0);
                }
                return true;
            }

            var some_row_for_accidental_tanks = IsAccidentalFlooding(shipHM, loadScenario, compLoad.LoadingCondition.CsisLoadingCondition, compLoad);

            // This branch applies only to accidental-flooding rows with a valve, vent, overflow or
            // horizontal-table load type, and it always passes scenario 1 to ls_3. Because
            // MinimumInternalPressure ignores HORIZONTAL_TABLE, that type gets a floor of 0.
            if (some_row_for_accidental_tanks && (compLoad.LoadType == CompLoadTypeEnum.PRESSURE_VALVE || compLoad.LoadType == CompLoadTypeEnum.VENT_PIPE || compLoad.LoadType == CompLoadTypeEnum.OVER_FLOW_PIPE || compLoad.LoadType == CompLoadTypeEnum.HORIZONTAL_TABLE))
            {
                var pApplied = compLoad.PressureValveSettingS;
                P_ls_3_Param_OK(client, shipHM, compData, hsrCommon, compLoad, zl_mm, isWaterTight, 1, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, isStrengthAssessment, zTop , pApplied, out ls3Result);
                // The x coordinate is shifted by (Lbp - L) before it is measured from xRef, and
                // yl_mm is converted to metres. The two acceleration terms are then scaled by the
                // load density.
                var ls_ext_P = compLoad.Density * (aX * (xRef - (x_dist_m - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L))) + aY * (yRef - yl_mm / 1000));
                Ptot = Math.Max(ls3Result + ls_ext_P, MinimumInternalPressure(compData, compLoad, pApplied));
                return true;
            }
            // Any accidental row not caught above also lands here. If either helper returns false,
            // execution falls through to the later scenario checks instead of returning.
            if (loadScenario == 2 || loadScenario == 12 || loadScenario == 13 || loadScenario == 15 || loadScenario == 3 || loadScenario == 16 || some_row_for_accidental_tanks)
            {
                var ls2 = loadScenario;
                // Scenarios 3 and 16 are passed to P_ls_1 as scenario 2, while Pld_Param_OK still
                // receives the original number.
                if (loadScenario == 3 || loadScenario == 16)
                    ls2 = 2;
                var pVAPP = compLoad.PressureValveSettingS;
                if (Pld_Param_OK(client, shipHM, compData, hsrCommon, compLoad, x_dist_m, yl_mm, zl_mm, aX, aY, aZ, xRef, yRef, zRef, isWaterTight, loadScenario, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, hsrDesignLoads, isStrengthAssessment, isCurrentTank, isPartiallyFilled, out pStatic, out var pA0density, out var Avalue, out var Kc,
                    out var phiK,
                    out var ay,
                    out var cM,
                    out var a1)
                    && P_ls_1_Param_OK(client, compData, hsrCommon, compLoad, zl_mm, isWaterTight, ls2, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, isStrengthAssessment, zTop, pVAPP, out ls3Result))
                {
                    var Fld = compLoad.DensityFactorFcd;
                    // The static part is scaled by the load's density factor before ls_1 is added,
                    // and the result is floored by the valve minimum.
                    Ptot = Math.Max(Fld * pStatic + ls3Result, MinimumInternalPressure(compData, compLoad, pVAPP));
                    return true;
                }
            }

            if (loadScenario == 7 || loadScenario == 19)
            {
                // Cofferdams and voids skip the rule helper and use a hydrostatic head plus the
                // valve setting, when that setting applies.
                if (compData.Type == CSRCompartmentTypeEnum.Cofferdam || compData.Type == CSRCompartmentTypeEnum.Void_)
                {
                    var pVAPPv = 0.0;
                    if (compData.IsPressureValveApplicable && (compData.IsPressureValveEnabled))
                    {
                        pVAPPv = compLoad.PressureValveSettingS;
                    }

                    // A non-positive filling height falls back to the top of the compartment. For
                    // example, zTop 20000 mm gives 20 m, and zl 15000 mm then leaves a 5 m head,
                    // so density 1.025 gives about 1.025 × 9.81 × 5 ≈ 50.3 before the valve term.
                    var FillingHeight = compLoad.FillingHeight > 0 ? compLoad.FillingHeight : zTop / 1000;
                    var Ptot_v = compLoad.Density * 9.81 * (FillingHeight - zl_mm / 1000) + pVAPPv;

                    // A point above the filling height gives a negative head, so the result is
                    // floored at the valve setting or at zero.
                    Ptot = Math.Max(Ptot_v, Math.Max(pVAPPv, 0));

                    return true;
                }

                P_ls_ST_OK(client, shipHM, compData, compLoad, zl_mm, isWaterTight, loadScenario, isStrengthAssessment, out var ls7and19);
                
                Ptot = Math.Max(ls7and19, 0);
                return true;
            }

            if (loadScenario == 1 || loadScenario == 17 || loadScenario == 14)
            {
                // These harbour-type scenarios use the harbour valve setting both for ls_3 and for
                // the minimum floor.
                var pApplied = compLoad.PressureValveSettingS_Harbour;
                P_ls_3_Param_OK(client, shipHM, compData, hsrCommon, compLoad, zl_mm, isWaterTight, loadScenario, loadCaseNo, Tlc, iDisplLC, iAwLC, iKr, iGM, isStrengthAssessment, zTop, pApplied, out var ls3Result_loadScenario);
                Ptot = Math.Max(ls3Result_loadScenario, MinimumInternalPressure(compData, compLoad, pApplied));
                return true;
            }

            if (loadScenario == 4 || loadScenario == 18)
            {
                // P_fs_Param_OK writes Ptot directly, with no clamping here.
                P_fs_Param_OK(client, hsrCommon, Tlc, zl_mm, isWaterTight, compLoad, out Ptot);
                return true;
            }

            // Any scenario number not listed above, or a failed Pld/P_ls_1 pair outside those
            // scenarios, ends here with zero pressure and a false result.
            Ptot = 0;
            return false;
        }

        /// <summary>
        /// Returns the clamped valve setting as a lower bound, but only for valve, vent-pipe or
        /// overflow-pipe loads whose compartment valve is applicable and enabled. Every other case
        /// returns 0.
        /// </summary>
        private static double MinimumInternalPressure(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double Ppv)
        {
            if (compLoad.LoadType == CompLoadTypeEnum.PRESSURE_VALVE || compLoad.LoadType == CompLoadTypeEnum.VENT_PIPE || compLoad.LoadType == CompLoadTypeEnum.OVER_FLOW_PIPE)
            {
                if (compData.IsPressureValveApplicable && (compData.IsPressureValveEnabled))
                {
                    return Math.Max(Ppv, 0);
                }
            }

            return 0;
        }
    }
}
