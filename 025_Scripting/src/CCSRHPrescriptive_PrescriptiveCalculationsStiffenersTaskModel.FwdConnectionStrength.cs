/*
 * Three static steps, each returning true, handle the forward end of one stiffener. The first
 * fills a new ConnectionStrengthData and a new WeldingStiffenerResults from the stiffener, its
 * panel, the load data, and the slot and end connection looked up in Ship; it also sets both
 * result flags to false. The second passes these values by reference to RunLinkCompiled on the
 * local connection strength stiffeners task model. The third attaches each result to the stiffener
 * only when its flag is true. The steps share state only through their ref parameters, so they
 * must run in that order.
 */
using System.Configuration.Assemblies;


using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CsisModel;


using PSM = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    /// <summary>
    /// Task class for the Prescriptive Calculations Stiffeners Task Diagram   
    /// </summary>
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
    {
        // Group Calculations
        public static bool Set_end_connection_fwd_datac49a797a_fe6a_480d_b40d_ba2d42b648d0(
                ref Ship Ship, 
                ref CSRHLoadingCondition loadingCondition, 
                ref double XPositionInmm, 
                ref CSRHLoadCaseEnum loadCase, 
                ref CSRHLoadScenarioEnum loadScenario, 
                ref CSRHSagHogEnum sagHog, 
                ref PrStiffener prStiffener, 
                ref PrPanel prPanel, 
                ref string designLoadSet, 
                ref double draught, 
                ref double psmWebAngleToAttachedPlate, 
                ref double tCtotalPSM, 
                ref EndConnection EndConnection, 
                ref Slot Slot, 
                ref double S2, 
                ref double S1, 
                ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, 
                ref bool IsSymmetrical, 
                ref bool IsConnected, 
                ref double stiffWebToPlateAngle, 
                ref double spacing, 
                ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csLoadData, 
                ref double stiffWebThick, 
                ref double stiffWebHeight, 
                ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, 
                ref bool hasWeldingResults, 
                ref bool hasConnectionStrengthResults, 
                ref bool calculateWelding, 
                ref double stiffFlangeBreadth, 
                ref RuleInterfaces.CSRH.ConnectionStrengthData CSData, 
                ref CCompartment currentCompartment, 
                ref double zPos, 
                ref double stiffHeight, 
                IRuleService Service = null
                )
        {
            // CSData is replaced with a fresh object on every call, so nothing from an earlier
            // stiffener or load case carries over. The identity fields below are copied into
            // weldingCSResult again further down.
            CSData = new RuleInterfaces.CSRH.ConnectionStrengthData();
            CSData.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            CSData.Panel = prStiffener.prPanel.Panel.Name;
            CSData.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            CSData.Name = prStiffener.Stiffener.Name;
            // XPos comes from the caller's section position, while YPos and ZPos come from the
            // stiffener's start point.
            CSData.XPos = (double) XPositionInmm;
            CSData.YPos = prStiffener.StartPoint.Y;
            CSData.ZPos = prStiffener.StartPoint.Z;
            CSData.ProfileType = (string) prStiffener.ProfileTypeName;
            CSData.Dimension = (double) prStiffener.Dimension;
            CSData.LoadScenario = loadScenario.ToString();
            CSData.LoadCondition = loadingCondition.Name;
            CSData.LoadCase = loadCase.ToString();
            // Bow impact, bottom slamming and stern slamming get fixed labels; every other
            // scenario takes the load data's design load set. weldingCSResult.DesignLoadSet always
            // takes the load data value, so for these three scenarios the two records can hold
            // different labels.
            if (loadScenario == CSRHLoadScenarioEnum.Bow_Impact) { CSData.DesignLoadSet = "Bow Impact" ;} else if (loadScenario == CSRHLoadScenarioEnum.Bottom_Slamming) { CSData.DesignLoadSet = "Bottom Slamming" ;} else if (loadScenario == CSRHLoadScenarioEnum.Stern_Slamming) { CSData.DesignLoadSet = "Stern Slamming" ;} else {CSData.DesignLoadSet = (string) csLoadData.designLoadSet;}
            // The order of these three lines sets precedence. STATIC is the default, DYNAMIC
            // replaces it for a dynamic condition, and TEST then overrides both for bottom
            // slamming or bow impact. For example, a dynamic bow impact case ends as TEST, while
            // stern slamming stays STATIC or DYNAMIC.
            AC = (RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.STATIC);
            if (loadingCondition.IsDynamicCondition(loadCase)) { AC = (RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.DYNAMIC) ;}
            if (loadScenario == CSRHLoadScenarioEnum.Bottom_Slamming || loadScenario == CSRHLoadScenarioEnum.Bow_Impact) { AC = (RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.TEST) ;}
            CSData.AC = AC;
            // AftFwd is fixed at 1 in this forward-end step and is copied into the welding result
            // below.
            CSData.AftFwd = (int) 1;
            CSData.P1 = (double) csLoadData.p;
            CSData.P2 = (double) csLoadData.pAftFwd;
            
            // Both distances are scaled by 1/1000, so a WebDist of 800 gives S1 = 0.8. S2 uses the
            // second forward web distance.
            S1 = (double) prStiffener.Stiffener.WebDist / 1000;
            S2 = (double) prStiffener.Stiffener.WebDist2ndFwd / 1000;
            
            // set result variables
            CSData.S1 = (double) S1;
            CSData.S2 = (double) S2;
            
            // Set fwd variables
            Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
            EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
            // Any nonzero SupportStiffener value, not just a positive one, marks the end as
            // connected.
            IsConnected = false;
            if (prStiffener.Stiffener.EndConnectionFwd.SupportStiffener != 0)
            { IsConnected = true;}
            IsSymmetrical = prStiffener.IsSymmetrical;
            stiffWebToPlateAngle = prStiffener.AngleBetweenWebAndPlate;
            spacing = prStiffener.Spacing;
            
            currentCompartment = prStiffener.GetCurrentCsisCompartment(); // the current compartment, can be a tank or a void space
            
            zPos = prStiffener.Stiffener.Position.Z;
            
            stiffHeight = prStiffener.Height;
            stiffWebHeight = prStiffener.WebHeight;
            stiffWebThick = prStiffener.WebThickness; // hw and tw , used to calculate local geometric parameters
            stiffFlangeBreadth = prStiffener.FlangeBreadth; //bf
            
            // This is the forward-end web angle for the primary supporting member, kept separate
            // from the stiffener's own web-to-plate angle set above.
            psmWebAngleToAttachedPlate = (double) prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
            
            // Welding values are read only when the stiffener has a Welding object, which keeps
            // the block below from dereferencing a missing one.
            calculateWelding = false;
            if (prStiffener.Stiffener.Welding != null){ calculateWelding = true; }
            
            // Both flags start false for each stiffener and load case, so Add_results adds nothing
            // unless they are set to true after this step.
            hasConnectionStrengthResults = false;
            hasWeldingResults = false;
            
            // The same total corrosion addition is used for both the supporting member and the
            // stiffener web.
            CSData.tcPSM = tCtotalPSM;    
            CSData.tcWebStiff = tCtotalPSM;
            
            
            CSData.Draught = (double) csLoadData.draught;
            CSData.Loadtype = csLoadData.loadType;
            
            // Create the resultObject
            weldingCSResult = new RuleInterfaces.CSRH.WeldingStiffenerResults();
            weldingCSResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            weldingCSResult.Panel = prStiffener.prPanel.Panel.Name;
            weldingCSResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            weldingCSResult.Name = prStiffener.Stiffener.Name;
            weldingCSResult.XPos = XPositionInmm;
            weldingCSResult.YPos = (double) prStiffener.StartPoint.Y;
            weldingCSResult.ZPos = (double) prStiffener.StartPoint.Z;
            weldingCSResult.ProfileType = (string) prStiffener.ProfileTypeName;
            weldingCSResult.Dimension = (double) prStiffener.Dimension;
            weldingCSResult.GoverningReq = "Yielding" ;
            weldingCSResult.AftFwd = (int) CSData.AftFwd;
            weldingCSResult.Draught = (double) CSData.Draught;
            weldingCSResult.LoadScenario = loadScenario.ToString();
            weldingCSResult.LoadCondition = loadingCondition.Name;
            weldingCSResult.LoadCase = loadCase.ToString();
            weldingCSResult.SagHog = sagHog.ToString();
            weldingCSResult.Loadtype = (string) CSData.Loadtype;
            weldingCSResult.DesignLoadSet = (string) csLoadData.designLoadSet;
            // Welding data is read only when the calculateWelding flag set above says a Welding
            // object exists.
            if (calculateWelding)
            {
            weldingCSResult.WeldingType = (string) prStiffener.Stiffener.Welding.WeldingType;
            weldingCSResult.Lw = (int) prStiffener.Stiffener.Welding.Lw;
            weldingCSResult.T_gap = (double) prStiffener.Stiffener.Welding.T_gap;
            weldingCSResult.F = (string) prStiffener.Stiffener.Welding.F;
            weldingCSResult.S_ctr = (int) prStiffener.Stiffener.Welding.S_ctr;
            weldingCSResult.L_weld = (int) prStiffener.Stiffener.Welding.L_weld;
            
            
            // Each leg length is assigned only when its condition holds and otherwise keeps the
            // new object's default. Both bracket legs take the direct forward leg value.
            if (EndConnection.Yield_WebStiffTrippingBrkt > 0)
            { weldingCSResult.l_leg_act_webstiff = (double) prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;}
            
            if (EndConnection.Yield_BackingBracket > 0)
            { weldingCSResult.l_leg_act_brkt = (double) prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;}
            
            // The direct leg uses the shear forward value when position 1 has either a connection
            // or a collar plate. The lug leg uses the same value only for a collar plate at
            // position 2.
            if (Slot.Pos1Conn == true || Slot.Pos1CollarPlate == true)
            { weldingCSResult.l_leg_act_direct = (double) prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;}
            
            if (Slot.Pos2CollarPlate == true)
            { weldingCSResult.l_leg_act_lug = (double) prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;}
            }

            // The step always reports success; the outcome is carried in the ref parameters.
            return true;
        }
        
        // Task Model Diagram Element 190001c5a626-14a9a7-427e-9d75-e756cd908ae5
        // Call Link
        public static bool Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_190001c5a62614_a9a7_427e_9d75_e756cd908ae5(
                ref Ship Ship, 
                ref double XPositionInmm, 
                ref CSRHLoadScenarioEnum loadScenario, 
                ref double psmWebAngleToAttachedPlate, 
                ref CCompartment curCompartment, 
                ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, 
                ref bool IsConnected, 
                ref double stiffWebToPlateAngle, 
                ref double stiffWebThick, 
                ref double stiffWebHeight, 
                ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, 
                ref bool hasWeldingResults, 
                ref bool calculateWelding, 
                ref double stiffFlangeBreadth, 
                ref RuleInterfaces.CSRH.ConnectionStrengthData CSData, 
                ref double zPos, 
                ref double stiffHeight, 
                ref Slot slot, 
                ref EndConnection endConnection, 
                ref bool hasConnStrengthResults, 
                ref bool isSymmetrical, 
                ref double spacing_s2, 
                ref double spacing_s1, 
                IRuleService Service = null
                )
        {
            // The arguments are reordered to match the called model's signature. Because they are
            // passed by ref, any reassignment the called model makes to CSData, weldingCSResult or
            // the two result flags is seen by this method's caller.
            CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(
                    ref Ship, 
                    ref loadScenario, 
                    ref AC, 
                    ref XPositionInmm, 
                    ref CSData, 
                    ref IsConnected, 
                    ref psmWebAngleToAttachedPlate, 
                    ref spacing_s1, 
                    ref spacing_s2, 
                    ref curCompartment, 
                    ref isSymmetrical, 
                    ref zPos, 
                    ref weldingCSResult, 
                    ref stiffWebToPlateAngle, 
                    ref calculateWelding, 
                    ref hasConnStrengthResults, 
                    ref hasWeldingResults, 
                    ref endConnection, 
                    ref slot, 
                    ref stiffHeight, 
                    ref stiffWebHeight, 
                    ref stiffWebThick, 
                    ref stiffFlangeBreadth, 
                    Service
                    );
            // True is returned whatever the linked model produced.
            return true;
        }

        // Task Model Diagram Element UID(5052e017-d43d-4bcd-b60f-c69e135c151b)
        public static bool Add_results50584cbb_836f_410c_b6a4_49f4df23f373(
                ref PrStiffener prStiffener, 
                ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, 
                ref bool hasWeldingResults, 
                ref bool hasConnectionStrengthResults, 
                ref RuleInterfaces.CSRH.ConnectionStrengthData CSData, 
                IRuleService Service = null
                )
        {
            // The two results are added independently, so a stiffener can receive either one, both
            // or neither, according to the flags.
            if (hasConnectionStrengthResults){
                    prStiffener.AddConnectionStrengthResult(CSData);
                }
            if (hasWeldingResults){
                    prStiffener.AddWeldingResult(weldingCSResult);
                }

            return true;
        }
    }
}
