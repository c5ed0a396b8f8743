/*
 * Checks one stiffener span against bottom slamming and stores the results on the span.
 * RunLinkCompiled is the entry point. It first derives the slamming-area height from ship data and
 * the loading condition. It goes on only when the span's lowest point is at or below that height
 * and the span is flagged bottom or bilge. The steps share state through ref locals: slP collects
 * pressure inputs and resultsSY collects geometry, pressure, and required and actual values that
 * later steps read back. The calls must keep their listed order because each step reads fields
 * that earlier steps filled.
 */
using System;
using System.Linq;


namespace Scripting
{
    using System;
    using static System.Math;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.HullModel.Basis;
    using GALDALOR.Nauticus.Hull.HullModel.Items;
    using GALDALOR.Nauticus.Hull.Basis.Core.GeoPrimitives;
    using GALDALOR.Nauticus.Hull.Basis.Util;
    using GALDALOR.Nauticus.Hull.Basis.Tolerances;
    using GALDALOR.Nauticus.Hull.Basis.Core.BrixGenerics;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using OBBEBEX.ShipRules.BeamCalcComponent;
    using Rules = Scripting.AllRuleBases;
    using MelvenixRV5E = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory;
    using GalreTo = RuleInterfaces.MELVENIX_RV5;
    /// <summary>
    /// Every step is static and returns true, so RunLinkCompiled ignores return values and branches
    /// only on isInAreaOfStregthening and the span flags.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel : TaskDiagramBase
    {
		#region All tasks in diagram
		/// <summary>
		/// All steps reach the rule formulas through this single Instance.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } } 
		/// <summary>
		/// Replaces whatever slP was passed in with a fresh object filled from main dimensions and
		/// forward drafts. It then derives T_F and the slamming-area height from it.
		/// </summary>
		public static bool Height_of_strengthening93bf4985_535e_41e9_8e71_69d0503dc86b(ref Ship Ship,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref DNVRV5LoadingCondition loadingCondition,
			ref GalreTo.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.SlamRes slP,
			ref double Cb,
			ref double T_F,
			ref double heightOfBottomSlammingArea,
			ref bool isInAreaOfStregthening ,
			IRuleService Service = null)
        {
            slP = new RuleInterfaces.MELVENIX_RV5.SlamRes();
            slP.L = Ship.MainDimensions.L;
            slP.CB = Ship.MainDimensions.Cb;
            slP.Tf_e = Ship.GeneralShipData.T_Fe;
            slP.Tf_f = Ship.GeneralShipData.T_Ff;

            // The cast exposes Condition; only the Ballast type sets isNormalBallast, and every
            // other condition leaves it false.
            slP.isNormalBallast = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)loadingCondition).Condition == LoadingTypeEnum.Ballast; 

