using System;
using System.Linq;
using Allegro.Common;
using Allegro.Common.Collections;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Enums;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Utils.ApacManualModelebuilder;
using RuleInterfaces.MELVENIX_RV5.ProdArea;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using Allegro.Core;
using Allegro.Vault;
using Allegro.Common.Collections.Generic;
using Allegro.Unification;
using Allegro.Vault.JobCatalog;
using Allegro.TaskExecution.Errors;
using Allegro.Common.Collections.Evaluation;
using GALDALOR.BRIX.Rules.General;
using GALDALOR.BRIX.Rules.Exceptions;
using Allegro.Common.Extensions;
using System.Xml.XPath;
using Allegro.ExpressionParser;
using Allegro.RuleCatalog;
using Allegro.Logging;
using Allegro.Logging.Utility;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.ExternalPanelFEM;
using GALDALOR.BRIX.Utility;
using GALDALOR.BRIX.Comm;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Factories;
using GALDALOR.Nauticus.Hull.CsisModel.Script;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Compartment.DomainConcepts;
using GALDALOR.ShipRules.Compartment.DomainConcepts.Utilities;
using GALDALOR.ShipRules.Compartment.Model;
using GALDALOR.ShipRules.Compartment.Service;
using GALDALOR.ShipRules.Compartment.Service.Component;
using GALDALOR.ShipRules.RuleServices;
using GALDALOR.ShipRules.RuleServices.Criteria;
using GALDALOR.ShipRules.Utilities;
using Allegro.Taskflow;
using Allegro.Taskflow.Base;
using Allegro.Taskflow.Filters;
using Allegro.Taskflow.Reflection;
using Allegro.Taskflow.Utility;
using Allegro.Taskflow.Base.Fluent;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.ResultStructures;
using RuleInterfaces.MELVENIX_RV5.CriticalStructure.Utils.SubrutineCalculation;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Set to true the first time the rule runs and never reset in the code shown. Every rule
        /// method below has a flag like this.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch13_Welding_Welding_Fweld_CS_ImpactAndSlamming_Ok_Executed = false;
#endif
        // Rule Base Welding_fweld_CS_ImpactAndSlamming_Ok : Pt.3 Ch.13  Welding - Welding, "fweld=6*W/(A1*ReHSlot_/sqrt(3)+Aw*ReHEndConnection_)
        public bool Welding_fweld_CS_ImpactAndSlamming_Ok(double W, double A1, double Aw, double ReH_slot, double ReH_endCon, out double fweld)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            // Tracing is active only at the Defects service level. Without rts, EnterPredicate and
            // ExitPredicate are skipped entirely.
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "W", "A1", "Aw", "ReH_slot", "ReH_endCon" }, new object[] { W, A1, Aw, ReH_slot, ReH_endCon });
            }
            fweld = default(double);
            double inverseSlotLength = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch13_Welding_Welding_Fweld_CS_ImpactAndSlamming_Ok_Executed = true;
            try
            {
                // This is the slot yield divided by sqrt(3), the shear-yield form, despite the
                // variable name. For example, 355/1.732 gives about 204.96.
                inverseSlotLength = (ReH_slot / System.Math.Sqrt(3.0));
                fweld = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            // This rule has no precondition, so it always reports true. The out value is what
            // callers must inspect.
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    // An exception here is logged rather than rethrown, and fweld keeps the 0.0
                    // set above.
                    fweld = ((6.0 * W) 
                                / ((A1 * inverseSlotLength) 
                                    + (Aw * ReH_endCon)));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "fweld" }, new object[] { fweld });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg2_Executed = false;
