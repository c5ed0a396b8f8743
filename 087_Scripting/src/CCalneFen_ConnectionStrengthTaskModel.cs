/*
 * Computes connection-strength results for a stiffener end connection at a slot. RunLinkCompiled
 * drives the whole calculation: it checks the two spacings, runs the setup method to derive slot
 * lengths, net thicknesses, yield stresses and weld areas, then calls the load, area, force,
 * stress, permissible and usage steps in a fixed order. The steps share state in two ways: through
 * ref locals owned by RunLinkCompiled, and through the ConnectionStrengthData record, which later
 * steps read after earlier steps have written to it (for example Aw, Awc, ReH_PSM and
 * ReH_WebStiff). When welding is requested, the intermediate values are repackaged and handed to
 * the stiffener welding task model before the usage factors and pass/fail flags are stored.
 */
using GALDALOR.ShipRules.Common;
using System;
using RuleInterfaces.MELVENIX_RV5;
using Scripting;
namespace Scripting
{
    /// <summary>
    /// Each step is a static method that takes all of its inputs and outputs by ref, so a value one
    /// step writes is seen by the next step without any instance state; every step returns true.
    /// </summary>
    public class CCalneFen_ConnectionStrengthTaskModel : TaskDiagramBase
    {
        #region Fields
        /// <summary>
        /// Every rule formula below goes through this shared rule-base instance, so the class
        /// itself holds no data of its own.
        /// </summary>
        public static Scripting.AllRuleBases Rules => Scripting.AllRuleBases.Instance;
        #endregion
        #region Methods

