/*
 * Adjusts a transverse stiffener span whose net flange thickness is below the rounded required
 * minimum. For flatbar, TBulb and TBracket types it limits the outstanding flange breadth and
 * recomputes the net and gross section modulus for that flange. It writes those moduli into the
 * span's non-racking yielding results. RunLinkCompiled calls the steps in a fixed order and passes
 * its locals by ref, so the initial values, b_f_out_max, the governing Z_min, the flag and the new
 * moduli flow from one step to the next. The span's plate width and net thickness are set only
 * while the new properties are computed, then reset to zero. When the new net modulus exceeds
 * Z_min, ISS.t_f_min is lowered to the span's net flange thickness.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Hull = GALDALOR.Nauticus.Hull.Model.Hull;

namespace Scripting
{
    /// <summary>
    /// Adjust transverse stiffener flange due to local stability or shear soft heel condition, MELVENIX-RV-C201:2021
    /// Short description:
    /// Adjust transverse stiffener flange due to local stability or shear soft heel condition, MELVENIX-RV-C201:2021
    /// </summary>
    public class CCalneFen_AdjustBfOutTrvStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every access returns the shared AllRuleBases.Instance, so all steps read the same rule
        /// set.
        /// </summary>
        public static Scripting.AllRuleBases Rules
        {
            get
            {
                return Scripting.AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Gives each output of RunLinkCompiled its starting value, including resetting
        /// specialWB3_tres_Z to false. Z_min starts at -1000 so that the max search later replaces
        /// it with any real Z_min_net.
        /// </summary>
        public static System.Boolean Variables3458d404_ef68_4d44_8e6d_25f27fcaad65(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref System.Double t_f_min, ref System.Double b_f_out_max, ref System.Int32 iTem, ref System.Int32 iC, ref System.Double Z_min, ref System.Double b_eff_ye, ref System.Double b_f_orig, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, ref System.Boolean specialWB3_tres_Z, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // The rounded result becomes the threshold that the span's net flange thickness is
            // tested against; ISS.t_f_min is not changed here.
            Rules.RoundThicknessToHalfMM(ISS.t_f_min, out t_f_min);
            b_f_out_max = 0;
            iTem = 0;
            iC = 0;
            Z_min = -1000;
            b_eff_ye = 0;
            b_f_orig = 0;
            Z_act_net_bfoutmax = 0;
            Z_act_grs_bfoutmax = 0;
            specialWB3_tres_Z = false;
            return true;
        }
        /// <summary>
        /// Gets the permitted outstanding flange breadth from the stiffener type, the
        /// non-continuous-flanges-with-end-brackets flag, the span's net flange thickness and R_eH
        /// of the stiffener. This breadth is later widened into a full flange breadth.
        /// </summary>
        public static System.Boolean Calculate_b_f_out_maxed62a19b_aeaa_4be4_8eb1_137acbf966f4(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref System.Double b_f_out_max, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            Rules.b_f_out_max_OK(ISS.StiffenerType, ISS.NonContStraightFlangesWithEndBrackets, pcStiffenerSpan.FlangeThicknessNet, ISS.R_eH_stiffener, out b_f_out_max);
            return true;
        }
        /// <summary>
        /// Walks the span's yielding results and keeps the largest Z_min_net, skipping both racking
        /// scenarios by string comparison of their enum names. Example: non-racking values 300, 420
        /// and 380 give Z_min 420. An empty list, or one with only racking results, leaves Z_min at
        /// -1000 and the flag false.
        /// </summary>
        public static System.Boolean Get_calculated_Z_mina845287c_48c9_46ac_887d_4daccbce52e3(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref System.Int32 iTem, ref System.Int32 iC, ref System.Double Z_min, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult, ref System.Boolean specialWB3_tres_Z, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            iTem = pcStiffenerSpan.YieldingResults.Count;
            Z_min = -1000;
            specialWB3_tres_Z = false;
            iC = 0;
            while (iC < iTem)
            {
                stiffenerYieldingResult = ((RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)(pcStiffenerSpan.YieldingResults[iC]));
                if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingALongSea.ToString())
                {
                    if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingATransverseSea.ToString())
                    {
                        // The comparison is strict, so when several results share the maximum, the
                        // first one decides the flag.
                        if (Z_min < stiffenerYieldingResult.Z_min_net)
                        {
                            Z_min = stiffenerYieldingResult.Z_min_net;
                            // The flag records whether the governing result's actual net modulus
                            // equals the span's ActualTresSectionModulusYielding within 0.0001. It
                            // is passed to GetNetPropertiesForNewFlange.
                            specialWB3_tres_Z = ((System.Math.Abs((stiffenerYieldingResult.Z_act_net - pcStiffenerSpan.ActualTresSectionModulusYielding))) < 0.0001);
                        }
                    }
                }
                iC = (iC + 1);
            }
            return true;
        }
        /// <summary>
        /// Derives the full flange breadth b_f_new and the effective plate width. It then gets the
        /// span's net properties for that flange and keeps the governing net modulus and the gross
        /// modulus. b_f_orig records the current flange breadth.
        /// </summary>
        public static System.Boolean Calculate_Z_act_based_on_b_f_out_max4204eb31_0a1e_49f5_90ec_f17ac660d0cb(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref System.Double b_f_out_max, ref System.Double b_eff_ye, ref System.Double b_f_orig, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, ref System.Boolean specialWB3_tres_Z, ref System.Double b_f_new, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netAdjustedProp, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // The span length is divided by 1000 before it is passed, and the first argument is
            // fixed to true.
            Rules.b_eff_ye_OK(true, pcStiffenerSpan.Span / 1000, pcStiffenerSpan.Spacing, pcStiffenerSpan.AttachedPlating.NetThickness, out b_eff_ye);
            b_f_orig = pcStiffenerSpan.FlangeBreadth;
            // For TBulb and TBracket types the flange extends to one side, so b_f_out_max is added
            // once to the web thickness, plus 12 when StType is 35. Any other type, only Flatbar
            // given the caller's filter, uses twice b_f_out_max. Example: b_f_out_max 80 and web
            // 10 give 90, 102 or 170.
            if (ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBulb || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketNonTight || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketTight)
            {
                if (pcStiffenerSpan.StType == 35)
                {
                    b_f_new = b_f_out_max + pcStiffenerSpan.WebThickness + 12;
                }
                else
                {
                    b_f_new = b_f_out_max + pcStiffenerSpan.WebThickness;
                }
            }
            else
            {
                b_f_new = 2 * b_f_out_max + pcStiffenerSpan.WebThickness;
            }
            // The plate width and thicknesses are placed on the span before
            // GetNetPropertiesForNewFlange and the gross modulus are read.
            pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
            pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;
            pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;
            netAdjustedProp = pcStiffenerSpan.GetNetPropertiesForNewFlange(b_f_new, specialWB3_tres_Z);
            // The smaller of the bottom and top net moduli is taken; for example, 450 and 380 give
            // 380.
            Z_act_net_bfoutmax = System.Math.Min(netAdjustedProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth, netAdjustedProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth);
            // This is read before the plate fields are cleared on the next lines.
            Z_act_grs_bfoutmax = pcStiffenerSpan.GrossSectionModulusPlateEffectiveWidth;
            // Clears the temporary width and net thickness. PlateGrossThickness keeps the value
            // assigned above.
            pcStiffenerSpan.PlateEffectiveWidth = 0;
            pcStiffenerSpan.PlateNetThickness = 0;
            return true;
        }
        /// <summary>
        /// Stores b_f_out_max on ISS. It then replaces Z_act_net and Z_act_gross in every
        /// non-racking yielding result of the span with the moduli for the narrowed flange. Racking
        /// results are left as they were. Because RunLinkCompiled calls this before the Z_min test,
        /// these writes remain even when the test fails.
        /// </summary>
        public static System.Boolean Set_reduced_section_modulusc8e26966_358b_4ed1_bb54_42fdc94f1d31(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref System.Double b_f_out_max, ref System.Int32 iTem, ref System.Int32 iC, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            ISS.b_f_out = b_f_out_max;
            iTem = pcStiffenerSpan.YieldingResults.Count;
            iC = 0;
            while (iC < iTem)
            {
                stiffenerYieldingResult = ((RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)(pcStiffenerSpan.YieldingResults[iC]));
                if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingALongSea.ToString())
                {
                    if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingATransverseSea.ToString())
                    {
                        stiffenerYieldingResult.Z_act_net = Z_act_net_bfoutmax;
                        stiffenerYieldingResult.Z_act_gross = Z_act_grs_bfoutmax;
                    }
                }
                iC = (iC + 1);
            }
            return true;
        }
        /// <summary>
        /// On the passing branch, ISS.t_f_min is set to the span's net flange thickness. The
        /// t_f_min parameter is not read.
        /// </summary>
        public static System.Boolean Status_OK4ccf77e9_7cbe_4eb4_a421_1e2cc0adca8d(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref System.Double t_f_min, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            ISS.t_f_min = pcStiffenerSpan.FlangeThicknessNet;
            return true;
        }
        /// <summary>
        /// On the failing branch it changes nothing and returns true, so ISS.t_f_min keeps its
        /// requirement.
        /// </summary>
        public static System.Boolean Status_NOT_OK8e604ed6_e4d4_4615_9066_9699b8b76551(GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            return true;
        }
        /// <summary>
        /// Each step returns true and those returns are ignored, so this returns true in every
        /// path. Results are seen only through changes to ISS, the span and its yielding results.
        /// </summary>
        public static System.Boolean RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // A null Service is replaced by GlobalService.
            Service = (Service ?? GlobalService);
            var RuleBase_Model_Thickness_t_f_min = 0.0;    // Output
            var GALDALOR_Brix_Units_Length_b_f_out_max = 0.0;    // Output
            var iTem = 0;    // Output
            var iC = 0;    // Output
            var Z_min = 0.0;    // Output
            var MELVENIX_ShipRules_RuleInterfaces_MELVENIX_RV5_StiffenerYieldingResults_stiffenerYieldingResult = default(RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults);   // Output
            var GALDALOR_Brix_Units_Width_b_eff_ye = 0.0;    // Output
            var GALDALOR_Brix_Units_Length_b_f_orig = 0.0;    // Output
            var Z_act_net_bfoutmax = 0.0;    // Output
            var Z_act_grs_bfoutmax = 0.0;    // Output
            var specialWB3_tres_Z = false;    // Output
            Variables3458d404_ef68_4d44_8e6d_25f27fcaad65(ref ISS, ref RuleBase_Model_Thickness_t_f_min, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref iTem, ref iC, ref Z_min, ref GALDALOR_Brix_Units_Width_b_eff_ye, ref GALDALOR_Brix_Units_Length_b_f_orig, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, ref specialWB3_tres_Z, Service);
            // The span is adjusted only when its net flange thickness is below the rounded
            // minimum; otherwise no output changes.
            if ((pcStiffenerSpan.FlangeThicknessNet < RuleBase_Model_Thickness_t_f_min))
            {
                // Stiffener types outside these four are skipped even when the flange is too thin.
                if ((ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBulb || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketNonTight || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketTight))
                {
                    var GALDALOR_Brix_Units_Length_b_f_new = 0.0;    // Output
                    var OBBEBEX_ShipRules_PanelCalcComponent_SectionVariableProperties_netAdjustedProp = default(OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties);    // Output
                    Calculate_b_f_out_maxed62a19b_aeaa_4be4_8eb1_137acbf966f4(ref ISS, ref pcStiffenerSpan, ref GALDALOR_Brix_Units_Length_b_f_out_max, Service);
                    Get_calculated_Z_mina845287c_48c9_46ac_887d_4daccbce52e3(ref pcStiffenerSpan, ref iTem, ref iC, ref Z_min, ref MELVENIX_ShipRules_RuleInterfaces_MELVENIX_RV5_StiffenerYieldingResults_stiffenerYieldingResult, ref specialWB3_tres_Z, Service);
                    Calculate_Z_act_based_on_b_f_out_max4204eb31_0a1e_49f5_90ec_f17ac660d0cb(ref ISS, ref pcStiffenerSpan, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref GALDALOR_Brix_Units_Width_b_eff_ye, ref GALDALOR_Brix_Units_Length_b_f_orig, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, ref specialWB3_tres_Z, ref GALDALOR_Brix_Units_Length_b_f_new, ref OBBEBEX_ShipRules_PanelCalcComponent_SectionVariableProperties_netAdjustedProp, Service);
                    // This runs before the comparison below, so the yielding results already hold
                    // the new moduli whichever branch follows.
                    Set_reduced_section_modulusc8e26966_358b_4ed1_bb54_42fdc94f1d31(ref ISS, ref pcStiffenerSpan, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref iTem, ref iC, ref MELVENIX_ShipRules_RuleInterfaces_MELVENIX_RV5_StiffenerYieldingResults_stiffenerYieldingResult, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, Service);
                    // The comparison is strict, so a new modulus equal to Z_min fails. Example:
                    // Z_min 350 with a new modulus of 380 passes. If no non-racking results exist,
                    // Z_min is still -1000 and any modulus above it passes.
                    if ((Z_min < Z_act_net_bfoutmax))
                    {
                        Status_OK4ccf77e9_7cbe_4eb4_a421_1e2cc0adca8d(ref ISS, ref pcStiffenerSpan, ref RuleBase_Model_Thickness_t_f_min, Service);
                    }
                    else
                    {
                        Status_NOT_OK8e604ed6_e4d4_4615_9066_9699b8b76551(Service);
                    }
                }
            }
            return true;
        }
    }
}