#endif
        // Rule Base Welding_tleg2 : Pt.3 Ch.13  Welding - Welding, Thickness of Fillet Welds
        public bool Welding_tleg2(double fC, double fyd, int weldingType, double fweld, RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCat, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double tasbuilt, double spacing, double lw, double tgap, double f, double sctr, double lweld, out double tleg)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "fC", "fyd", "weldingType", "fweld", "stiffenerCat", "stiffenerType", "tasbuilt", "spacing", "lw", "tgap", "f", "sctr", "lweld" }, new object[] { fC, fyd, weldingType, fweld, stiffenerCat, stiffenerType, tasbuilt, spacing, lw, tgap, f, sctr, lweld });
            }
            tleg = default(double);
            double f1 = default(double);
            double f2 = default(double);
            double f3 = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg2_Executed = true;
            // Short-circuit evaluation applies: a later factor rule does not run, and its out
            // value stays at default, when an earlier one returns false.
            __result = ((this.Welding_f2_Ok(weldingType, tasbuilt, f, out f1) 
                        && this.Welding_tw_Ok(stiffenerCat, stiffenerType, tasbuilt, out f2)) 
                        && this.Welding_f3_Ok(weldingType, spacing, lw, sctr, lweld, out f3));
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    tleg = (((((fyd 
                                * fC) 
                                * fweld) 
                                * f1) 
                                * f3) 
                                * f2);
                    // The gap allowance is added after the factors are multiplied, so it is never
                    // scaled by them.
                    tleg = (tleg + tgap);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "tleg" }, new object[] { tleg });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch13_Welding_Welding_WeldReH_Limit_Ok_Executed = false;
#endif
        // Rule Base Welding_WeldReH_Limit_Ok : Pt.3 Ch.13  Welding - Welding, Minimum Weld Yield Stress
        public bool Welding_WeldReH_Limit_Ok(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, double ReH, double tensileRm, string materialName, out double ReHWeld_limit)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "materialType", "ReH", "tensileRm", "materialName" }, new object[] { materialType, ReH, tensileRm, materialName });
            }
            ReHWeld_limit = default(double);
            double materialFactor = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch13_Welding_Welding_WeldReH_Limit_Ok_Executed = true;
            try
            {
                materialFactor = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            // When the material factor rule fails, ReHWeld_limit stays 0 and the rule returns
            // false.
            __result = this.MaterialFactor_k_OK(materialType, ReH, tensileRm, materialName, out materialFactor);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    // If k is 0, Math.Pow returns 0 and the division gives infinity; no exception
                    // is raised.
                    ReHWeld_limit = (371.0 
                                / System.Math.Pow(materialFactor, (2.0 / 3.0)));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "ReHWeld_limit" }, new object[] { ReHWeld_limit });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch13_Welding_Welding_RoundThicknessToQuarterMM_Executed = false;
#endif
        // Rule Base Welding_RoundThicknessToQuarterMM : Pt.3 Ch.13  Welding - Welding, Thickness Rounded to Quarter of MM
        public bool Welding_RoundThicknessToQuarterMM(double thickness, out double roundedThickness)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "thickness" }, new object[] { thickness });
            }
            roundedThickness = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch13_Welding_Welding_RoundThicknessToQuarterMM_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    // AwayFromZero decides exact midpoints. For example, 5.125 becomes 20.5,
                    // rounds to 21, and returns 5.25. Banker's rounding would give 5.0.
                    roundedThickness = (System.Math.Round((4 * thickness), System.MidpointRounding.AwayFromZero) 
                                / 4.0);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "roundedThickness" }, new object[] { roundedThickness });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tthroat_Executed = false;
#endif
        // Rule Base Welding_tthroat : Pt.3 Ch.13  Welding - Welding, Throat thickness
        public bool Welding_tthroat(double tleg, out double tthroat)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "tleg" }, new object[] { tleg });
            }
            tthroat = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch13_Welding_Welding_Tthroat_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    tthroat = (tleg / System.Math.Sqrt(2.0));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "tthroat" }, new object[] { tthroat });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TotalLoad_W_Ok_Executed = false;