        /// <summary>
        /// Setup step that fills the geometry, corrosion, yield and weld-area inputs used by all
        /// later steps; it must run first, because Aw, Awc, ReH_PSM, ReH_WebStiff, tcPSM and
        /// tcWebStiff in CSData are read later.
        /// </summary>
        public static bool Variablescb31d2c9_0f20_400e_91e8_d3e60df0261d(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref bool IsSymmetrical, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref System.Double stiffenerWebHeight, ref System.Double stiffenerHeight, ref System.Double stiffenerFlangeBreadth, ref System.Double stiffenerWebThickness, ref System.Boolean isCorrosionAdditionOverridden, ref System.Double p1, ref System.Double p2, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Double ld, ref System.Double lc, ref System.Double w, ref System.Double ca, ref System.Double ca_lug, ref System.Double ca_WebStiff, ref System.Double ca_AftBr, ref System.Double ca_FwdBr, ref System.Double tCmax, ref System.Double tw, ref System.Double tc, ref System.Double twWebStiff, ref System.Double tw_aft, ref System.Double tw_fwd, ref System.Double dw1, ref System.Double dw2, ref System.Double dwc1, ref System.Double dwc2, ref System.Int32 weldingType, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Pressures are taken as magnitudes, so a negative P1 such as -45 becomes 45 for the
            // load step.
            p1 = Math.Abs(CSData.P1);
            p2 = Math.Abs(CSData.P2);
            SlotType = (EnumSlotType)Slot.TypeOfSlot();

            // ld and lc stay 0 for slot types that match none of the blocks below; in that case
            // CSData.H also keeps whatever value it had.
            ld = 0;
            lc = 0;
            // The four blocks are not exclusive: WebOrFlangeOfBracketWithWeldedLug sets both ld
            // and lc from the web height, and FlatBarWithAttLugFreeEnd sets both from the
            // stiffener height, so CSData.H ends with the height from the last block that matched.
            if (SlotType == EnumSlotType.FlangedBracketWebFreeEnd ||
                SlotType == EnumSlotType.WebOrFlangeOfBracketWithWeldedLug ||
                SlotType == EnumSlotType.UBracketToAttachedPlateAll)
            {
                // ld is the height left after removing the top and bottom slot radii; for example
                // a web height of 300 with RBot 30 and RTop 40 gives ld = 230.
                ld = stiffenerWebHeight - Slot.RBot - Slot.RTop;
                CSData.H = stiffenerWebHeight;
            }
            if (SlotType == EnumSlotType.FlatBarWithAttLugFreeEnd ||
                SlotType == EnumSlotType.FlangedBracketFreeEnd ||
                SlotType == EnumSlotType.FlatOrBulbBarFreeEnd)
            {
                ld = stiffenerHeight - Slot.RBot - Slot.RTop;
                CSData.H = stiffenerHeight;
            }
            if (SlotType == EnumSlotType.WebOrFlangeOfBracketWithWeldedLug || SlotType == EnumSlotType.FreeEndFlangeBracket)
            {
                // lc subtracts the two Pos2 heights instead of the radii; for example 300 - 50 -
                // 60 gives lc = 90.
                lc = stiffenerWebHeight - Slot.Pos2HTop - Slot.Pos2HBot;
                CSData.H = stiffenerWebHeight;
            }
            if (SlotType == EnumSlotType.FlatBarWithAttLugFreeEnd || SlotType == EnumSlotType.UBracketToAttachedPlateMinusShedderPlates)
            {
                lc = stiffenerHeight - Slot.Pos2HTop - Slot.Pos2HBot;
                CSData.H = stiffenerHeight;
            }
            CSData.lc = lc;
            CSData.ld = ld;

            CSData.EndConSoftHeel = "No";
            if (EndConnection.HasSoftHeel)
            {
                CSData.EndConSoftHeel = "Yes";
            }
            // The collar width w is used only for unsymmetrical connections; a symmetrical one
            // keeps w = 0 for the A1c calculation.
            w = 0;
            if (!IsSymmetrical)
            {
                if (Slot.Use_WidthCollarPlateMinusFlange) {
                   // When the flange-adjusted width is selected, the flange breadth is added and
                   // the web thickness removed; for example 100 + 150 - 12 gives w = 238.
                   w = Slot.WidthCollarPlateMinusFlange + stiffenerFlangeBreadth - stiffenerWebThickness;
                } else {
                    w = Slot.WidthCollarPlate;
                }
            }

            // Each corrosion addition starts from the value stored in CSData and is capped by the
            // rule maximum for the matching gross thickness unless the user override is set; for
            // example tcPSM 3.0 with tCmax 2.0 gives ca = 2.0. tCmax is reused for every check and
            // keeps the last (forward bracket) value.
            Rules.GetMax_tC(Slot.Pos1Thickness, out tCmax);
            ca = CSData.tcPSM;
            if (ca > tCmax && !isCorrosionAdditionOverridden)
            {
                ca = tCmax;
            }

            Rules.GetMax_tC(Slot.Pos2Thickness, out tCmax);
            ca_lug = CSData.tcPSM;
            if (ca_lug > tCmax && !isCorrosionAdditionOverridden)
            {
                ca_lug = tCmax;
            }

            Rules.GetMax_tC(EndConnection.WebStiffenerThickness, out tCmax);
            ca_WebStiff = CSData.tcWebStiff;
            if (ca_WebStiff > tCmax && !isCorrosionAdditionOverridden)
            {
                ca_WebStiff = tCmax;
            }

            // Both bracket additions start from CSData.tcWebStiff. These reads must happen before
            // tcWebStiff is overwritten further down.
            Rules.GetMax_tC(EndConnection.AftBracketThickness, out tCmax);
            ca_AftBr = CSData.tcWebStiff;
            if (ca_AftBr > tCmax && !isCorrosionAdditionOverridden)
            {
                ca_AftBr = tCmax;
            }

            Rules.GetMax_tC(EndConnection.FwdBracketThickness, out tCmax);
            ca_FwdBr = CSData.tcWebStiff;
            if (ca_FwdBr > tCmax && !isCorrosionAdditionOverridden)
            {
                ca_FwdBr = tCmax;
            }

            // Net thicknesses are gross minus the capped addition; for example Pos1Thickness 12
            // with ca 2.0 gives tw = 10.
            tw = Slot.Pos1Thickness - ca;
            tc = Slot.Pos2Thickness - ca_lug;
            twWebStiff = EndConnection.WebStiffenerThickness - ca_WebStiff;
            tw_aft = EndConnection.AftBracketThickness - ca_AftBr;
            tw_fwd = EndConnection.FwdBracketThickness - ca_FwdBr;

            // With any collar or connection flag set, ReH_PSM is the lowest yield among the
            // flagged positions. The start value of 10000 only seeds Math.Min, so flagged Yield1
            // 315 and Yield2 355 give 315. With no flag set, the fixed value of 235 is used
            // instead.
            if (Slot.Pos1CollarPlate || Slot.Pos1Conn || Slot.Pos2CollarPlate || Slot.Pos2Conn)
            {
                CSData.ReH_PSM = 10000;
                if (Slot.Pos1CollarPlate || Slot.Pos1Conn)
                {
                    CSData.ReH_PSM = Math.Min(CSData.ReH_PSM, Slot.Yield1);
                }
                if (Slot.Pos2CollarPlate || Slot.Pos2Conn)
                {
                    CSData.ReH_PSM = Math.Min(CSData.ReH_PSM, Slot.Yield2);
                }
            }
            else
            {
                CSData.ReH_PSM = 235;
            }

            // The web-stiffener yield is taken directly from the end connection, and Permissibles
            // uses it for the two normal-stress limits.
            CSData.ReH_WebStiff = EndConnection.Yield_Unified;

            // Each weld dimension is copied both into a ref local for later steps and into CSData
            // for reporting; Input_to_welding later adds dwc1 and dwc2 back together from CSData.
            dw1 = EndConnection.DwAft;
            CSData.dw1 = dw1;
            dw2 = EndConnection.DwFwd;
            CSData.dw2 = dw2;
            dwc1 = EndConnection.DwcAft;
            CSData.dwc1 = dwc1;
            dwc2 = EndConnection.DwcFwd;
            CSData.dwc2 = dwc2;

            // The capped additions are written back into CSData here, after all the reads above,
            // so the reported tcPSM and tcWebStiff reflect the cap.
            CSData.tcPSM = ca;
            // SupportStiffener picks which capped addition is reported: 1 or 2 takes the web
            // stiffener, 3 the aft bracket and 4 the forward bracket, and any other value reports
            // 0.
            if (EndConnection.SupportStiffener == 1 || EndConnection.SupportStiffener == 2)
            {
                CSData.tcWebStiff = ca_WebStiff;
            }
            else if (EndConnection.SupportStiffener == 3)
            {
                CSData.tcWebStiff = ca_AftBr;
            }
            else if (EndConnection.SupportStiffener == 4)
            {
                CSData.tcWebStiff = ca_FwdBr;
            }
            else
            {
                CSData.tcWebStiff = 0;
            }

            // tleg is the sum of the aft and forward leg values; for example 5 + 6 gives 11.
            CSData.tleg = dw1 + dw2;
            // The aft and forward weld areas, computed from the net bracket and web-stiffener
            // thicknesses, are added and divided by 100; CS_W1, CS_W2 and CS_Sigma all read the
            // results from CSData.
            CSData.Aw = (EndConnection.GetAwAft(tw_aft, twWebStiff) + EndConnection.GetAwFwd(tw_fwd, twWebStiff)) / 100.0;
            CSData.Awc = (EndConnection.GetAwcAft(tw_aft, twWebStiff) + EndConnection.GetAwcFwd(tw_fwd, twWebStiff)) / 100.0;
            // The welding type is always 0 on this path, and Permissibles compares it with 1 to
            // choose the criterion index for the collar stress limit.
            weldingType = 0;
            return true;
        }