            // Under the IACS flag, Cb is recomputed for the load scenario and overrides the
            // main-dimension value stored above. Otherwise Cb keeps the caller's value, which is
            // 0.0 from RunLinkCompiled, and slP.CB keeps Ship's Cb.
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                Rules.Cb_LC_OK(Ship, rlsdef, out Cb);
                slP.CB = Cb;
            }

            // T_F is read from slP, so this must follow the CB and draft assignments; the area
            // height then depends on T_F alone.
            Rules.T_F_bs_OK(slP, out T_F);

            Rules.heightOfBottomSlammingArea(T_F, out heightOfBottomSlammingArea);

            // Equality counts as inside, and only MinZ is tested, so a span that reaches down into
            // the area at any point qualifies; for example, MinZ 2.0 against a height of 2.5 gives
            // true.
            isInAreaOfStregthening = pcStiffenerSpan.MinZ <= heightOfBottomSlammingArea;

            return true;
        }
		/// <summary>
		/// Adds position, rho and bottom breadth to slP, then marks a full ballast tank when a
		/// ballast compartment carries a water ballast load in this condition.
		/// </summary>
		public static bool Add_pressure_input_datad6c35e31_cbb7_4506_9020_b7e23a4b8e54(ref Ship Ship,
			ref IPcStiffenerSpan pcStiffenerSpan,
			ref DNVRV5LoadingCondition loadingCondition,
			ref double XPositionInmm,
			ref DNVRV5CompartmentData curCompData,
			ref DNVRV5CompartmentData adjCompData,
			ref RuleInterfaces.MELVENIX_RV5.SlamRes slP,
			ref double T_F,
			ref DNVRV5CompartmentLoad compLoad ,
			IRuleService Service = null)
        {
            slP.Lpp = Ship.MainDimensions.Lbp;
            // Divides the millimetre position by 1000, so 85000 becomes 85; resultsSY.XPos later
            // keeps the unscaled value.
            slP.xAP = XPositionInmm / 1000; // [SIT-26093] Hardcoded value.
            slP.rho = 1.025; // [SIT-26093] Hardcoded value.

            // Starts as not full; only the two water-ballast branches below set it true.
            slP.fullBallastTank = false;
            // The breadth is taken at 0.15 × T_F, so T_F must come from the first step; a T_F of
            // 10 samples the breadth at 1.5.
            slP.b_bottom = pcStiffenerSpan.PcPanel.PcStructurePart.GetBreadthAt(0.15*T_F);

            // Stays null when neither compartment is a ballast compartment, or when the lookup
            // finds no load.
            compLoad = null;

            // The adjacent compartment is checked only when the current one is not a ballast
            // compartment. A current ballast compartment without a water ballast load therefore
            // leaves the tank not full, even if the adjacent one would qualify.
            if (curCompData.Type == CSRCompartmentTypeEnum.BallastCompartment)
            {
                compLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    // zTop and zPos are both divided by 1000, which puts them on the same scale as
                    // xAP.
                    slP.zTop = curCompData.MaxZ / 1000;
                    slP.zPos = pcStiffenerSpan.PcLCP.pcPosition.Z / 1000;
                }
            }
            else if (adjCompData.Type == CSRCompartmentTypeEnum.BallastCompartment)
            {
                // Same as the branch above, but uses the adjacent compartment's top.
                compLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    slP.zTop = adjCompData.MaxZ / 1000;
                    slP.zPos = pcStiffenerSpan.PcLCP.pcPosition.Z / 1000;
                }
            }

            return true;
        }
		/// <summary>
		/// Creates a new yielding result and copies identity, location, profile, material,
		/// corrosion and load labels into it. Category, scenario, design load set and load type are
		/// fixed values. Later steps read s, l_shr, l_bdg, R_eH and t_w_act_net back from this
		/// object.
		/// </summary>
		public static bool Initialize_Result_Object1bce351e_1b49_4872_af53_ce157646ff3e(ref IPcStiffenerSpan pcStiffenerSpan,
			ref DNVRV5LoadingCondition loadingCondition,
			ref double XPositionInmm,
			ref CSRHLoadCaseEnum loadCase,
			ref CSRHSagHogEnum sagHog,
			ref double l_bdg,
			ref double l_shr,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY ,
			IRuleService Service = null)
        {
            resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            resultsSY.Name = pcStiffenerSpan.PcStiffener.Name;
            resultsSY.SpanId = pcStiffenerSpan.SpanId;

            resultsSY.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsSY.Dimension = pcStiffenerSpan.ProfileDimensionString;

            resultsSY.stiffCategory = MelvenixRV5E.OrdinaryStiffener.ToString();

            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsSY.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            resultsSY.StartY = pcStiffenerSpan.MinY;
            resultsSY.StartZ = pcStiffenerSpan.MinZ;
            resultsSY.EndY = pcStiffenerSpan.MaxY;
            resultsSY.EndZ = pcStiffenerSpan.MaxZ;

            resultsSY.s = pcStiffenerSpan.Spacing;
            resultsSY.Steel = pcStiffenerSpan.Steel;
            resultsSY.R_eH = pcStiffenerSpan.Yield;
            resultsSY.t_c_w = pcStiffenerSpan.CorrosionAdditionWeb;
            resultsSY.t_c_f = pcStiffenerSpan.CorrosionAdditionFlange;

            resultsSY.loadScenario = CSRHLoadScenarioEnum.SeaBallast.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();

            resultsSY.DesignLoadSet = "Bottom Slamming";
            resultsSY.LoadType = "Impact";

            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;

            resultsSY.t_w_act_net = pcStiffenerSpan.WebThicknessNet;
            resultsSY.t_w_act_gross = pcStiffenerSpan.WebThickness;
            resultsSY.Phi_w = pcStiffenerSpan.AngleBetweenWebAndPlate;
            return true;
        }
		/// <summary>
		/// Fixes n_s at 2 and derives tau_eH from the span's yield. It then computes the shear
		/// depth and web height from the span and the attached plating.
		/// </summary>
		public static bool Calculate_misc_factorsa18a9aee_df82_424f_a760_9d0793cfcc8c(ref IPcStiffenerSpan pcStiffenerSpan,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
			ref double n_s,
			ref double tau_eH,
			ref double t_p,
			ref double t_c_p,
			ref double d_shr,
			ref double h_w ,
			IRuleService Service = null)
        {
            n_s = 2;

            Rules.tau_eH_OK(pcStiffenerSpan.Yield, out tau_eH);
            // Stored on resultsSY because the requirement step reads tau_eH and d_shr from there,
            // not from the ref parameters.
            resultsSY.tau_eH = tau_eH;

            t_p = 0.0;
            t_c_p = 0.0;

            // With no attached plating, both plate values stay 0.0, and d_shr and h_w are computed
            // with zero plate thickness and corrosion addition.
            if (pcStiffenerSpan.AttachedPlating != null)
            {
                t_p = pcStiffenerSpan.AttachedPlating.NetThickness;
                t_c_p = pcStiffenerSpan.AttachedPlating.CorrosionAddition;
            }

            Rules.d_shr_OK(pcStiffenerSpan.Height, t_p, pcStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;

            // h_w goes out only through the ref parameter; it is not written into resultsSY.
            Rules.h_w_OK(pcStiffenerSpan.StiffenerType, pcStiffenerSpan.Height, pcStiffenerSpan.FlangeThickness, pcStiffenerSpan.CorrosionAdditionFlange, t_c_p,
                out h_w);
            return true;
        }
		/// <summary>
		/// Stores half the slamming pressure as the design pressure; for example, P_SL 400 gives
		/// resultsSY.P 200. Later steps use only resultsSY.P.
		/// </summary>
		public static bool Calculate_pressure0bd423dc_84c5_4f8b_84b0_6ccbb5aa219c(ref Ship Ship,
			ref RuleInterfaces.MELVENIX_RV5.SlamRes slP,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
			ref double P_SL ,
			IRuleService Service = null)
        {
            P_SL = 0.0;

            // This call reads the slP fields set by both earlier slP steps, so it must follow
            // them.
            Rules.P_SL_InclOffshore_OK(Ship, slP, out P_SL);

            resultsSY.P = 0.5 * P_SL;

            return true;
        }
		/// <summary>
		/// Computes the minimum net web thickness, converts it to gross with the web corrosion
		/// addition, picks f_pl, then computes the minimum net plastic modulus. tau_eH, d_shr,
		/// l_bdg and l_shr are read from their copies on resultsSY; n_s, h_w and t_p are read
		/// directly.
		/// </summary>
		public static bool Calc_side_shell_stiffener_requirement9dda8315_06d7_4601_b77d_6c2cfb099612(ref IPcStiffenerSpan pcStiffenerSpan,
			ref double l_bdg,
			ref double l_shr,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
			ref double n_s,
			ref double tau_eH,
			ref double t_p,
			ref double d_shr,
			ref double h_w,
			ref double t_w_min,
			ref double Z_pl_min,
			ref double t_w_min_gr,
			ref double f_pl ,
			IRuleService Service = null)
        {
            Rules.t_w_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out t_w_min);

            resultsSY.t_w_min_net = t_w_min;

            Rules.GetGrossRequiredThickness(t_w_min, pcStiffenerSpan.CorrosionAdditionWeb, pcStiffenerSpan.IsCorrosionAdditionWebOverridden, out t_w_min_gr);

            resultsSY.t_w_min_gross = t_w_min_gr;

            // An overridden f_pl is used only when running from the rule calculator. In any other
            // run, the rule value derived from n_s replaces the override.
            if (pcStiffenerSpan.IsFplOverridden && pcStiffenerSpan.PcPanel.PcStructurePart.IsRunningFromRuleCalculator)
            {
                f_pl = pcStiffenerSpan.FplOverridden;
            }
            else
            {
                Rules.f_pl_bi_OK(n_s, out f_pl);
            }

            resultsSY.f_pl = f_pl;

            Z_pl_min = 0.0;
            // Must follow the thickness call because it reads t_w_min_net back from resultsSY.
            Rules.Z_pl_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.R_eH, n_s, resultsSY.t_w_min_net, resultsSY.t_w_act_net, h_w, t_p, f_pl,
                out Z_pl_min);
            resultsSY.Z_min_net = Z_pl_min;
            return true;
        }
		/// <summary>
		/// Writes the attached plating's gross thickness onto the span, because both modulus calls
		/// read the span. Net and gross actual moduli are then stored on resultsSY.
		/// </summary>
		public static bool Effective_net_plastic_section_modulus___Z_act_net_6395d169_266e_4f0a_b0b9_dc67b2777236(ref IPcStiffenerSpan pcStiffenerSpan,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
			ref double Z_pl_act,
			ref double Z_pl_gr ,
			IRuleService Service = null)
        {
            pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;
            Rules.EffectiveNetPlacticModulusOfTrvStiffener(pcStiffenerSpan, out Z_pl_act);
            resultsSY.Z_act_net = Z_pl_act;

            Rules.EffectiveGrossPlacticModulusOfTrvStiffener(pcStiffenerSpan, out Z_pl_gr);
            resultsSY.Z_act_gross = Z_pl_gr;

            return true;
        }
		/// <summary>
		/// Hands the finished yielding result to the span; every resultsSY field must already be
		/// filled.
		/// </summary>
		public static bool Add_result_objectb5b582bc_8a7b_4c0d_9b08_e0306a22baea(ref IPcStiffenerSpan pcStiffenerSpan,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY ,
			IRuleService Service = null)
        {
            pcStiffenerSpan.AddYieldingResult(resultsSY);

            return true;
        }
		/// <summary>
		/// Builds a separate sea-impact result from the span, the yielding pressure, slP and the
		/// computed requirements, and adds it to the span's results container.
		/// </summary>
		public static bool Add_sea_impact_result9d00438f_9bff_4094_8bf9_b6c70817a5c5(ref IPcStiffenerSpan pcStiffenerSpan,
			ref double XPositionInmm,
			ref double l_bdg,
			ref double l_shr,
			ref RuleInterfaces.MELVENIX_RV5.SlamRes slP,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
			ref double n_s,
			ref double t_p,
			ref double d_shr,
			ref double Z_pl_min,
			ref double t_w_min_gr,
			ref double f_pl,
			ref double Z_pl_act,
			ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult ,
			IRuleService Service = null)
        {
            seaImpactResult = new RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult();

            seaImpactResult.PanelScriptID = pcStiffenerSpan.PcPanel.ScriptId;
            seaImpactResult.Panel = pcStiffenerSpan.PcPanel.Name;
            seaImpactResult.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            seaImpactResult.Name = pcStiffenerSpan.PcStiffener.Name;
            seaImpactResult.SpanId = pcStiffenerSpan.SpanId;

            seaImpactResult.GoverningReq = "Bottom slamming";

            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            seaImpactResult.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            seaImpactResult.StartY = pcStiffenerSpan.MinY;
            seaImpactResult.StartZ = pcStiffenerSpan.MinZ;
            seaImpactResult.EndY = pcStiffenerSpan.MaxY;
            seaImpactResult.EndZ = pcStiffenerSpan.MaxZ;

            seaImpactResult.ProfileType = pcStiffenerSpan.ProfileTypeName;
            seaImpactResult.Dimension = pcStiffenerSpan.ProfileDimensionString;
            seaImpactResult.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            seaImpactResult.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;

            // Actual over required modulus as a percentage: 1200 against 1000 gives 120. Double
            // division means a Z_pl_min of 0 yields infinity, or NaN when both values are 0.
            seaImpactResult.RelZ = Z_pl_act / Z_pl_min * 100;
            seaImpactResult.Z_act_net = Z_pl_act;
            seaImpactResult.Z_req_net = Z_pl_min;
            seaImpactResult.tw_act_gr = pcStiffenerSpan.WebThickness;
            seaImpactResult.tw_req_gr = t_w_min_gr;

            seaImpactResult.P = resultsSY.P;
            // fwv_uls and f_shr are fixed constants, not values taken from earlier steps.
            seaImpactResult.fwv_uls = 1;
            seaImpactResult.s = pcStiffenerSpan.Spacing;
            seaImpactResult.R_eH = pcStiffenerSpan.Yield;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.l_shr = l_shr;
            seaImpactResult.f_shr = 0.7;
            seaImpactResult.d_shr = d_shr;
            seaImpactResult.f_pl = f_pl;
            seaImpactResult.n_s = n_s;
            seaImpactResult.t_p = t_p;

            // Read from slP after the pressure rule has used it.
            seaImpactResult.c_1 = slP.C1;
            seaImpactResult.c_2 = slP.C2;
            seaImpactResult.B_B = slP.BB;

            pcStiffenerSpan.ResultsContainer.AddResult<RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult>(seaImpactResult);
            return true;
        }
		#endregion
		
		// Entrypoint for calling the diagram code from CSharp.

        public static bool RunLinkCompiled(
			 ref Ship Ship,
			 ref IPcStiffenerSpan pcStiffenerSpan,
			 ref DNVRV5LoadingCondition loadingCondition,
			 ref double XPositionInmm,
			 ref CSRHLoadCaseEnum loadCase,
			 ref CSRHSagHogEnum sagHog,
			 ref DNVRV5CompartmentData curCompData,
			 ref DNVRV5CompartmentData adjCompData,
			 ref double l_bdg,
			 ref double l_shr,
			 ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			IRuleService Service = null)
        {
            // A null Service falls back to the global service, and that service is passed on to
            // every step.
            Service = Service ?? TaskDiagramBase.GlobalService;
            // These locals are passed by ref, so each step sees what the earlier steps wrote.
            RuleInterfaces.MELVENIX_RV5.SlamRes slP = null;
			double Cb=0.0;
			double T_F=0.0;
			double heightOfBottomSlammingArea=0.0;
			bool isInAreaOfStregthening =false;
			
			Height_of_strengthening93bf4985_535e_41e9_8e71_69d0503dc86b(
			 ref Ship,
			 ref pcStiffenerSpan,
			 ref loadingCondition,
			 ref rlsdef,
			ref slP,
			ref Cb,
			ref T_F,
			ref heightOfBottomSlammingArea,
			ref isInAreaOfStregthening,
			 Service);
			// A span above the area, or not flagged bottom or bilge, gets no results, and the
			// method still returns true.
			if(isInAreaOfStregthening)
			{
			
			if(pcStiffenerSpan.IsBottom || pcStiffenerSpan.IsBilge)
			{
			    // Declared inside the branch, so they exist only for spans that are checked; each
			    // starts at zero or null.
			    DNVRV5CompartmentLoad compLoad = null;
			    RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
			    double n_s=0.0;
			    double tau_eH=0.0;
			    double t_p=0.0;
			    double t_c_p=0.0;
			    double d_shr=0.0;
			    double h_w=0.0;
			    double P_SL=0.0;
			    double t_w_min=0.0;
			    double Z_pl_min=0.0;
			    double t_w_min_gr=0.0;
			    double f_pl=0.0;
			    double Z_pl_act=0.0;
			    double Z_pl_gr=0.0;
			    RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult = null;
			
			Add_pressure_input_datad6c35e31_cbb7_4506_9020_b7e23a4b8e54(
			 ref Ship,
			 ref pcStiffenerSpan,
			 ref loadingCondition,
			 ref XPositionInmm,
			 ref curCompData,
			 ref adjCompData,
			ref slP,
			 ref T_F,
			ref compLoad,
			 Service);
			// Must run before the pressure step, which writes P into resultsSY.
			Initialize_Result_Object1bce351e_1b49_4872_af53_ce157646ff3e(
			 ref pcStiffenerSpan,
			 ref loadingCondition,
			 ref XPositionInmm,
			 ref loadCase,
			 ref sagHog,
			 ref l_bdg,
			 ref l_shr,
			ref resultsSY,
			 Service);
			Calculate_misc_factorsa18a9aee_df82_424f_a760_9d0793cfcc8c(
			 ref pcStiffenerSpan,
			ref resultsSY,
			ref n_s,
			ref tau_eH,
			ref t_p,
			ref t_c_p,
			ref d_shr,
			ref h_w,
			 Service);
			Calculate_pressure0bd423dc_84c5_4f8b_84b0_6ccbb5aa219c(
			 ref Ship,
			ref slP,
			ref resultsSY,
			ref P_SL,
			 Service);
			// Needs P, tau_eH and d_shr already stored on resultsSY.
			Calc_side_shell_stiffener_requirement9dda8315_06d7_4601_b77d_6c2cfb099612(
			 ref pcStiffenerSpan,
			 ref l_bdg,
			 ref l_shr,
			ref resultsSY,
			 ref n_s,
			 ref tau_eH,
			 ref t_p,
			 ref d_shr,
			 ref h_w,
			ref t_w_min,
			ref Z_pl_min,
			ref t_w_min_gr,
			ref f_pl,
			 Service);
			Effective_net_plastic_section_modulus___Z_act_net_6395d169_266e_4f0a_b0b9_dc67b2777236(
			 ref pcStiffenerSpan,
			ref resultsSY,
			ref Z_pl_act,
			ref Z_pl_gr,
			 Service);
			// The yielding result is added before the sea-impact result, and both carry the same
			// P.
			Add_result_objectb5b582bc_8a7b_4c0d_9b08_e0306a22baea(
			 ref pcStiffenerSpan,
			ref resultsSY,
			 Service);
			Add_sea_impact_result9d00438f_9bff_4094_8bf9_b6c70817a5c5(
			 ref pcStiffenerSpan,
			 ref XPositionInmm,
			 ref l_bdg,
			 ref l_shr,
			ref slP,
			ref resultsSY,
			 ref n_s,
			 ref t_p,
			 ref d_shr,
			 ref Z_pl_min,
			 ref t_w_min_gr,
			 ref f_pl,
			 ref Z_pl_act,
			ref seaImpactResult,
			 Service);
			}
			}
            // Returns true whether or not any result was added.
            return true;
        }
    }
}