#endif
        // Rule Base CS_totalLoad_W_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Total Load
        public bool CS_totalLoad_W_Ok(double P1, double small_s1, double Capt_S1, double P2, double small_s2, double Capt_S2, double phi_w_degrees, double phi_w2_degrees, out double W)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "P1", "small_s1", "Capt_S1", "P2", "small_s2", "Capt_S2", "phi_w_degrees", "phi_w2_degrees" }, new object[] { P1, small_s1, Capt_S1, P2, small_s2, Capt_S2, phi_w_degrees, phi_w2_degrees });
            }
            W = default(double);
            double phi_wRad = default(double);
            double phi_w2Rad = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TotalLoad_W_Ok_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    // If weld angle >= 75 deg, weld angle is taken as 90 deg
                    if ((phi_w_degrees >= 75))
                    {
                        phi_w_degrees = 90;
                    }
                    if ((phi_w2_degrees >= 75))
                    {
                        phi_w2_degrees = 90;
                    }
                    phi_wRad = ((phi_w_degrees * System.Math.PI) 
                                / 180);
                    phi_w2Rad = ((phi_w2_degrees * System.Math.PI) 
                                / 180);
                    // Abs means the sign of the pressure never reduces the load. Dividing s by
                    // 2000 suggests s in mm and S in m. For example, P=100, s=800 and S=3.0 give
                    // 100*800*2.6 = 208000 per side.
                    W = ((System.Math.Abs(P1) * small_s1) 
                                * (Capt_S1 - (small_s1 / 2000.0)));
                    W = (W + ((System.Math.Abs(P2) * small_s2) 
                                * (Capt_S2 - (small_s2 / 2000.0))));
                    // With both sides as in the example, 416000/1000 = 416, and divided by 2*1*1
                    // this gives W = 208. A zero angle makes the sine zero and the result
                    // infinite.
                    W = ((W / 1000) 
                                / ((2 
                                * System.Math.Sin(phi_wRad)) * System.Math.Sin(phi_w2Rad)));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "W" }, new object[] { W });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Alpha_A_Ok_Executed = false;
#endif
        // Rule Base CS_Alpha_a_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Alpha_a
        public bool CS_Alpha_a_Ok(double small_s1, double Capt_S1, double small_s2, double Capt_S2, out double Alpha_a)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "small_s1", "Capt_S1", "small_s2", "Capt_S2" }, new object[] { small_s1, Capt_S1, small_s2, Capt_S2 });
            }
            Alpha_a = default(double);
            double small_s = default(double);
            double Capt_S = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Alpha_A_Ok_Executed = true;
            try
            {
                // Both sides are averaged before use, so an uneven pair is treated as its mean.
                small_s = ((small_s1 + small_s2) / 2.0);
                Capt_S = ((Capt_S1 + Capt_S2) / 2.0);
                Alpha_a = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = (Capt_S > 0.0);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    Alpha_a = ((small_s / 1000) 
                                / Capt_S);
                    // For example, s=800 and S=3.0 give 0.267, which is capped to 0.25.
                    Alpha_a = (System.Math.Min(Alpha_a, 0.25));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "Alpha_a" }, new object[] { Alpha_a });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W1_Ok_Executed = false;
