/*
 * Runs one connection-strength and welding check for a single stiffener, at one end and under one
 * load case, and attaches any results to that stiffener. RunLinkCompiled is the entry point. It
 * declares every working value as a local and calls Initialize_variables to fill those locals and
 * the two result records from the stiffener, ship and load case. It then calls the aft or forward
 * input step, chosen by CSData.AftFwd, and hands everything by reference to
 * CCalneFen_ConnectionStrengthTaskModel.RunLinkCompiled. The result flags that calculation leaves
 * behind decide what the final save step stores. All state passes through ref parameters, so each
 * step depends on values written by the one before it.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    /// <summary>
    /// Every member is static and keeps no fields, so each run works only on the values its caller
    /// passes in and on the stiffener it updates.
    /// </summary>
    public class CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel :TaskDiagramBase
    {
        /// <summary>
        /// Gives script code a short way to reach AllRuleBases.Instance, which is read again on
        /// every access.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Fills the locals and both result records from prStiffener, Ship and the load-case
        /// arguments. It casts prStiffener to PrGeneralStiffener, PrLocalScantling and related
        /// types, so a stiffener of any other type throws InvalidCastException before anything is
        /// calculated. The method always returns true, and its real output is the ref values.
        /// </summary>
        public static bool Initialize_variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref double spacing, ref bool IsSymmetrical, ref double stiffCorrAddGeneral, ref bool isCorrosionAdditionOverridden, ref double stiffenerWebHeight, ref double stiffenerHeight, ref double stiffenerFlangeBreadth, ref double stiffenerWebThickness, ref double angleBetweenWebAndPlate, ref bool calculateWelding, ref bool hasConnStrengthResults, ref bool hasWeldingResults, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, ref double tensileStress, ref string materialName, ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory, IRuleService Service = null) {
            //Initialize_variables
            spacing = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Spacing;
            // IsSymmetrical and the profile dimensions below are copied unchanged and reach the
            // inner calculation only by being passed to it.
            IsSymmetrical = prStiffener.IsSymmetrical;
            // Starts from the general corrosion addition. If the web override flag is set, the
            // override value replaces it. Example: with a general value of 1.5 and an override of
            // 2.0, stiffCorrAddGeneral ends at 2.0.
            stiffCorrAddGeneral = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).CorrosionAdditionGeneral;
            isCorrosionAdditionOverridden = prStiffener.IsCorrosionAdditionWebOverridden;
            if (isCorrosionAdditionOverridden) {
                     stiffCorrAddGeneral = prStiffener.CorrosionAdditionWebOverrideValue ;
            }
            // Web height and total height are separate inputs because they come from two different
            // properties of the stiffener.
            stiffenerWebHeight = prStiffener.WebHeight;
            stiffenerHeight = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).Height;
            stiffenerFlangeBreadth = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).FlangeBreadth;
            stiffenerWebThickness = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).WebThickness;
            angleBetweenWebAndPlate = prStiffener.AngleBetweenWebAndPlate;
            // calculateWelding is true exactly when the stiffener has welding data, so the inner
            // calculation can tell whether to do the welding part.
            calculateWelding = false;
            if ((prStiffener.Stiffener.Welding != null) ) {
                calculateWelding = true;
            }
            // Both result flags start false here, so only the inner calculation can set them true
            // and cause anything to be saved.
            hasConnStrengthResults = false;
            hasWeldingResults = false;
            // The compartment is looked up from the stiffener's current position. Its MELVENIX RV5
            // content data is what the rule calculation receives.
            curCompartment = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).GetCurrentCsisCompartment();
            curCompContent = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
            // The material type, tensile strength and name are taken from the stiffener's own
            // material, not from the panel.
            materialType = prStiffener.Stiffener.Material.MaterialTypeId;
            tensileStress = prStiffener.Stiffener.Material.TensileStrength;
            materialName = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prStiffener.Stiffener.Material).Name;
            stiffenerType = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).StiffenerType;
            // The category is always Ordinary here, whatever the stiffener's type.
            stiffenerCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Ordinary ;
            // CSData and weldingCSResult get the same identity and position fields, so the two
            // saved results can be matched to the same stiffener and panel.
            CSData.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).prPanel.Panel).ScriptId;
            CSData.Panel = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).prPanel.Panel).Name;
            CSData.StiffenerScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prStiffener.Stiffener).ScriptId;
            CSData.Name = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prStiffener.Stiffener).Name;
            // XPos comes from the caller's XPositionInmm, while Y and Z come from the stiffener's
            // start point.
            CSData.XPos = XPositionInmm;
            CSData.YPos = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).StartPoint.Y;
            CSData.ZPos = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).StartPoint.Z;
            CSData.ProfileType = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).ProfileTypeName;
            CSData.Dimension = prStiffener.Dimension;
            // Enum ToString gives the member name, for example "Liquid".
            CSData.LoadScenario = loadScenario.ToString();
            // For an offshore ruleset with the Liquid scenario, the label is replaced by
            // "Transit_SD". The same substitution is made again for weldingCSResult below, so the
            // two records keep the same label.
            if ( (Ship.ApplicableRules.IsOBBEBEX_Offshore && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Liquid))) {
                CSData.LoadScenario = "Transit_SD";
            }
            CSData.LoadCondition = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)loadingCondition).Name;
            CSData.LoadCase = loadCase.ToString();
            CSData.DesignLoadSet = designLoadSet;
            // Both corrosion thicknesses get the same value, which already includes any web
            // override.
            CSData.tcPSM = stiffCorrAddGeneral;
            CSData.tcWebStiff = stiffCorrAddGeneral;
            // Phi_w reads the angle straight from the stiffener, and this is the same value held
            // in angleBetweenWebAndPlate.
            CSData.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            weldingCSResult.PanelScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).prPanel.Panel).ScriptId;
            weldingCSResult.Panel = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).prPanel.Panel).Name;
            weldingCSResult.StiffenerScriptID = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prStiffener.Stiffener).ScriptId;
            weldingCSResult.Name = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prStiffener.Stiffener).Name;
            weldingCSResult.XPos = XPositionInmm;
            weldingCSResult.YPos = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).StartPoint.Y;
            weldingCSResult.ZPos = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prStiffener).StartPoint.Z;
            weldingCSResult.ProfileType = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener)prStiffener).ProfileTypeName;
            weldingCSResult.Dimension = prStiffener.Dimension;
            // GoverningReq is set to "Yielding" before the inner calculation runs.
            weldingCSResult.GoverningReq = "Yielding";
            // AftFwd and Loadtype are never set in this file. They are copied from CSData as the
            // caller supplied it, so CSData must already hold them.
            weldingCSResult.AftFwd = CSData.AftFwd;
            weldingCSResult.LoadScenario = loadScenario.ToString();
            if ((Ship.ApplicableRules.IsOBBEBEX_Offshore && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Liquid))) {
                  weldingCSResult.LoadScenario = "Transit_SD";
            }
            weldingCSResult.LoadCondition = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)loadingCondition).Name;
            weldingCSResult.LoadCase = loadCase.ToString();
            // SagHog is written only to the welding record, not to CSData.
            weldingCSResult.SagHog = sagHog.ToString();
            weldingCSResult.Loadtype = CSData.Loadtype;
            weldingCSResult.DesignLoadSet = designLoadSet;
            // The welding dimensions are copied only when welding data exists. Otherwise
            // weldingCSResult keeps whatever values it already had.
            if ((prStiffener.Stiffener.Welding != null) ) {
                weldingCSResult.F = prStiffener.Stiffener.Welding.F;
                weldingCSResult.Lw = prStiffener.Stiffener.Welding.Lw;
                weldingCSResult.S_ctr = prStiffener.Stiffener.Welding.S_ctr;
                weldingCSResult.L_weld = prStiffener.Stiffener.Welding.L_weld;
                weldingCSResult.t_gap = prStiffener.Stiffener.Welding.T_gap;
                weldingCSResult.WeldingType = prStiffener.Stiffener.Welding.WeldingType;
            }
            // The true return is constant, so callers cannot use it to detect problems.
            return true;
        }
        /// <summary>
        /// Reads the aft end of the stiffener. S1 is the second web distance aft and S2 is the
        /// plain web distance, each divided by 1000. The forward step mirrors this, using the plain
        /// distance for S1.
        /// </summary>
        public static bool Aft_input_variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref double S1, ref double S2, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref bool IsConnected, ref double psmWebAngleToAttachedPlate, IRuleService Service = null) {
            //Aft_input_variables
            S1 = (prStiffener.Stiffener.WebDist2ndAft / 1000);

            S2 = (prStiffener.Stiffener.WebDist / 1000);
            
           
            // S1 and S2 are stored in CSData as well as returned by ref.
            CSData.S1 = S1;


            CSData.S2 = S2;
            // Slot and EndConnection are looked up on the ship by the ids held in the aft end
            // connection.
            Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
            //EndConnection
            EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
            //IsConnected
            IsConnected = (prStiffener.Stiffener.EndConnectionAft.SupportStiffener != GALDALOR.Nauticus.Hull.Model.AftForeEndSupportEnum.None);
            // The web angle for the attached plate is the aft-specific property, which differs
            // from the general angle read in Initialize_variables.
            psmWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft;
            // Slot and EndConnection are used only inside this welding block. Each actual leg
            // length is set only when its feature is present: a positive tripping-bracket or
            // backing-bracket yield value, or a slot flag.
            if ((prStiffener.Stiffener.Welding != null) ) {
                if ((EndConnection.Yield_WebStiffTrippingBrkt) > ( 0)) {
                    weldingCSResult.l_leg_act_webstiff = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
                }
                if ((EndConnection.Yield_BackingBracket) > ( 0)) {
                    weldingCSResult.l_leg_act_brkt = prStiffener.Stiffener.Welding.L_leg_act_Direct_Aft;
                }
                // The direct leg result takes the shear leg length, and the two bracket results
                // take the direct leg length.
                if ((Slot.Pos1Conn) || (Slot.Pos1CollarPlate)) {
                    weldingCSResult.l_leg_act_direct = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
                }
                if ((Slot.Pos2CollarPlate)) {
                        weldingCSResult.l_leg_act_lug = prStiffener.Stiffener.Welding.L_leg_act_Shear_Aft;
                }
            }
            // S1, S2, Slot, EndConnection, IsConnected and the angle reach the inner calculation
            // through the ref locals of RunLinkCompiled.
            return true;
        }
        /// <summary>
        /// Reads the forward end, mirroring the aft step: S1 is the plain web distance and S2 is
        /// the second web distance forward, each divided by 1000.
        /// </summary>
        public static bool Fwd_input_variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref double S1, ref double S2, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref bool IsConnected, ref double psmWebAngleToAttachedPlate, IRuleService Service = null) {
            //Fwd_input_variables
            S1 = (prStiffener.Stiffener.WebDist / 1000);

            S2 = (prStiffener.Stiffener.WebDist2ndFwd / 1000);
            
            CSData.S1 = S1;

            CSData.S2 = S2;
            // The slot and end-connection ids come from the forward end connection.
            Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCSlot);
            //EndConnection
            EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionFwd.RefIdToCEndConnections);
            //IsConnected
            IsConnected = (prStiffener.Stiffener.EndConnectionFwd.SupportStiffener != GALDALOR.Nauticus.Hull.Model.AftForeEndSupportEnum.None);
            psmWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateFwd;
            // Same rules as the aft step, but using the forward leg lengths.
            if ((prStiffener.Stiffener.Welding != null) ) {
                if ((EndConnection.Yield_WebStiffTrippingBrkt) > ( 0)) {
                    weldingCSResult.l_leg_act_webstiff = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
                }
                if ((EndConnection.Yield_BackingBracket) > ( 0)) {
                    weldingCSResult.l_leg_act_brkt = prStiffener.Stiffener.Welding.L_leg_act_Direct_Fwd;
                }
                if ((Slot.Pos1Conn) || (Slot.Pos1CollarPlate)) {
                    weldingCSResult.l_leg_act_direct = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
                }
                if ((Slot.Pos2CollarPlate)) {
                        weldingCSResult.l_leg_act_lug = prStiffener.Stiffener.Welding.L_leg_act_Shear_Fwd;
                }
            }
            return true;
        }
        /// <summary>
        /// Passes every gathered value to the inner connection-strength task model by reference.
        /// That model can overwrite any of them, in particular hasConnStrengthResults and
        /// hasWeldingResults, which the save step reads next. AC is passed through unchanged.
        /// </summary>
        public static bool Call_CCalneFen_ConnectionStrengthTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref bool IsConnected, ref double psmWebAngleToAttachedPlate, ref bool IsSymmetrical, ref bool isCorrosionAdditionOverridden, ref double stiffenerWebHeight, ref double stiffenerHeight, ref double stiffenerFlangeBreadth, ref double stiffenerWebThickness, ref double angleBetweenWebAndPlate, ref bool calculateWelding, ref bool hasConnStrengthResults, ref bool hasWeldingResults, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType, ref double tensileStress, ref string materialName, ref GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory, ref double spacing_s1, ref double spacing_s2, IRuleService Service = null) {
                CCalneFen_ConnectionStrengthTaskModel.RunLinkCompiled(Ship: ref Ship, AC: ref AC, XPositionInmm: ref XPositionInmm, CSData: ref CSData, weldingCSResult: ref weldingCSResult, IsSymmetrical: ref IsSymmetrical, spacing_s1: ref spacing_s1, spacing_s2: ref spacing_s2, EndConnection: ref EndConnection, Slot: ref Slot, IsConnected: ref IsConnected, stiffenerWebHeight: ref stiffenerWebHeight, stiffenerHeight: ref stiffenerHeight, stiffenerFlangeBreadth: ref stiffenerFlangeBreadth, stiffenerWebThickness: ref stiffenerWebThickness, calculateWelding: ref calculateWelding, hasConnStrengthResults: ref hasConnStrengthResults, hasWeldingResults: ref hasWeldingResults, curCompContent: ref curCompContent, angleBetweenWebAndPlate: ref angleBetweenWebAndPlate, psmWebAngleToAttachedPlate: ref psmWebAngleToAttachedPlate, materialType: ref materialType, tensileStress: ref tensileStress, materialName: ref materialName, stiffenerType: ref stiffenerType, stiffenerCategory: ref stiffenerCategory, isCorrosionAdditionOverridden: ref isCorrosionAdditionOverridden, Service: Service);
            return true;
        }
        /// <summary>
        /// Stores each result record on the stiffener only if the inner calculation set its flag,
        /// so either record, both, or neither may be added.
        /// </summary>
        public static bool save_result_data05fad064_9a3f_4286_930c_d10613859692(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref bool hasConnStrengthResults, ref bool hasWeldingResults, IRuleService Service = null) {
            //save result data
            if ((hasConnStrengthResults)) {
                prStiffener.AddConnectionStrengthResult(CSData);
            }
            if ((hasWeldingResults)) {
                prStiffener.AddWeldingResult(weldingCSResult);
            }
            return true;
        }
        /// <summary>
        /// Entry point for one stiffener, one end and one load case. The caller must supply CSData
        /// and weldingCSResult, with CSData.AftFwd and Loadtype already set.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, IRuleService Service = null) {
            // When no service is given, GlobalService is used, and every step from here on
            // receives the resolved service.
            IRuleService nullPlaceholder4 = Service;

            if ((Service == null)) {
                nullPlaceholder4 = GlobalService;
            }
            Service = nullPlaceholder4;
            // These defaults are placeholders. Initialize_variables and the end-specific step
            // overwrite all of them before the inner calculation reads them.
            double S1 = 0;
            double S2 = 0;
            GALDALOR.Nauticus.Hull.Model.Slot Slot = null;
            GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection = null;
            bool IsConnected = false;
            double psmWebAngleToAttachedPlate = 0;
            double spacing = 0;
            bool IsSymmetrical = false;
            double stiffCorrAddGeneral = 0;
            bool isCorrosionAdditionOverridden = false;
            double stiffenerWebHeight = 0;
            double stiffenerHeight = 0;
            double stiffenerFlangeBreadth = 0;
            double stiffenerWebThickness = 0;
            double angleBetweenWebAndPlate = 0;
            bool calculateWelding = false;
            bool hasConnStrengthResults = false;
            bool hasWeldingResults = false;
            GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompContent = null;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType materialType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Unknown;
            double tensileStress = 0;
            string materialName = "";
            GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType = GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.GenericScantling;
            RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCategory = default(RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory);
            
            // Initialize_variables must run first: the aft and forward steps only add to the
            // records, and the inner calculation needs every value they set.
            Initialize_variables( ref Ship,  ref loadingCondition,  ref loadCase,  ref loadScenario,  ref sagHog,  ref designLoadSet,  ref prStiffener,  ref XPositionInmm,  ref CSData,  ref weldingCSResult,  ref spacing,  ref IsSymmetrical,  ref stiffCorrAddGeneral,  ref isCorrosionAdditionOverridden,  ref stiffenerWebHeight,  ref stiffenerHeight,  ref stiffenerFlangeBreadth,  ref stiffenerWebThickness,  ref angleBetweenWebAndPlate,  ref calculateWelding,  ref hasConnStrengthResults,  ref hasWeldingResults,  ref curCompartment,  ref curCompContent,  ref materialType,  ref tensileStress,  ref materialName,  ref stiffenerType,  ref stiffenerCategory, Service);
            // An AftFwd value of 0 selects the aft end, and any other value selects the forward
            // end.
            if ((CSData.AftFwd == 0)) {
                Aft_input_variables( ref Ship,  ref prStiffener,  ref CSData,  ref weldingCSResult,  ref S1,  ref S2,  ref Slot,  ref EndConnection,  ref IsConnected,  ref psmWebAngleToAttachedPlate, Service);
            }
            else {
                Fwd_input_variables( ref Ship,  ref prStiffener,  ref CSData,  ref weldingCSResult,  ref S1,  ref S2,  ref Slot,  ref EndConnection,  ref IsConnected,  ref psmWebAngleToAttachedPlate, Service);
            }
            // Both spacing inputs of the inner model are given the same stiffener spacing.
            double spacing_s1 = 0;
            double spacing_s2 = 0;
            
            spacing_s1 = spacing;
            spacing_s2 = spacing;
            Call_CCalneFen_ConnectionStrengthTaskModel_190001( ref Ship,  ref AC,  ref XPositionInmm,  ref CSData,  ref weldingCSResult,  ref Slot,  ref EndConnection,  ref IsConnected,  ref psmWebAngleToAttachedPlate,  ref IsSymmetrical,  ref isCorrosionAdditionOverridden,  ref stiffenerWebHeight,  ref stiffenerHeight,  ref stiffenerFlangeBreadth,  ref stiffenerWebThickness,  ref angleBetweenWebAndPlate,  ref calculateWelding,  ref hasConnStrengthResults,  ref hasWeldingResults,  ref curCompContent,  ref materialType,  ref tensileStress,  ref materialName,  ref stiffenerType,  ref stiffenerCategory,  ref spacing_s1,  ref spacing_s2, Service);
            // After the call, spacing ends up holding the value left in spacing_s2.
            spacing = spacing_s1;
            spacing = spacing_s2;
            // Saving comes last, so that it sees the result flags as the inner calculation left
            // them.
            save_result_data05fad064_9a3f_4286_930c_d10613859692( ref prStiffener,  ref CSData,  ref weldingCSResult,  ref hasConnStrengthResults,  ref hasWeldingResults, Service);
            return true;
        }
    }
}
