/*
 * Computes bottom slamming impact requirements for one EPP of a hull plate at a given longitudinal
 * position and loading condition. RunLinkCompiled is the entry point: it filters EPPs by height
 * and location, classifies the neighbouring ballast or void compartment, then calls the other
 * static steps in a fixed order. State passes between steps through ref parameters, not fields.
 * Each step fills a shared PlateYieldingResults and SlamRes: the pressure comes from an empty-tank
 * or full-tank slamming formula, is turned into a minimum net and gross thickness, and is stored
 * on the EPP and plate as a yielding result and a sea impact result. Every step returns true.
 */
using System;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.Common;
using Scripting;
using GALDALOR.Common.MessageHandler;

namespace Scripting
{
    public class CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Static accessor to the shared AllRuleBases singleton, which supplies the slamming
        /// pressure and thickness rule formulas called below.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


        // [AllegroLinkRawBegin]
        public static bool Evaluate_Compartment_Load(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue compLoad, ref CSRHCompartmentData compData, ref Boolean isBallastEmptyOrVoid, ref Boolean isBallastFull, IRuleService Service = null)
        {
            // All four outputs are reset first so values from an earlier call never carry over. If
            // neither compartment is a void or ballast space, both flags stay false and
            // RunLinkCompiled skips the plate.
            compLoad = null;
            compData = null;
            isBallastFull = false;
            isBallastEmptyOrVoid = false;

            // Checks run in priority order: current void, adjacent void, current ballast, adjacent
            // ballast. The first match wins, so a void on either side outranks ballast on the
            // other. Both compartment objects are read here, so both must be non-null.
            if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastVoidSpace || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleBottomVoidSpace)
            {
                isBallastEmptyOrVoid = true;
                compData = curCompData;
            }
            else
                if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastVoidSpace || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.DoubleBottomVoidSpace)
            {
                isBallastEmptyOrVoid = true;
                compData = adjCompData;
            }
            else
                if (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastCompartment)
            {
                compData = curCompData;
                // A ballast tank counts as full only if the loading condition holds a water
                // ballast load for it. A null load or any other load type treats the tank as
                // empty, which leads to Case 1.
                compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    isBallastFull = true;
                }
                else
                {
                    isBallastEmptyOrVoid = true;
                }
            }
            else
                    if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastCompartment)
            {
                compData = adjCompData;
                // Same full or empty decision as for the current compartment, applied to the
                // adjacent one.
                compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    isBallastFull = true;
                }
                else
                {
                    isBallastEmptyOrVoid = true;
                }
            }
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Initialize_Result(ref PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // A new result object is created on each call, replacing whatever resultsPY referred
            // to before.
            resultsPY = new PlateYieldingResults();

            resultsPY.PlateScriptID = prPlate.ScriptId;
            resultsPY.Name = prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            // The long side is divided by 1000, so l_epp is in metres, while s keeps the EPP's own
            // short-side unit.
            resultsPY.l_epp = prEPP.LongSideLength / 1000.0;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            resultsPY.t_act_net = prPlate.NetThickness;
            resultsPY.t_act_gr = prPlate.GrossThickness;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
            resultsPY.loadScenario = CSRHLoadScenarioEnum.Maximum.ToString();
            resultsPY.loadCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHog = sagHog.ToString();
            // These fixed labels mark this record as the bottom slamming impact check among the
            // other yielding results on the EPP.
            resultsPY.DesignLoadSet = "Bottom Slamming";
            resultsPY.LoadType = "Impact";
            // PressurePlotSide is -1 whenever the current compartment is external, whatever the
            // adjacent one is, and 1 otherwise. For example, a current internal and adjacent
            // external pair gives 1.
            if (curCompData.IsExternal && adjCompData.IsExternal)
                resultsPY.PressurePlotSide = -1;
            else
                if (curCompData.IsExternal)
                resultsPY.PressurePlotSide = -1;
            else
                resultsPY.PressurePlotSide = 1;

            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Initialize_data(ref Ship Ship, ref double XPositionInmm, ref double xRule, ref SlamRes slP, IRuleService Service = null)
        {
            // xRule is the position in metres shifted by the difference between Lbp and L. For
            // example, X = 20000 mm, Lbp = 200 and L = 195 give 20 - 5 = 15.
            xRule = XPositionInmm / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
            slP = new SlamRes();
            slP.Lpp = Ship.MainDimensions.Lbp;
            slP.L = Ship.MainDimensions.L;
            slP.CB = Ship.MainDimensions.Cb;
            slP.Tf_e = Ship.GeneralShipData.T_Fe;
            slP.Tf_f = Ship.GeneralShipData.T_Ff;
            // xAP keeps the unshifted position in metres, while xRule is passed separately to the
            // rule formulas.
            slP.xAP = XPositionInmm / 1000.0;
            // Density is fixed at 1.025, the usual seawater value in t/m³.
            slP.rho = 1.025;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Calc__pressure_Case_2(ref PrEPP prEPP, ref CSRHCompartmentData compData, ref PlateYieldingResults resultsPY, ref double xRule, ref SlamRes slP, IRuleService Service = null)
        {

            // zTop (top of the compartment) and zPos (the higher end of the EPP) are converted
            // from mm to m and are set only when a compartment is known. RunLinkCompiled reaches
            // this method only for a full ballast tank, and in that case compData is always
            // assigned.
            if (compData != null)
            {
                slP.zTop = compData.MaxZ / 1000.0;
                slP.zPos = Math.Max(prEPP.StartPoint.Z, prEPP.EndPoint.Z) / 1000.0;
            }

            // The rule call works on slP. Its P_SL_ft becomes the design pressure, and zTop is
            // copied as z_0.
            Rules.P_SL_full(xRule, slP);
            resultsPY.P = slP.P_SL_ft;
            resultsPY.z_0 = slP.zTop;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Cal_pressure_Case_1(ref PlateYieldingResults resultsPY, ref double xRule, ref SlamRes slP, IRuleService Service = null)
        {
            // Empty tank or void case. Nothing in this class sets zTop before this call, so z_0
            // records whatever slP.zTop holds after P_SL_empty.
            Rules.P_SL_empty(xRule, slP);
            resultsPY.P = slP.P_SL_et;
            resultsPY.z_0 = slP.zTop;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Calc_plate_requirement(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double alpha_p, ref double C_a, ref double C_d, ref double t_min_net, IRuleService Service = null)
        {
            // The long side is passed in metres, matching l_epp, and the short side unchanged.
            // alpha_p, C_a and C_d are returned so the sea impact record can show them.
            Rules.t_min_net_BottomSlamming(resultsPY.P, prEPP.ShortSideLength, prEPP.LongSideLength / 1000.0, resultsPY.R_eH, out alpha_p, out C_a, out C_d, out t_min_net);
            resultsPY.t_min_net = t_min_net;
            // The gross requirement adds the EPP corrosion addition to the net value; for example,
            // 12.0 net plus 3.0 gives 15.0 gross.
            resultsPY.t_min_gr = t_min_net + prEPP.CorrosionAddition;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Add_result_object(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // Hands the finished record to the EPP. This must run after Calc_plate_requirement so
            // that t_min_net and t_min_gr are filled.
            prEPP.AddYieldingResult(resultsPY);
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Add_sea_impact_result(ref PrPanel prPanel, ref PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double XPositionInmm, ref bool isBallastEmptyOrVoid, ref PlateYieldingResults resultsPY, ref SlamRes slP, ref double alpha_p, ref double C_a, ref double C_d, ref double t_min_net, ref PlateSeaImpactResult seaImpactResult, IRuleService Service = null)
        {
            // Builds a summary record only from values already computed, so it must run after the
            // pressure and thickness steps.
            seaImpactResult = new PlateSeaImpactResult();

            seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prPanel.Name;
            seaImpactResult.PlateScriptID = prPlate.ScriptId;
            seaImpactResult.Name = prPlate.Name;
            seaImpactResult.GoverningReq = "Bottom slamming";
            seaImpactResult.EPPId = prEPP.Id;
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.StartY = prEPP.StartPoint.Y;
            seaImpactResult.StartZ = prEPP.StartPoint.Z;
            seaImpactResult.EndY = prEPP.EndPoint.Y;
            seaImpactResult.EndZ = prEPP.EndPoint.Z;
            seaImpactResult.t_c = prEPP.CorrosionAddition;
            seaImpactResult.t_act_gr = prPlate.GrossThickness;
            // Recomputed from t_min_net and the corrosion addition, so it equals
            // resultsPY.t_min_gr.
            seaImpactResult.t_req_gr = t_min_net + prEPP.CorrosionAddition;
            seaImpactResult.b = prEPP.ShortSideLength;
            seaImpactResult.P = resultsPY.P;
            seaImpactResult.alpha_p = alpha_p;
            seaImpactResult.C_a = C_a;
            seaImpactResult.C_d = C_d;
            seaImpactResult.R_eH = prEPP.Yield;
            // isBallastEmptyOrVoid selects the case label and which slamming coefficient is
            // copied. Only one of C_SLet or C_SLft is set, matching the pressure method that ran.
            if (isBallastEmptyOrVoid)
            {
                seaImpactResult.Case = "Case 1";
                seaImpactResult.C_SLet = slP.C_SL_et;
            }
            else
            {
                seaImpactResult.Case = "Case 2";
                seaImpactResult.C_SLft = slP.C_SL_ft;
            }
            seaImpactResult.f_SL = slP.f_SL;
            seaImpactResult.C_1 = slP.C1;



            // The same record is registered both with the plate's result container and with the
            // EPP.
            prPlate.ResultsContainer.AddResult<PlateSeaImpactResult>(seaImpactResult);
            prEPP.AddSeaImpactResult(seaImpactResult);

            return true;
        }
        // [AllegroLinkRawEnd]



        // TTDOverloaded
        // [AllegroLinkRawBegin]
        public static bool Initialize_Result_Object(ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // Alternative initializer. Unlike Initialize_Result, it writes a progress line to the
            // console, zeroes R, s_b and sigma_hg, and reads net thickness through prEPP.prPlate.
            // It sets neither gross thickness nor PressurePlotSide, and uses prPanel only for the
            // message.
            Console.WriteLine("Slamming " + prPanel.Name + " plateId " + prPlate.ScriptId);
            resultsPY = new PlateYieldingResults();

            resultsPY.PlateScriptID = prPlate.ScriptId;
            resultsPY.Name = prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            resultsPY.l_epp = prEPP.LongSideLength / 1000.0;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            resultsPY.R = 0;
            resultsPY.s_b = 0;
            resultsPY.t_act_net = prEPP.prPlate.NetThickness;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
            resultsPY.loadScenario = CSRHLoadScenarioEnum.Maximum.ToString();
            resultsPY.loadCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHog = sagHog.ToString();
            resultsPY.DesignLoadSet = "Bottom Slamming";
            resultsPY.LoadType = "Impact";
            resultsPY.sigma_hg = 0;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Calc_plate_requirement7e01d9fe_6062_49df_9a1d_60df19628114(ref PrEPP prEPP, ref double test, ref double t_min_net, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // test receives the EPP spacing, which the rule call below does not use. The web
            // thickness rule reads only s and R_eH from the result object, so an initializer must
            // have filled them first. Only t_min_net is updated; t_min_gr keeps its earlier value.
            test = prEPP.GetSpacing();
            Rules.t_web_min_net_BottomSlamming(resultsPY.s,resultsPY.R_eH, out t_min_net);
            resultsPY.t_min_net = t_min_net;
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool Add_result_object09fb66c4_20ee_4b19_9357_b550b57e8bb0(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            // Same effect as Add_result_object: the record is handed to the EPP unchanged.
            prEPP.AddYieldingResult(resultsPY);
            return true;
        }
        // [AllegroLinkRawEnd]

        // [AllegroLinkRawBegin]
        public static bool RunLinkCompiled(ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, IRuleService Service = null)
        {
            // Falls back to the base class GlobalService when no service is passed; the resolved
            // service is forwarded to every step.
            Service = Service ?? GlobalService;

            // Only EPPs whose lower end lies at or below 500 in coordinate units are checked. For
            // example, an EPP with Z from 300 to 900 passes, while one from 600 to 900 does not.
            if (Math.Min(prEPP.EndPoint.Z, prEPP.StartPoint.Z) <= 500.0)
            {
                // Location flags on the EPP limit the check to bottom, bilge and side plating. Any
                // other EPP returns true with no result added.
                if (prEPP.IsBottom || prEPP.IsBilge || prEPP.IsSide)
                {
                    // Find load and compartments
                    CSRHCompartmentLoadFatigue compLoad = null;
                    CSRHCompartmentData compData = null;
                    Boolean isBallastEmptyOrVoid = false;
                    Boolean isBallastFull = false;
                    CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Evaluate_Compartment_Load(ref loadingCondition, ref curCompData, ref adjCompData, ref compLoad, ref compData, ref isBallastEmptyOrVoid, ref isBallastFull, Service);

                    // Proceeds only when Evaluate_Compartment_Load found a void or ballast
                    // compartment. The two flags are never both true.
                    if (isBallastFull || isBallastEmptyOrVoid)
                    {
                        // Initialize result object
                        PlateYieldingResults resultsPY = null;
                        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Initialize_Result(ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref resultsPY, Service);

                        // Initilaze slamming data
                        double xRule = 0;
                        SlamRes slP = null;
                        // slP is created here and shared by the pressure step and the sea impact
                        // record, so it must be built before both.
                        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Initialize_data(ref Ship, ref XPositionInmm, ref xRule, ref slP, Service);

                        // Calculation pressure 
                        if (isBallastFull)
                            CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Calc__pressure_Case_2(ref prEPP, ref compData, ref resultsPY, ref xRule, ref slP, Service);
                        else
                            CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Cal_pressure_Case_1(ref resultsPY, ref xRule, ref slP, Service);

                        // Calc plate requirements
                        double alpha_p = 0, C_a = 0, C_d = 0, t_min_net = 0;
                        // This step must follow the pressure step because it reads resultsPY.P.
                        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Calc_plate_requirement(ref prEPP, ref resultsPY, ref alpha_p, ref C_a, ref C_d, ref t_min_net, Service);

                        // Add result object
                        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Add_result_object(ref prEPP, ref resultsPY, Service);

                        //sea impact results 

                        PlateSeaImpactResult seaImpactResult = null;
                        // Combines the coefficients from the plate requirement with the case flag
                        // and the slamming data to build the sea impact record.
                        CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.Add_sea_impact_result(ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref isBallastEmptyOrVoid, ref resultsPY, ref slP, ref alpha_p, ref C_a, ref C_d, ref t_min_net, ref seaImpactResult, Service);


                    }
                }
            }

            // Returns true whether or not any result was produced.
            return true;
        }
        // [AllegroLinkRawEnd]
    }


}