        /// <summary>
        /// Computes the total load W from both pressures and spacings. For rule editions below
        /// 202007 the web-to-plate angle is forced to 90; because the angle is passed by ref, the
        /// caller's variable also becomes 90.
        /// </summary>
        public static bool CS_W(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Double spacing_s1, ref System.Double spacing_s2, ref System.Double angleBetweenWebAndPlate, ref System.Double psmWebAngleToAttachedPlate, ref System.Double p1, ref System.Double p2, ref System.Double cs_W, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_W = 0;
            if (Ship.ApplicableRules.RuleEdition >= 202007) 
            {
                // S1 and S2 come from CSData; the separate spacing_s1 and spacing_s2 arguments are
                // passed next to them.
                Rules.CS_totalLoad_W_Ok(p1, spacing_s1, CSData.S1, p2, spacing_s2, CSData.S2, psmWebAngleToAttachedPlate, angleBetweenWebAndPlate, out cs_W);
            }
            else
            {
                angleBetweenWebAndPlate = 90.0;
                Rules.CS_totalLoad_W_Ok(p1, spacing_s1, CSData.S1, p2, spacing_s2, CSData.S2, psmWebAngleToAttachedPlate, angleBetweenWebAndPlate, out cs_W);
            }
            CSData.W = cs_W;
            return true;
        }