#endif
        // Rule Base CS_W1_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Shape Coefficient fc, W1 part
        public bool CS_W1_Ok(bool IsConnected, bool IsSymmetrical, RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, double W, double Alpha_a, double A1, double Aw, double ld, double lc, out double fc, out double W1)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "IsConnected", "IsSymmetrical", "SlotType", "W", "Alpha_a", "A1", "Aw", "ld", "lc" }, new object[] { IsConnected, IsSymmetrical, SlotType, W, Alpha_a, A1, Aw, ld, lc });
            }
            fc = default(double);
            W1 = default(double);
            double ls = default(double);
            double W1_denom = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W1_Ok_Executed = true;
            try
            {
                ls = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            // The || lets an unconnected slot pass even if the ls or fc sub-rules fail. Their out
            // values may then be defaults, but they are unused on that path.
            __result = ((this.CS_ls_Ok(SlotType, ld, lc, out ls) 
                        && this.ConnectionStrength_fc_ok(IsSymmetrical, Aw, ls, out fc)) 
                        || (IsConnected == false));
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    if ((IsConnected 
                                == true))
                    {
                        W1_denom = (((4 * fc) 
                                    * Aw) 
                                    + A1);
                        // A zero denominator sends the whole load to W1 instead of dividing by
                        // zero.
                        if ((W1_denom 
                                    == 0))
                        {
                            W1 = W;
                        }
                        else
                        {
                            W1 = (W 
                                        * (Alpha_a + (A1 / W1_denom)));
                        }
                    }
                    else
                    {
                        W1 = W;
                    }
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "fc", "W1" }, new object[] { fc, W1 });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_F1_Ok_Executed = false;
#endif
        // Rule Base CS_f1_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Modified excentricity to connection with Asynchronous slot/stiffeners
        public bool CS_f1_Ok(bool IsSymmetrical, double w, out double f1)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "IsSymmetrical", "w" }, new object[] { IsSymmetrical, w });
            }
            f1 = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_F1_Ok_Executed = true;
            try
            {
                f1 = 1.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    if ((IsSymmetrical == true))
                    {
                        f1 = 1.0;
                    }
                    else
                    {
                        // For an asymmetric connection with w <= 0, f1 stays at the 1.0 preset
                        // above.
                        if ((w > 0))
                        {
                            f1 = (System.Math.Min((140 / w), 1.0));
                        }
                    }
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "f1" }, new object[] { f1 });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W2_Ok_Executed = false;
#endif
        // Rule Base CS_W2_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Shape Coefficient fc, W2 part
        public bool CS_W2_Ok(bool IsConnected, bool IsSymmetrical, RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, double W, double Alpha_a, double A1, double Aw, double ld, double lc, out double W2)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "IsConnected", "IsSymmetrical", "SlotType", "W", "Alpha_a", "A1", "Aw", "ld", "lc" }, new object[] { IsConnected, IsSymmetrical, SlotType, W, Alpha_a, A1, Aw, ld, lc });
            }
            W2 = default(double);
            double fc = default(double);
            double ls = default(double);
            double W2_denom = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W2_Ok_Executed = true;
            try
            {
                fc = 0.0;
                ls = 0.0;
                W2 = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = (this.CS_ls_Ok(SlotType, ld, lc, out ls) 
                        && this.ConnectionStrength_fc_ok(IsSymmetrical, Aw, ls, out fc));
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    if ((IsConnected == true))
                    {
                        W2_denom = (((4 * fc) 
                                    * Aw) 
                                    + A1);
                        // A zero denominator gives W2 = 0, which matches W1 = W in CS_W1_Ok.
                        if ((W2_denom == 0))
                        {
                            W2 = 0;
                        }
                        else
                        {
                            W2 = (W 
                                        * ((1 - Alpha_a) 
                                        - (A1 / W2_denom)));
                        }
                    }
                    else
                    {
                        W2 = 0.0;
                    }
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "W2" }, new object[] { W2 });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaW_Ok_Executed = false;
#endif
        // Rule Base CS_SigmaW_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Sigma_W
        public bool CS_SigmaW_Ok(double W2, double Aw, out double SigmaW)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "W2", "Aw" }, new object[] { W2, Aw });
            }
            SigmaW = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaW_Ok_Executed = true;
            try
            {
                SigmaW = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = (Aw != 0);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    SigmaW = ((10 * W2) 
                                / Aw);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "SigmaW" }, new object[] { SigmaW });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaWc_Ok_Executed = false;
#endif
        // Rule Base CS_SigmaWc_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Sigma_Wc
        public bool CS_SigmaWc_Ok(double W2, double Awc, out double SigmaWc)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "W2", "Awc" }, new object[] { W2, Awc });
            }
            SigmaWc = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaWc_Ok_Executed = true;
            try
            {
                SigmaWc = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = (Awc != 0);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    SigmaWc = ((10 * W2) 
                                / Awc);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "SigmaWc" }, new object[] { SigmaWc });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TauW_Ok_Executed = false;
#endif
        // Rule Base CS_TauW_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Tau_W
        public bool CS_TauW_Ok(double W1, double A1, out double TauW)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "W1", "A1" }, new object[] { W1, A1 });
            }
            TauW = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TauW_Ok_Executed = true;
            try
            {
                TauW = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = (A1 != 0);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    TauW = ((10 * W1) 
                                / A1);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "TauW" }, new object[] { TauW });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1_Ok_Executed = false;
