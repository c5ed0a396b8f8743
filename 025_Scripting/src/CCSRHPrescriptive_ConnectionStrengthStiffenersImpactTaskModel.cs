/*
 * Checks the strength of a stiffener's connection to a supporting member under impact pressures,
 * and optionally passes the result on to a weld check. RunLinkCompiled takes the absolute impact
 * pressures and stops early if either S1 or S2 is below 0.001 or the slot type is free. Otherwise
 * it computes the acting load W, the connection area A1 and the permitted load, then stores them
 * with a Yes/No verdict in CSDataImpact and on the stiffener. When the stiffener has welding data,
 * it copies those results and the weld geometry into weldingCSResult and runs the welding task
 * model. The welding result is then added to the stiffener. Saving must come before the welding
 * step, because the welding inputs are read back from CSDataImpact.
 */
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System;
namespace Scripting
{
    public class CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Gets the rules base.
        /// </summary>
        /// <value>
        /// The rules.
        /// </value>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        public static bool input_variables(ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref double p1, ref double p2, ref int weldingType, IRuleService Service = null)
        {
            // Absolute values are taken, so a pressure stored as negative still counts as a
            // positive load. For example, P1 = -150 gives p1 = 150.
            p1 = Math.Abs(CSDataImpact.P1);
            p2 = Math.Abs(CSDataImpact.P2);
            weldingType = 0;
            return true;
        }
        /// <summary>
        /// Zeroes every intermediate, so each stays 0 on any path that skips its computation.
        /// </summary>
        public static bool Variables56d7011b_bd6c_48d9_b42d_6c7390d372dd(ref double cs_W, ref double cs_W_cap, ref double cs_a1, ref double cs_TaueH, ref double cs_f1, ref double a1_1, ref double a1_2, IRuleService Service = null)
        {
            cs_W = 0.0;
            cs_W_cap = 0.0;
            cs_a1 = 0.0;
            cs_TaueH = 0.0;
            cs_f1 = 0.0;
            a1_1 = 0.0;
            a1_2 = 0.0;
            return true;
        }
        public static bool CS_W909f7c36_54e1_4591_b647_10650ef9e194(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double S1, ref double S2, ref double psmWebAngleToAttachedPlate, ref double p1, ref double p2, ref double cs_W, ref double stiffWebToPlateAngle, IRuleService Service = null)
        {
            // The stiffener's own web-to-plate angle is passed to the load rule together with the
            // supporting member's web angle.
            stiffWebToPlateAngle = prStiffener.AngleBetweenWebAndPlate;
            #region Rule call
            // Both stiffener sides use the same spacing, each paired with its own pressure and
            // span value (p1 with S1, p2 with S2).
            Rules.CS_totalLoad_W_Ok(p1, prStiffener.Spacing, S1, p2, prStiffener.Spacing, S2,              
             psmWebAngleToAttachedPlate,   stiffWebToPlateAngle, out cs_W);
            #endregion
            return true;
        }
        public static bool CS_A15811cf1a_7b96_4673_8736_d0ba853b2291(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.EnumSlotType SlotType, ref double ld, ref double lc, ref double w, ref double tw, ref double tc, ref double twWebStiff, ref double cs_a1, ref double cs_f1, ref double a1_1, ref double a1_2, IRuleService Service = null)
        {
            #region Rule call
            // The rule calls run in a fixed order: A1d depends only on ld and tw, A1c also gives
            // cs_f1, and the combined A1 is chosen from these two by SlotType.
            Rules.CS_A1d_Ok(ld, tw, out a1_1);
            #endregion
            #region Rule call
            Rules.CS_A1c_Ok(prStiffener.IsSymmetrical, w, lc, tc, tw, twWebStiff,   out a1_2,   out cs_f1);
            #endregion
            #region Rule call
            Rules.CS_A1_Ok(SlotType, a1_1, a1_2, out cs_a1);
            #endregion
            return true;
        }
        public static bool Permissiblesfd6e6bd9_5e6c_4fad_9b3e_40cee88373ca(ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref double cs_W_cap, ref double cs_a1, ref double cs_TaueH, IRuleService Service = null)
        {
            #region Rule call
            // Shear yield stress is ReH divided by the square root of 3. For example, ReH_PSM =
            // 355 gives about 204.96.
            cs_TaueH = CSDataImpact.ReH_PSM / Math.Sqrt(3.0);
            #endregion
            #region Rule call
            // Capacity is (A1 times shear yield plus Aw times web-stiffener ReH), divided by 10
            // and then by 0.9. With a1 = 10, tau = 204.96, Aw = 5 and ReH = 355: (2049.6 + 1775) /
            // 10 / 0.9 ≈ 424.96.
            cs_W_cap = (cs_a1 * cs_TaueH + CSDataImpact.Aw * CSDataImpact.ReH_WebStiff) / 10.0 / 0.9;
            #endregion
            return true;
        }
        /// <summary>
        /// Fills identity, position, profile and result fields on CSDataImpact and then attaches it
        /// to the stiffener. Position Y and Z come from the stiffener's start point, while X comes
        /// from the caller.
        /// </summary>
        public static bool Save_results_data(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref double cs_W, ref double cs_W_cap, ref double cs_a1, ref double a1_1, ref double a1_2, IRuleService Service = null)
        {
            CSDataImpact.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            CSDataImpact.Panel = prStiffener.prPanel.Panel.Name;
            CSDataImpact.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            CSDataImpact.Name = prStiffener.Stiffener.Name;
            CSDataImpact.XPos = XPositionInmm;
            CSDataImpact.YPos = prStiffener.StartPoint.Y;
            CSDataImpact.ZPos = prStiffener.StartPoint.Z;
            CSDataImpact.ProfileType = prStiffener.ProfileTypeName;
            CSDataImpact.Dimension = prStiffener.Dimension;
            CSDataImpact.W_act = cs_W;
            CSDataImpact.W_cap = cs_W_cap;
            CSDataImpact.A1 = cs_a1;
            // A load equal to the capacity still passes, so the check is inclusive.
            if (cs_W <= cs_W_cap)
            {
                CSDataImpact.isOK = "Yes";
            }
            else
            {
                CSDataImpact.isOK = "No!";
            }
            CSDataImpact.A1d = a1_1;
            CSDataImpact.A1c = a1_2;
            prStiffener.AddConnectionStrengthImpactResult(CSDataImpact);
            return true;
        }
        /// <summary>
        /// Prepares the welding check inputs. Impact loading is flagged, the direct stress is set
        /// to 0, and the permissible stresses are the web-stiffener ReH and the shear yield from
        /// the capacity step. W, A1 and Aw are read back from CSDataImpact, so Save_results_data
        /// must already have run.
        /// </summary>
        public static bool Input_to_welding20c95312_ac8d_4d8b_b920_473f4c7054c7(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double cs_TaueH, ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_w, ref double tau_perm, ref double W, ref double A1, ref double Aw, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref double zPos, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, IRuleService Service = null)
        {
            isImpactLoads = true;
            sigma_wc = 0.0;
            sigma_perm = CSDataImpact.ReH_WebStiff;
            tau_w = 0.0;
            tau_perm = cs_TaueH;
            W = CSDataImpact.W_act;
            A1 = CSDataImpact.A1;
            Aw = CSDataImpact.Aw;
            curCompartment = prStiffener.GetCurrentCsisCompartment();
            zPos = prStiffener.Stiffener.Position.Z;
            weldingCSResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            weldingCSResult.Panel = prStiffener.prPanel.Panel.Name;
            weldingCSResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            weldingCSResult.Name = prStiffener.Stiffener.Name;
            weldingCSResult.XPos = XPositionInmm;
            weldingCSResult.YPos = prStiffener.StartPoint.Y;
            weldingCSResult.ZPos = prStiffener.StartPoint.Z;
            weldingCSResult.ProfileType = prStiffener.ProfileTypeName;
            weldingCSResult.Dimension = prStiffener.Dimension;
            weldingCSResult.GoverningReq = CSDataImpact.GoverningReq;
            weldingCSResult.WeldingType = prStiffener.Stiffener.Welding.WeldingType;
            weldingCSResult.Lw = prStiffener.Stiffener.Welding.Lw;
            weldingCSResult.T_gap = prStiffener.Stiffener.Welding.T_gap;
            weldingCSResult.F = prStiffener.Stiffener.Welding.F;
            weldingCSResult.S_ctr = prStiffener.Stiffener.Welding.S_ctr;
            weldingCSResult.L_weld = prStiffener.Stiffener.Welding.L_weld;
            // AftFwd equal to 0 selects the aft-end leg lengths, and any other value selects the
            // forward end. Web-stiffener and bracket legs take the Direct leg, while the direct
            // and lug legs take the Shear leg.
            if (weldingCSResult.AftFwd == 0)
            {
                weldingCSResult.l_leg_act_webstiff = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
                weldingCSResult.l_leg_act_brkt = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
                weldingCSResult.l_leg_act_direct = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
                weldingCSResult.l_leg_act_lug = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
            }
            else
            {
                weldingCSResult.l_leg_act_webstiff = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
                weldingCSResult.l_leg_act_brkt = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
                weldingCSResult.l_leg_act_direct = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
                weldingCSResult.l_leg_act_lug = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
            }
            // The same AftFwd choice picks which end connection supplies the slot and
            // end-connection ids that are looked up in the ship.
            if (weldingCSResult.AftFwd == 0)
            {
                Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
                EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
            }
            else
            {
                Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
                EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
            }
            return true;
        }
        public static bool Call_CCSRHPrescriptive_WeldingStiffenerTaskModel_190001e21f7657_1830_4023_994b_6fa503760904(ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool isImpactLoads, ref double sigma_wc, ref double sigma_perm, ref double tau_w, ref double tau_perm, ref double W, ref double A1, ref double Aw, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref double zPos, ref GALDALOR.Nauticus.Hull.Model.EndConnection endConnection, ref GALDALOR.Nauticus.Hull.Model.Slot slot, IRuleService Service = null)
        {
            // The arguments are listed in a different order from this method's own parameters,
            // because they follow the callee's signature. Any edit must keep them matched by
            // position, not by name.
            Scripting.CCSRHPrescriptive_WeldingStiffenerTaskModel.RunLinkCompiled(ref weldingCSResult, ref isImpactLoads, ref sigma_wc, ref sigma_perm, ref tau_perm, ref W, ref A1, ref Aw, ref Ship, ref tau_w, ref curCompartment, ref zPos, ref endConnection, ref slot, Service);
            return true;
        }
        public static bool Add_result_object0d3f2499_2666_4e22_8c1c_b20cb4ef0bc4(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            prStiffener.AddWeldingResult(weldingCSResult);
            return true;
        }
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double S1, ref double S2, ref double XPositionInmm, ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref RuleInterfaces.CSRH.EnumSlotType SlotType, ref double ld, ref double lc, ref double w, ref double tw, ref double tc, ref double twWebStiff, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double psmWebAngleToAttachedPlate, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = TaskDiagramBase.GlobalService;
            }
            double p1 = 0.0;
            double p2 = 0.0;
            int weldingType = 0;
            input_variables(ref CSDataImpact, ref p1, ref p2, ref weldingType, Service);
            // If either span is below 0.001, nothing is computed or recorded. For example, S1 =
            // 0.0005 returns true with no result added.
            if (!(S1 < 0.001) && !(S2 < 0.001))
            {
                double cs_W = 0.0;
                double cs_W_cap = 0.0;
                double cs_a1 = 0.0;
                double cs_TaueH = 0.0;
                double cs_f1 = 0.0;
                double a1_1 = 0.0;
                double a1_2 = 0.0;
                Variables56d7011b_bd6c_48d9_b42d_6c7390d372dd(ref cs_W, ref cs_W_cap, ref cs_a1, ref cs_TaueH, ref cs_f1, ref a1_1, ref a1_2, Service);
                // A free slot skips the connection check and the welding check entirely.
                if (SlotType != RuleInterfaces.CSRH.EnumSlotType.free)
                {
                    double stiffWebToPlateAngle = 0.0;
                    CS_W909f7c36_54e1_4591_b647_10650ef9e194(ref prStiffener, ref S1, ref S2, ref psmWebAngleToAttachedPlate, ref p1, ref p2, ref cs_W, ref stiffWebToPlateAngle, Service);
                    CS_A15811cf1a_7b96_4673_8736_d0ba853b2291(ref prStiffener, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref cs_a1, ref cs_f1, ref a1_1, ref a1_2, Service);
                    Permissiblesfd6e6bd9_5e6c_4fad_9b3e_40cee88373ca(ref CSDataImpact, ref cs_W_cap, ref cs_a1, ref cs_TaueH, Service);
                    Save_results_data(ref prStiffener, ref XPositionInmm, ref CSDataImpact, ref cs_W, ref cs_W_cap, ref cs_a1, ref a1_1, ref a1_2, Service);
                    // The welding step runs only when the stiffener has welding data, so the
                    // connection result can be saved without a weld result.
                    if (prStiffener.Stiffener.Welding != null)
                    {
                        bool isImpactLoads = false;
                        double sigma_wc = 0.0;
                        double sigma_perm = 0.0;
                        double tau_w = 0.0;
                        double tau_perm = 0.0;
                        double W = 0.0;
                        double A1 = 0.0;
                        double Aw = 0.0;
                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                        double zPos = 0.0;
                        GALDALOR.Nauticus.Hull.Model.Slot Slot = null;
                        GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection = null;
                        Input_to_welding20c95312_ac8d_4d8b_b920_473f4c7054c7(ref prStiffener, ref XPositionInmm, ref CSDataImpact, ref weldingCSResult, ref Ship, ref cs_TaueH, ref isImpactLoads, ref sigma_wc, ref sigma_perm, ref tau_w, ref tau_perm, ref W, ref A1, ref Aw, ref curCompartment, ref zPos, ref Slot, ref EndConnection, Service);
                        // The callee works through separately named locals, and its values are
                        // copied back to Slot and EndConnection afterwards.
                        GALDALOR.Nauticus.Hull.Model.EndConnection endConnection = null;
                        GALDALOR.Nauticus.Hull.Model.Slot slot = null;
                        endConnection = EndConnection;
                        slot = Slot;
                        Call_CCSRHPrescriptive_WeldingStiffenerTaskModel_190001e21f7657_1830_4023_994b_6fa503760904(ref weldingCSResult, ref Ship, ref isImpactLoads, ref sigma_wc, ref sigma_perm, ref tau_w, ref tau_perm, ref W, ref A1, ref Aw, ref curCompartment, ref zPos, ref endConnection, ref slot, Service);
                        EndConnection = endConnection;
                        Slot = slot;
                        Add_result_object0d3f2499_2666_4e22_8c1c_b20cb4ef0bc4(ref prStiffener, ref weldingCSResult, Service);
                    }
                }
            }
            return true;
        }
    }
}