        /// <summary>
        /// Splits the load-carrying area into a direct part from ld and tw and a collar part from
        /// lc, tc, w and the web-stiffener thickness, then lets the slot type decide how the two
        /// parts combine into A1.
        /// </summary>
        public static bool CS_A1(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Boolean IsSymmetrical, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Double ld, ref System.Double lc, ref System.Double w, ref System.Double tw, ref System.Double tc, ref System.Double twWebStiff, ref System.Double a1_1, ref System.Double cs_f1, ref System.Double cs_a1, ref System.Double a1_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            a1_1 = 0.0;
            cs_f1 = 0.0;
            cs_a1 = 0.0;
            Rules.CS_A1d_Ok(ld, tw, out a1_1);
            // a1_2 is not stored here; RunLinkCompiled keeps it and passes it to save_result_data,
            // which writes it as CSData.A1c.
            Rules.CS_A1c_Ok(IsSymmetrical, w, lc, tc, tw, twWebStiff, out a1_2, out cs_f1);
            Rules.CS_A1_Ok(SlotType, a1_1, a1_2, out cs_a1);
            CSData.f1 = cs_f1;
            CSData.A1d = a1_1;
            CSData.A1 = cs_a1;
            return true;
        }


        /// <summary>
        /// Computes alpha_a from the two spacing pairs and then the force W1 and factor f_c. The
        /// weld area Aw read from CSData must already have been set by the setup step.
        /// </summary>
        public static bool CS_W1(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Boolean IsSymmetrical, ref System.Double spacing_s1, ref System.Double spacing_s2, ref System.Boolean IsConnected, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Double ld, ref System.Double lc, ref System.Double cs_W, ref System.Double cs_a1, ref System.Double cs_alpha_a, ref System.Double cs_f_c, ref System.Double cs_W1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_alpha_a = 0.0;
            cs_f_c = 0.0;
            cs_W1 = 0.0;
            Rules.CS_Alpha_a_Ok(spacing_s1, CSData.S1, spacing_s2, CSData.S2, out cs_alpha_a);
            Rules.CS_W1_Ok(IsConnected, IsSymmetrical, SlotType, cs_W, cs_alpha_a, cs_a1, CSData.Aw, ld, lc, out cs_f_c, out cs_W1);
            CSData.alpha_a = cs_alpha_a;
            CSData.f_c = cs_f_c;
            CSData.W1 = cs_W1;
            return true;
        }


        /// <summary>
        /// Reuses cs_alpha_a from CS_W1, so this step must run after CS_W1; it writes only W2.
        /// </summary>
        public static bool CS_W2(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Boolean IsSymmetrical, ref System.Boolean IsConnected, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Double ld, ref System.Double lc, ref System.Double cs_W, ref System.Double cs_a1, ref System.Double cs_alpha_a, ref System.Double cs_W2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_W2 = 0.0;
            Rules.CS_W2_Ok(IsConnected, IsSymmetrical, SlotType, cs_W, cs_alpha_a, cs_a1, CSData.Aw, ld, lc, out cs_W2);
            CSData.W2 = cs_W2;
            return true;
        }


        /// <summary>
        /// Both normal stresses come from the same force W2, divided through the rule functions by
        /// the two weld areas Aw and Awc that the setup step computed.
        /// </summary>
        public static bool CS_Sigma(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Double cs_W2, ref System.Double cs_SigmaW, ref System.Double cs_SigmaWc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_SigmaW = 0;
            cs_SigmaWc = 0;
            Rules.CS_SigmaW_Ok(cs_W2, CSData.Aw, out cs_SigmaW);
            Rules.CS_SigmaWc_Ok(cs_W2, CSData.Awc, out cs_SigmaWc);

            CSData.SigmaW = cs_SigmaW;
            CSData.SigmaWC = cs_SigmaWc;
            return true;
        }


        /// <summary>
        /// The shear stress is obtained from W1 over the combined area A1, so it depends on both
        /// CS_A1 and CS_W1 having run.
        /// </summary>
        public static bool CS_Tau(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Double cs_a1, ref System.Double cs_W1, ref System.Double cs_TauW, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_TauW = 0.0;
            Rules.CS_TauW_Ok(cs_W1, cs_a1, out cs_TauW);
            CSData.TauW = cs_TauW;
            return true;
        }