#endif
        // Rule Base CS_A1_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Effective edge area of longitudinal stiffeners / Slot
        public bool CS_A1_Ok(RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, double A1d, double A1c, out double A1)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "SlotType", "A1d", "A1c" }, new object[] { SlotType, A1d, A1c });
            }
            A1 = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1_Ok_Executed = true;
            try
            {
                A1 = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    if ((SlotType == EnumSlotType.SLSA) 
                                || (SlotType == EnumSlotType.SLSS))
                    {
                        A1 = (2 
                                    * A1d);
                    }
                    else
                    {
                        if ((SlotType == EnumSlotType.SLAA) 
                                    || (SlotType == EnumSlotType.SLAS))
                        {
                            A1 = (2 
                                        * A1c);
                        }
                        else
                        {
                            A1 = (A1d + A1c);
                        }
                    }
                    if ((A1 < 0))
                    {
                        A1 = 0;
                    }
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "A1" }, new object[] { A1 });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1d_Ok_Executed = false;
#endif
        // Rule Base CS_A1d_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, A1d, Effective edge area design slot
        public bool CS_A1d_Ok(double ld, double tw, out double A1d)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "ld", "tw" }, new object[] { ld, tw });
            }
            A1d = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1d_Ok_Executed = true;
            try
            {
                A1d = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    A1d = (System.Math.Max(((ld * tw) 
                                    / 100), 0));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "A1d" }, new object[] { A1d });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1c_Ok_Executed = false;
#endif
        // Rule Base CS_A1c_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, A1c, Effective edge area connection
        public bool CS_A1c_Ok(bool IsSymmetrical, double w, double lc, double tc, double tw, double tw_adj, out double A1c, out double f1)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "IsSymmetrical", "w", "lc", "tc", "tw", "tw_adj" }, new object[] { IsSymmetrical, w, lc, tc, tw, tw_adj });
            }
            A1c = default(double);
            f1 = default(double);
            double tc_temp = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1c_Ok_Executed = true;
            try
            {
                f1 = 0.0;
                A1c = 0.0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = this.CS_f1_Ok(IsSymmetrical, w, out f1);
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    // The connection thickness is floored at 0.75 of the web thickness. For
                    // example, tc=8 and tw=12 give 9. With f1=1 and lc=100, that gives A1c = 9.
                    tc_temp = (System.Math.Max(tc, (0.75 * tw)));
                    A1c = (System.Math.Max((((f1 * lc) 
                                    * tc_temp) / 100), 0));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "A1c", "f1" }, new object[] { A1c, f1 });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Ls_Ok_Executed = false;
