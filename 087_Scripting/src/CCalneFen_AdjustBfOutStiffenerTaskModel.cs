/*
 * Checks a stiffener whose net flange thickness is below the rounded required minimum. For
 * flatbar, TBulb and TBracket types it limits the outstanding flange breadth and re-evaluates the
 * yielding section modulus for that narrower flange. RunLinkCompiled runs the steps in a fixed
 * order and passes its locals by ref, so each step's outputs feed the next: set initial values,
 * compute b_f_out_max, find the governing Z_min, compute moduli for the new flange, write them
 * into the yielding results, then compare. If the new net modulus exceeds Z_min, ISS.t_f_min is
 * lowered to the actual net flange thickness. The plate fields on prStiffener are set only while
 * the new properties are computed.
 */
namespace Scripting
{
    /// <summary>
    /// Adjust stiffener flange due to local stability or shear soft heel condition, MELVENIX-RV-C201:2021
    /// Short description:
    /// Adjust stiffener flange due to local stability or shear soft heel condition, MELVENIX-RV-C201:2021
    /// </summary>
    public class CCalneFen_AdjustBfOutStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every access returns the shared AllRuleBases.Instance, so all steps use the same rule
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
        /// Sets the starting values for RunLinkCompiled. Z_min starts at -1000, so any real
        /// Z_min_net found later replaces it. specialWB3_tres_Z is not a parameter here and keeps
        /// the caller's value.
        /// </summary>
        public static System.Boolean Variablescd274d91_db17_4865_97ae_e4a6b7d08ca0(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref System.Double t_f_min, ref System.Double b_f_out_max, ref System.Int32 iTem, ref System.Int32 iC, ref System.Double Z_min, ref System.Double b_eff_ye, ref System.Double b_f_orig, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // RunLinkCompiled compares the actual net flange thickness against this rounded value,
            // not against ISS.t_f_min itself.
            Rules.RoundThicknessToHalfMM(ISS.t_f_min, out t_f_min);
            b_f_out_max = 0;
            iTem = 0;
            iC = 0;
            Z_min = -1000;
            b_eff_ye = 0;
            b_f_orig = 0;
            Z_act_net_bfoutmax = 0;
            Z_act_grs_bfoutmax = 0;
            return true;
        }
        /// <summary>
        /// Gets the permitted outstanding flange breadth from the stiffener type, the
        /// non-continuous-flanges-with-end-brackets flag, the net flange thickness and R_eH of the
        /// stiffener.
        /// </summary>
        public static System.Boolean Calculate_b_f_out_max(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double b_f_out_max, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            Rules.b_f_out_max_OK(ISS.StiffenerType, ISS.NonContStraightFlangesWithEndBrackets, prStiffener.FlangeThicknessNet, ISS.R_eH_stiffener, out b_f_out_max);
            return true;
        }
        /// <summary>
        /// Scans every yielding result and keeps the largest Z_min_net. The two racking scenarios
        /// are skipped by comparing the enum names as strings. For example, non-racking results
        /// with Z_min_net 300, 420 and 380 give Z_min 420. With no results, or only racking ones,
        /// Z_min stays -1000 and the flag stays false.
        /// </summary>
        public static System.Boolean Get_calculated_Z_min(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Int32 iTem, ref System.Int32 iC, ref System.Double Z_min, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult, ref System.Boolean specialWB3_tres_Z, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            iTem = prStiffener.YieldingResults.Count;
            Z_min = -1000;
            specialWB3_tres_Z = false;
            iC = 0;
            while (iC < iTem)
            {
                stiffenerYieldingResult = ((RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)(prStiffener.YieldingResults[iC]));
                if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingALongSea.ToString())
                {
                    if (stiffenerYieldingResult.loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.RackingATransverseSea.ToString())
                    {
                        // The comparison is strict, so among equal maxima the first result found
                        // sets the flag.
                        if (Z_min < stiffenerYieldingResult.Z_min_net)
                        {
                            Z_min = stiffenerYieldingResult.Z_min_net;
                            // The flag is true when the governing result's actual net modulus
                            // matches ActualTresSectionModulusYielding within 0.0001. It is later
                            // passed to GetNetPropertiesForNewFlange.
                            specialWB3_tres_Z = ((System.Math.Abs((stiffenerYieldingResult.Z_act_net - prStiffener.ActualTresSectionModulusYielding))) < 0.0001);
                        }
                    }
                }
                iC = (iC + 1);
            }
            return true;
        }
        /// <summary>
        /// Builds the full flange breadth b_f_new from b_f_out_max. It then asks prStiffener for
        /// net section properties with that flange and the effective plate width b_eff_ye. b_f_orig
        /// records the current flange breadth.
        /// </summary>
        public static System.Boolean Calculate_Z_act_based_on_b_f_out_max(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double b_f_out_max, ref System.Double b_eff_ye, ref System.Double b_f_orig, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, ref System.Boolean specialWB3_tres_Z, ref System.Double b_f_new, ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netAdjustedProp, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // WebSpacing is divided by 1000 before it is passed, and the first argument is fixed
            // to true.
            Rules.b_eff_ye_OK(true, prStiffener.WebSpacing / 1000, prStiffener.Spacing, prStiffener.AttacedPlating.NetThickness, out b_eff_ye);
            b_f_orig = prStiffener.FlangeBreadth;
            // For TBulb and TBracket types the outstanding breadth is added once to the web
            // thickness. Any other type, which from RunLinkCompiled can only be Flatbar, gets it
            // on both sides. Example: b_f_out_max 80 and web 10 give 90, or 102 when StType is 35,
            // and 170 for the two-sided case.
            if (ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBulb || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketNonTight || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketTight)
            {
                if (prStiffener.Stiffener.Properties.StType == 35)
                {
                    b_f_new = b_f_out_max + prStiffener.WebThickness + 12;
                }
                else
                {
                    b_f_new = b_f_out_max + prStiffener.WebThickness;
                }
            }
            else
            {
                b_f_new = 2 * b_f_out_max + prStiffener.WebThickness;
            }
            // These plate fields are set before GetNetPropertiesForNewFlange and the gross modulus
            // are read.
            prStiffener.PlateEffectiveWidth = b_eff_ye;
            prStiffener.PlateNetThickness = prStiffener.AttacedPlating.NetThickness;
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;
            netAdjustedProp = prStiffener.GetNetPropertiesForNewFlange(b_f_new, specialWB3_tres_Z);
            // The smaller of the bottom and top net moduli governs; for example, 450 and 380 give
            // 380.
            Z_act_net_bfoutmax = System.Math.Min(netAdjustedProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth, netAdjustedProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth);
            // This is read before the plate fields are cleared below.
            Z_act_grs_bfoutmax = prStiffener.GrossSectionModulusPlateEffectiveWidth;
            // Clears the temporary plate width and net thickness. PlateGrossThickness keeps the
            // value set above.
            prStiffener.PlateEffectiveWidth = 0;
            prStiffener.PlateNetThickness = 0;
            return true;
        }
        /// <summary>
        /// Stores b_f_out_max on ISS. It then overwrites Z_act_net and Z_act_gross of every
        /// non-racking yielding result with the moduli for the narrowed flange. RunLinkCompiled
        /// calls this before the Z_min comparison, so the results change whether or not the check
        /// passes. Racking results keep their own values.
        /// </summary>
        public static System.Boolean Set_reduced_section_modulus(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double b_f_out_max, ref System.Int32 iTem, ref System.Int32 iC, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults stiffenerYieldingResult, ref System.Double Z_act_net_bfoutmax, ref System.Double Z_act_grs_bfoutmax, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            ISS.b_f_out = b_f_out_max;
            iTem = prStiffener.YieldingResults.Count;
            iC = 0;
            while (iC < iTem)
            {
                stiffenerYieldingResult = ((RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults)(prStiffener.YieldingResults[iC]));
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
        /// On the passing branch, the required minimum flange thickness on ISS becomes the actual
        /// net flange thickness. The t_f_min parameter is not read.
        /// </summary>
        public static System.Boolean Status_OK(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref System.Double t_f_min, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            ISS.t_f_min = prStiffener.FlangeThicknessNet;
            return true;
        }
        /// <summary>
        /// On the failing branch it returns true without changing anything, so ISS.t_f_min keeps
        /// its original requirement.
        /// </summary>
        public static System.Boolean Status_NOT_OK(GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            return true;
        }
        /// <summary>
        /// Every step returns true and those return values are ignored, so this always returns
        /// true. The outcome is carried only by changes to ISS, prStiffener and its yielding
        /// results.
        /// </summary>
        public static System.Boolean RunLinkCompiled(ref RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ISS, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service = default(GALDALOR.ShipRules.Common.IRuleService))
        {
            // A null Service falls back to GlobalService.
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
            Variablescd274d91_db17_4865_97ae_e4a6b7d08ca0(ref ISS, ref RuleBase_Model_Thickness_t_f_min, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref iTem, ref iC, ref Z_min, ref GALDALOR_Brix_Units_Width_b_eff_ye, ref GALDALOR_Brix_Units_Length_b_f_orig, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, Service);
            // The adjustment happens only when the net flange thickness is below the rounded
            // minimum; otherwise nothing changes.
            if ((prStiffener.FlangeThicknessNet < RuleBase_Model_Thickness_t_f_min))
            {
                // Types other than these four are left untouched even when the flange is too thin.
                if ((ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flatbar || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBulb || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketNonTight || ISS.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.TBracketTight))
                {
                    var GALDALOR_Brix_Units_Length_b_f_new = 0.0;    // Output
                    var OBBEBEX_ShipRules_PanelCalcComponent_SectionVariableProperties_netAdjustedProp = default(OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties);    // Output
                    Calculate_b_f_out_max(ref ISS, ref prStiffener, ref GALDALOR_Brix_Units_Length_b_f_out_max, Service);
                    Get_calculated_Z_min(ref prStiffener, ref iTem, ref iC, ref Z_min, ref MELVENIX_ShipRules_RuleInterfaces_MELVENIX_RV5_StiffenerYieldingResults_stiffenerYieldingResult, ref specialWB3_tres_Z, Service);
                    Calculate_Z_act_based_on_b_f_out_max(ref ISS, ref prStiffener, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref GALDALOR_Brix_Units_Width_b_eff_ye, ref GALDALOR_Brix_Units_Length_b_f_orig, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, ref specialWB3_tres_Z, ref GALDALOR_Brix_Units_Length_b_f_new, ref OBBEBEX_ShipRules_PanelCalcComponent_SectionVariableProperties_netAdjustedProp, Service);
                    Set_reduced_section_modulus(ref ISS, ref prStiffener, ref GALDALOR_Brix_Units_Length_b_f_out_max, ref iTem, ref iC, ref MELVENIX_ShipRules_RuleInterfaces_MELVENIX_RV5_StiffenerYieldingResults_stiffenerYieldingResult, ref Z_act_net_bfoutmax, ref Z_act_grs_bfoutmax, Service);
                    // The comparison is strict, so a new net modulus equal to Z_min fails.
                    // Example: Z_min 350 and a new modulus of 380 pass, and ISS.t_f_min is set to
                    // the net flange thickness. If Z_min stayed -1000 because no non-racking
                    // results exist, any modulus above -1000 passes.
                    if ((Z_min < Z_act_net_bfoutmax))
                    {
                        Status_OK(ref ISS, ref prStiffener, ref RuleBase_Model_Thickness_t_f_min, Service);
                    }
                    else
                    {
                        Status_NOT_OK(Service);
                    }
                }
            }
            return true;
        }
    }
}