        /// <summary>
        /// Looks up the three permissible stresses through one rule function with different
        /// criterion indices: 0 for sigma, 1 or 2 for the collar sigma, and 3 or 4 for shear.
        /// isSigma and isFN3Applicable are overwritten by each call, so on return they hold the
        /// values from the shear lookup.
        /// </summary>
        public static bool Permissibles(ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Int32 weldingType, ref System.Boolean isSigma, ref System.Boolean isFN3Applicable, ref System.Double cs_SigPerm, ref System.Double cs_SigcPerm, ref System.Double cs_TauPerm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isSigma = false;
            cs_SigPerm = 0;
            cs_SigcPerm = 0;
            cs_TauPerm = 0;

            Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 0, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigPerm);
            // When the criterion reports the factor as applicable and the connection has a soft
            // heel, the limit is raised by 5 percent; for example 200 becomes 210.
            if (isFN3Applicable && EndConnection.HasSoftHeel)
            {
                cs_SigPerm = 1.05 * cs_SigPerm;
            }

            if (weldingType == 1)
            {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 2, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigcPerm);
                if (isFN3Applicable && EndConnection.HasSoftHeel)
                {
                    cs_SigcPerm = 1.05 * cs_SigcPerm;
                }
            }
            else
            {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 1, weldingType, CSData.ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigcPerm);
                if (isFN3Applicable && EndConnection.HasSoftHeel)
                {
                    cs_SigcPerm = 1.05 * cs_SigcPerm;
                }
            }

            // Only the shear limit uses the slot yield ReH_PSM; the two free-end slot types take
            // index 3 and all other types take index 4, with no soft-heel increase.
            if (SlotType == EnumSlotType.FlangedBracketWebFreeEnd || SlotType == EnumSlotType.FlatOrBulbBarFreeEnd)
            {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 3, weldingType, CSData.ReH_PSM, out isSigma, out isFN3Applicable, out cs_TauPerm);
            }
            else
            {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 4, weldingType, CSData.ReH_PSM, out isSigma, out isFN3Applicable, out cs_TauPerm);
            }

            CSData.SigmaWPerm = cs_SigPerm;
            CSData.SigmaWCPerm = cs_SigcPerm;
            CSData.TauPerm = cs_TauPerm;
            CSData.AC = AC;
            return true;
        }


        /// <summary>
        /// Maps the connection-strength results onto the input names the welding task model
        /// expects. W, A1 and Aw are passed as 0, and the collar permissible (not the main sigma
        /// permissible) becomes sigPerm.
        /// </summary>
        public static bool Input_to_welding(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref RuleInterfaces.MELVENIX_RV5.EnumSlotType SlotType, ref System.Double ld, ref System.Double lc, ref System.Double tw, ref System.Double tc, ref System.Double twWebStiff, ref System.Double tw_aft, ref System.Double tw_fwd, ref System.Double dwc1, ref System.Double dwc2, ref System.Double cs_W1, ref System.Double cs_W2, ref System.Double cs_SigcPerm, ref System.Double cs_TauPerm, ref System.Double W, ref System.Double A1, ref System.Double Aw, ref System.Double W2, ref System.Double dwc, ref System.Double sigPerm, ref System.Double netThickWebStiff, ref System.Double netThickBrktAft, ref System.Double netThickBrktFwd, ref System.Double W1, ref System.Double ls, ref System.Double tauPerm, ref System.Double netThickDirect, ref System.Double netThickLug, ref System.Boolean impactLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            W = 0.0;
            A1 = 0.0;
            Aw = 0.0;
            W2 = cs_W2;
            dwc = CSData.dwc1 + CSData.dwc2;
            sigPerm = cs_SigcPerm;
            netThickWebStiff = twWebStiff;
            netThickBrktAft = tw_aft;
            netThickBrktFwd = tw_fwd;
            W1 = cs_W1;

            ls = 0.0;
            // The rule gives ls from the slot type and the two lengths; for all types except the
            // two free-end ones it is doubled, so 150 becomes 300.
            Rules.CS_ls_Ok(SlotType, ld, lc, out ls);
            if (SlotType != EnumSlotType.FlangedBracketWebFreeEnd && SlotType != EnumSlotType.FlatOrBulbBarFreeEnd)
            {
                ls = 2.0 * ls;
            }
            tauPerm = cs_TauPerm;
            netThickDirect = tw;
            netThickLug = tc;
            impactLoads = false;

            // The capped corrosion additions and the draught are copied into the welding result
            // record so that the welding model works from the same values.
            weldingCSResult.tcWebStiff = CSData.tcWebStiff;
            weldingCSResult.tcPSM = CSData.tcPSM;
            weldingCSResult.Draught = CSData.Draught;
            return true;
        }


        /// <summary>
        /// Forwards all inputs to the stiffener welding task model; arguments are matched by name,
        /// not by position, because the callee's order differs from this method's parameter order.
        /// </summary>
        public static bool Call_CCalneFen_WeldingStiffnerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref System.Boolean hasWeldingResults, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, ref System.Double tensileStress, ref System.String materialName, ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory, ref System.Double W, ref System.Double A1, ref System.Double Aw, ref System.Double W2, ref System.Double dwc, ref System.Double sigPerm, ref System.Double netThickWebStiff, ref System.Double netThickBrktAft, ref System.Double netThickBrktFwd, ref System.Double W1, ref System.Double ls, ref System.Double tauPerm, ref System.Double netThickDirect, ref System.Double netThickLug, ref System.Boolean impactLoads, ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection, ref GALDALOR.Nauticus.Hull.Model.Slot slot, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_WeldingStiffnerTaskModel.RunLinkCompiled(ref Ship, ref W, ref A1, ref Aw, ref W1, ref W2, ref dwc, ref ls, ref sigPerm, ref tauPerm, ref netThickWebStiff, ref netThickBrktAft, ref netThickDirect, ref netThickLug, ref weldingCSResult, ref netThickBrktFwd, ref impactLoads, ref endConnection, ref slot, ref hasWeldingResults, ref curCompContent, ref materialType, ref tensileStress, ref materialName, ref stiffenerType, ref stiffenerCategory, Service);
            return true;
        }

        /// <summary>
        /// Each usage factor is the actual stress divided by its permissible; a permissible of
        /// exactly 0 leaves the factor at 0 instead of dividing. For example 180 / 200 gives 0.9.
        /// </summary>
        public static bool Usage_factors(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Double cs_SigmaW, ref System.Double cs_SigmaWc, ref System.Double cs_TauW, ref System.Double cs_SigPerm, ref System.Double cs_SigcPerm, ref System.Double cs_TauPerm, ref System.Double cs_usageSigmaW, ref System.Double cs_usageSigmaWc, ref System.Double cs_usageTauW, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            cs_usageSigmaW = 0.0;
            cs_usageSigmaWc = 0.0;
            cs_usageTauW = 0.0;
            if(cs_SigPerm !=0)
            {
                cs_usageSigmaW = cs_SigmaW / cs_SigPerm;
            }
            if(cs_SigcPerm !=0)
            {
                cs_usageSigmaWc = cs_SigmaWc / cs_SigcPerm;
            }
            if(cs_TauPerm !=0)
            {
                cs_usageTauW =  cs_TauW / cs_TauPerm;
            }
            CSData.UsSigmaW = cs_usageSigmaW;
            CSData.UsSigmaWC = cs_usageSigmaWc;
            CSData.UsTauW = cs_usageTauW;
            return true;
        }


        /// <summary>
        /// Stores the leg values and A1c supplied by the caller, then sets the pass/fail texts.
        /// </summary>
        public static bool save_result_data(ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref System.Boolean hasConnStrengthResults, ref System.Double cs_tleg, ref System.Double cs_tleg_min, ref System.Double cs_tleg_s, ref System.Double cs_tleg_w, ref System.Double a1_2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CSData.tleg_s = cs_tleg_s;
            CSData.tleg_w = cs_tleg_w;
            CSData.tleg = cs_tleg;
            CSData.tleg_min = cs_tleg_min;
            CSData.A1c = a1_2;
            // All three flags start as "Yes", and any exceeded limit changes isOK together with
            // the matching detail flag.
            CSData.isOK = "Yes";
            CSData.WebStiffConnOK = "Yes";
            CSData.ShearConnOK = "Yes";
            // A stress equal to its limit passes; for example SigmaWPerm 200 with SigmaW 210 gives
            // -10 and marks the web-stiffener connection "No!".
            if (CSData.SigmaWPerm - CSData.SigmaW < 0 || CSData.SigmaWCPerm - CSData.SigmaWC < 0)
            {
                CSData.isOK = "No!";
                CSData.WebStiffConnOK = "No!";
            }

            if (CSData.TauPerm - CSData.TauW < 0)
            {
                CSData.isOK = "No!";
                CSData.ShearConnOK = "No!";
            }
            // The results flag is set only when the full sequence reaches this step.
            hasConnStrengthResults = true;
            return true;
        }


        /// <summary>
        /// Entry point that runs every step in dependency order; CSData and weldingCSResult are
        /// filled in place, and the boolean flags tell the caller which results exist.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref System.Double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref System.Boolean IsSymmetrical, ref System.Double spacing_s1, ref System.Double spacing_s2, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref System.Boolean IsConnected, ref System.Double stiffenerWebHeight, ref System.Double stiffenerHeight, ref System.Double stiffenerFlangeBreadth, ref System.Double stiffenerWebThickness, ref System.Boolean calculateWelding, ref System.Boolean hasConnStrengthResults, ref System.Boolean hasWeldingResults, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent, ref System.Double angleBetweenWebAndPlate, ref System.Double psmWebAngleToAttachedPlate, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, ref System.Double tensileStress, ref System.String materialName, ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory, ref System.Boolean isCorrosionAdditionOverridden, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When no service is given, GlobalService is used and passed on to every step,
            // including the welding model.
            if (Service == null)
            {
                Service = GlobalService;
            }
            // If either CSData spacing is below 1e-3, the method returns at once: nothing is
            // computed, and hasConnStrengthResults keeps its incoming value.
            if(CSData.S1 < 1e-3 || CSData.S2 < 1e-3) return true;
            
            // These locals carry values between the steps; they are initialised here and then
            // overwritten by the setup method.
            double p1 = 0.0;
            double p2 = 0.0;
            EnumSlotType SlotType = EnumSlotType.Other;
            double ld = 0.0;
            double lc = 0.0;
            double w = 0.0;
            double ca = 0.0;
            double ca_lug = 0.0;
            double ca_WebStiff = 0.0;
            double ca_AftBr = 0.0;
            double ca_FwdBr = 0.0;
            double tCmax = 0.0;
            double tw = 0.0;
            double tc = 0.0;
            double twWebStiff = 0.0;
            double tw_aft = 0.0;
            double tw_fwd = 0.0;
            double dw1 = 0.0;
            double dw2 = 0.0;
            double dwc1 = 0.0;
            double dwc2 = 0.0;
            int weldingType = 0;
            Variablescb31d2c9_0f20_400e_91e8_d3e60df0261d(ref CSData, ref IsSymmetrical, ref EndConnection, ref Slot, ref stiffenerWebHeight, ref stiffenerHeight, ref stiffenerFlangeBreadth, ref stiffenerWebThickness, ref isCorrosionAdditionOverridden, ref p1, ref p2, ref SlotType, ref ld, ref lc, ref w, ref ca, ref ca_lug, ref ca_WebStiff, ref ca_AftBr, ref ca_FwdBr, ref tCmax, ref tw, ref tc, ref twWebStiff, ref tw_aft, ref tw_fwd, ref dw1, ref dw2, ref dwc1, ref dwc2, ref weldingType, Service);
            // For NoLugOrStiffenerOnPSM only the setup values are stored, and no loads, stresses
            // or flags are produced.
            if(SlotType != EnumSlotType.NoLugOrStiffenerOnPSM)
            {
                // CS_W
                double cs_W = 0.0;
                CS_W(ref Ship, ref CSData, ref spacing_s1, ref spacing_s2, ref angleBetweenWebAndPlate, ref psmWebAngleToAttachedPlate, ref p1, ref p2, ref cs_W, Service);

                // CS_A1
                double a1_1 = 0.0;
                double cs_f1 = 0.0;
                double cs_a1 = 0.0;
                double a1_2 = 0.0;
                CS_A1(ref CSData, ref IsSymmetrical, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref a1_1, ref cs_f1, ref cs_a1, ref a1_2, Service);

                // CS_W1
                double cs_alpha_a = 0.0;
                double cs_f_c = 0.0;
                double cs_W1 = 0.0;
                CS_W1(ref CSData, ref IsSymmetrical, ref spacing_s1, ref spacing_s2, ref IsConnected, ref SlotType, ref ld, ref lc, ref cs_W, ref cs_a1, ref cs_alpha_a, ref cs_f_c, ref cs_W1, Service);

                // CS_W2
                double cs_W2 = 0.0;
                CS_W2(ref CSData, ref IsSymmetrical, ref IsConnected, ref SlotType, ref ld, ref lc, ref cs_W, ref cs_a1, ref cs_alpha_a, ref cs_W2, Service);

                // CS_Sigma
                double cs_SigmaW = 0.0;
                double cs_SigmaWc = 0.0;
                CS_Sigma(ref CSData, ref cs_W2, ref cs_SigmaW, ref cs_SigmaWc, Service);

                // CS_Tau
                double cs_TauW = 0.0;
                CS_Tau(ref CSData, ref cs_a1, ref cs_W1, ref cs_TauW, Service);

                // Permissibles
                bool isSigma = false;
                bool isFN3Applicable = false;
                double cs_SigPerm = 0.0;
                double cs_SigcPerm = 0.0;
                double cs_TauPerm = 0.0;
                Permissibles(ref AC, ref CSData, ref EndConnection, ref SlotType, ref weldingType, ref isSigma, ref isFN3Applicable, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, Service);

                // The welding model runs only on request, and it runs before the usage factors,
                // which do not depend on it.
                if(calculateWelding)
                {
                    // Input_to_welding
                    double W = 0.0;
                    double A1 = 0.0;
                    double Aw = 0.0;
                    double W2 = 0.0;
                    double dwc = 0.0;
                    double sigPerm = 0.0;
                    double netThickWebStiff = 0.0;
                    double netThickBrktAft = 0.0;
                    double netThickBrktFwd = 0.0;
                    double W1 = 0.0;
                    double ls = 0.0;
                    double tauPerm = 0.0;
                    double netThickDirect = 0.0;
                    double netThickLug = 0.0;
                    bool impactLoads = false;
                    Input_to_welding(ref CSData, ref weldingCSResult, ref SlotType, ref ld, ref lc, ref tw, ref tc, ref twWebStiff, ref tw_aft, ref tw_fwd, ref dwc1, ref dwc2, ref cs_W1, ref cs_W2, ref cs_SigcPerm, ref cs_TauPerm, ref W, ref A1, ref Aw, ref W2, ref dwc, ref sigPerm, ref netThickWebStiff, ref netThickBrktAft, ref netThickBrktFwd, ref W1, ref ls, ref tauPerm, ref netThickDirect, ref netThickLug, ref impactLoads, Service);

                    // Call_CCalneFen_WeldingStiffnerTaskModel_190001
                    GALDALOR.Nauticus.Hull.Model.EndConnection gc ;
                        GALDALOR.Nauticus.Hull.Model.Slot gd ;
                        gc = EndConnection;
                        gd = Slot;
                    Call_CCalneFen_WeldingStiffnerTaskModel_190001(ref Ship, ref weldingCSResult, ref hasWeldingResults, ref curCompContent, ref materialType, ref tensileStress, ref materialName, ref stiffenerType, ref stiffenerCategory, ref W, ref A1, ref Aw, ref W2, ref dwc, ref sigPerm, ref netThickWebStiff, ref netThickBrktAft, ref netThickBrktFwd, ref W1, ref ls, ref tauPerm, ref netThickDirect, ref netThickLug, ref impactLoads, ref gc, ref gd, Service);
                        EndConnection = gc;
                        Slot = gd;
                }

                // Usage_factors
                double cs_usageSigmaW = 0.0;
                double cs_usageSigmaWc = 0.0;
                double cs_usageTauW = 0.0;
                Usage_factors(ref CSData, ref cs_SigmaW, ref cs_SigmaWc, ref cs_TauW, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref cs_usageSigmaW, ref cs_usageSigmaWc, ref cs_usageTauW, Service);

                // save_result_data
                double cs_tleg = 0.0;
                double cs_tleg_min = 0.0;
                double cs_tleg_s = 0.0;
                double cs_tleg_w = 0.0;
                save_result_data(ref CSData, ref hasConnStrengthResults, ref cs_tleg, ref cs_tleg_min, ref cs_tleg_s, ref cs_tleg_w, ref a1_2, Service);
            }
            // The method returns true on every path, including the early exit and the skipped slot
            // type, so callers must use hasConnStrengthResults to know whether results were
            // produced.
            return true;
        }
        #endregion
    }
}