#endif
        // Rule Base CS_ls_Ok : Pt.3 Ch.6 Sec.7 Connection Strength, Length of longitudinal stiffeners / Slot
        public bool CS_ls_Ok(RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, double ld, double lc, out double ls)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "SlotType", "ld", "lc" }, new object[] { SlotType, ld, lc });
            }
            ls = default(double);
            // Initializations
            OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Ls_Ok_Executed = true;
            try
            {
                ls = 0;
            }
            catch (System.Exception ruleActionsException)
            {
                this._PreActionExceptionLog(ruleActionsException);
            }
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    if (((SlotType == EnumSlotType.SLSA) 
                                || ((SlotType == EnumSlotType.CSSA) 
                                || ((SlotType == EnumSlotType.SLSS) 
                                || (SlotType == EnumSlotType.CSSS)))))
                    {
                        ls = ld;
                    }
                    else
                    {
                        if (((SlotType == EnumSlotType.SLAA) 
                                    || (SlotType == EnumSlotType.SLAS)))
                        {
                            ls = lc;
                        }
                        else
                        {
                            ls = ((lc + ld) 
                                        / 2);
                        }
                    }
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "ls" }, new object[] { ls });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed = false;
#endif
        // Rule Base MachineryRequiredOutputInkWRule : Pt.6 Ch.6 Sec.1 Basic Ice Class - System design load scenario for open water and ice conditions  , See if ship complies with Bollard pull requirement.  Bollard pull machinery requirement Polar class, Arc 1-4 with capable of self propulsion Arc 1-4 . Stern First Ice Operation
        public bool MachineryRequiredOutputInkWRule(GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, bool forUpperIceWaterLine, out double machineryMinPower)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipData", "forUpperIceWaterLine" }, new object[] { shipData, forUpperIceWaterLine });
            }
            machineryMinPower = default(double);
            // Initializations
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    machineryMinPower = GALDALOR.ShipRules.Common.IceClassRulesMachinery.MachineryRequiredOutputInkW(shipData, forUpperIceWaterLine);
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "machineryMinPower" }, new object[] { machineryMinPower });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IcePressureBalticRule_Executed = false;
#endif
        // Rule Base IcePressureBalticRule : Pt.6 Ch.6 Sec.2 Baltic Ice Class - Ice load, Ice Pressure balt
        public bool IcePressureBalticRule(GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, int iceClass, GALDALOR.ShipRules.Common.IceBeltRegion iceBelt, double shipDisplacement, double minMachineryPower, double actMachineryPower, bool isTransverse, double spacing, double span, GALDALOR.ShipRules.Common.IceClassStructureType structure, out double icePressure, out double Ps, out double cd, out double c1, out double ca, out double k1, out double a1, out double b1, out double la)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipData", "iceClass", "iceBelt", "shipDisplacement", "minMachineryPower", "actMachineryPower", "isTransverse", "spacing", "span", "structure" }, new object[] { shipData, iceClass, iceBelt, shipDisplacement, minMachineryPower, actMachineryPower, isTransverse, spacing, span, structure });
            }
            icePressure = default(double);
            Ps = default(double);
            cd = default(double);
            c1 = default(double);
            ca = default(double);
            k1 = default(double);
            a1 = default(double);
            b1 = default(double);
            la = default(double);
            // Initializations
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IcePressureBalticRule_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "icePressure", "Ps", "cd", "c1", "ca", "k1", "a1", "b1", "la" }, new object[] { icePressure, Ps, cd, c1, ca, k1, a1, b1, la });
            }
            return __result;
        }
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        private static bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticPlateRequirementRule_Executed = false;
#endif
        // Rule Base IceBalticPlateRequirementRule : Pt.6 Ch.6 Sec.2 Baltic Ice Class - Ice load, Plate requirement
        public bool IceBalticPlateRequirementRule(int iceClass, bool isTransverse, double spacing, double pressure, double yieldReH, double tcInMillimeter, Allegro.TaskExecution.RuleErrorList errList, out double t_req)
        {
            bool __result = default(bool);
            if (((this.rts != null) 
                        && this.rts.ExhaustiveEvaluation))
            {
            }
            bool rtsTrace = ((this.rts != null) 
                        && (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Defects));
            if (rtsTrace)
            {
                this.rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "iceClass", "isTransverse", "spacing", "pressure", "yieldReH", "tcInMillimeter", "errList" }, new object[] { iceClass, isTransverse, spacing, pressure, yieldReH, tcInMillimeter, errList });
            }
            t_req = default(double);
            int ruleSetId = default(int);
            // Initializations
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticPlateRequirementRule_Executed = true;
            __result = true;
            if (__result)
            {
                if (rtsTrace)
                {
                    this._TrueLog();
                }
                try
                {
                    ruleSetId = 202107;
                    t_req = GALDALOR.ShipRules.Common.IceClassStructuralRequirements.IceBalticPlateRequirement(iceClass, isTransverse, spacing, pressure, yieldReH, tcInMillimeter, ruleSetId, ((GALDALOR.Common.MessageLog)(errList)));
                }
                catch (System.Exception ruleActionsException)
                {
                    this._TrueActionExceptionLog(ruleActionsException);
                }
            }
            else if (!__result)
            {
                if (rtsTrace)
                {
                    this._FalseLog();
                }
                __result = false;
            }
            if (rtsTrace)
            {
                this.rts.ExitPredicate(new string[] { "t_req" }, new object[] { t_req });
            }
            return __result;
        }
    }
}
