/*
 * Runs the prescriptive checks for the stiffeners of one structure part, for one loading
 * condition, load case and load scenario. RunLinkCompiled walks every stiffener of the part and
 * every span of each stiffener. For each span it finds the compartments on both sides and works
 * out pressures: through the sloshing pressure model for MERGED_WET, or per load calculation point
 * and then per span otherwise. It then picks a design load set, runs the transverse stiffener
 * local requirement model and appends a connection strength record to the span. Once a stiffener's
 * spans are done, each of its continuous connections whose front and behind spans hold matching
 * record counts gets corrosion additions, and each front record is run through the connection
 * strength model and saved on the connection. The small static methods are steps of this sequence
 * and share state only through RunLinkCompiled's ref locals, so each step reads whatever the step
 * before it left there.
 */
namespace Scripting
{
	using RuleInterfaces.CSRH;
	using static OBBEBEX.Common.Condition;
	using static OBBEBEX.ShipRules.Constants;
	using static System.Math;
	using static System.Convert;

    using System;
    using System.Linq;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;

    /// <summary>
    /// Task diagram whose steps are public static methods that take every input and output by ref.
    /// Each step returns true, and RunLinkCompiled never looks at that result, so a step can report
    /// nothing through its return value; outcomes travel only through the ref arguments and the
    /// objects they change.
    /// </summary>
    public class CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsStiffeners  : TaskDiagramBase   
	{                                           
		/// <summary>
		/// Each access returns AllRuleBases.Instance. The rule calls p_trvStiffener_OK and
		/// DesignLoadSet_OK below go through this property, so every step shares the same rule base
		/// object.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } } 
		
		/// <summary>
		/// Sets the starting state of the shared locals before the stiffener loop begins. Apart
		/// from the X conversion and the draught, every value is a fixed start value. Because
		/// RunLinkCompiled declares these locals outside its loops, whatever later steps write into
		/// them carries over from span to span and from stiffener to stiffener; they are not reset
		/// per span.
		/// </summary>
		public static bool Variablesa7dd8303_7618_4b78_adeb_2bff86679ffe(ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref double XPositionInm, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref EnumPressureActingOn pressureActingOnStiffenerSide, ref EnumPressureActingOn pressureActingOnPlateSide, ref bool pressureFromOneSideOnly, ref VesselAreaEnum vesselArea, ref double aftBhdPos, ref double fwdBhdPos, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, IRuleService Service = null)
		{
            // The sloshing pressure model gets this metre value, while the local requirement and
            // pressure models get XPositionInmm; for example 85000 becomes 85.
            XPositionInm = XPositionInmm/1000;
			
            // Initialization of variables: 
	
            curCompData = null;
            adjCompData = null;
            curCompLoad = null;
            adjCompLoad = null;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            p_s_cur = 0;
            p_s_adj = 0;
            p_d_cur = 0;
            p_d_adj = 0;
            p_s_red_cur = 0;
            p_s_red_adj = 0;
            p_tot_cur = 0;
            p_tot_adj = 0;
            p_tot = 0;
            // Replaces the null that RunLinkCompiled declared. The same object is passed by ref to
            // the pressure model for every load calculation point. The internal, bulk, pressure
            // difference, current and adjacent steps later read its *_curr_1 and *_adj_1 fields,
            // so it must not be null before those steps run.
            pressureData = new PressureData();
            p_displayString = "";
            designLoadSet = "";
            // Draught starts at the loading condition's mid draught. The pressure difference step
            // can lower it to a quarter of Ship.MainDimensions.T, and Reset_draught then sets it
            // back to TlcMid, so later steps do not keep the lowered value.
            draught = loadingCondition.TlcMid;
            // These are the starting sides given to the sloshing model in MERGED_WET: STIFFENER
            // for the current compartment and PLATE for the adjacent one. RunLinkCompiled writes
            // back whatever the model returns, and since these locals sit outside the span loop, a
            // returned value is what the next span starts from.
            pressureActingOnStiffenerSide = EnumPressureActingOn.STIFFENER;
            pressureActingOnPlateSide = EnumPressureActingOn.PLATE;
            // Starts true and is passed by ref to both sloshing calls, so a value written back by
            // one call is what the next call receives.
            pressureFromOneSideOnly = true;
            vesselArea = VesselAreaEnum.UNDEFINED;
            aftBhdPos = 0;
            fwdBhdPos = 0;
            // The moment and section property values start at zero and reach every local
            // requirement call by ref, so any value that model writes back carries into later
            // calls, spans and stiffeners.
            M_sw = 0;
            M_wv_LC = 0;
            M_wh_LC = 0;
            // Starts as HOG, which replaces the NONE that RunLinkCompiled declared. It is passed
            // by ref to every local requirement call and copied as text into each connection
            // strength and welding record.
            sagHog = CSRHSagHogEnum.HOG;
            z_N = 0;
            I_y = 0;
            I_z = 0;
            

			return true;
		}

		/// <summary>
		/// Reads the attached plating flag once per span. RunLinkCompiled passes superPartOfShell
		/// unchanged to the pressure model for every load calculation point of the span, on both
		/// sides.
		/// </summary>
		public static bool Attached_plating_is_superstructure_part_of_shell(ref bool superPartOfShell, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			superPartOfShell = pcStiffenerSpan.AttachedPlating.PlateIsSuperstructurePartOfShell;
            
			return true;
		}

		/// <summary>
		/// Empties the span's connection strength list before any pressure step of this run appends
		/// to it. Check_connection compares the front and behind list counts, and Get_pressure
		/// pairs records by design load set, so records left on the span from an earlier run would
		/// upset both. A null list is left as it is.
		/// </summary>
		public static bool Clear_connection_strength_results(ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			if (pcStiffenerSpan.ConnectionStrengthDataList != null)
            {
                pcStiffenerSpan.ConnectionStrengthDataList.Clear();
            }

			return true;
		}

		/// <summary>
		/// Prepares the side shell breadth and the scantling object for the span.
		/// YAtSideShellAtLCPZ is always reset to 0 and is filled only for spans whose Level1
		/// position is STRAKE. The span itself then becomes the local scantling object that the
		/// sloshing model receives and may replace.
		/// </summary>
		public static bool Update_CS_dimensions(ref IPcStructurePart pcStructurePart, ref IPcStiffenerSpan pcStiffenerSpan, ref double YAtSideShellAtLCPZ, ref IPcLocalScantlings pcLocalScantling, IRuleService Service = null)
		{
			// Actions to perform:
			YAtSideShellAtLCPZ = 0;
            
            
            if (pcStiffenerSpan.Level1Position == MEnumLevel1.STRAKE)
            {
                // The LCP's Z is divided by 1000 before the lookup, so a Z of 12500 is passed as
                // 12.5.
                YAtSideShellAtLCPZ = pcStructurePart.GetYAtSideShell(pcStiffenerSpan.PcLCP.pcPosition.Z/1000);
            }
            
            pcLocalScantling = pcStiffenerSpan;
            
			return true;
		}

		/// <summary>
		/// Only spans on an exposed deck take part. The panel gives the Y and Z at its largest Y
		/// for the span's level positions, and the shared HSRDesignLoads deck corner is changed
		/// only when the new Z differs from the stored z_dc by more than 500. HSRDesignLoads is
		/// shared by all spans of the run, so once it is changed, the following spans and the
		/// pressure model see the new corner.
		/// </summary>
		public static bool Update_co_ordinates_at_side_of_exposed_deck5c8319e6_3d5d_4e50_9824_15d110a49232(ref HSRDesignLoadsType HSRDesignLoads, ref IPcStiffenerSpan pcStiffenerSpan, ref double ySide, ref double zSide, IRuleService Service = null)
		{
			if( pcStiffenerSpan.IsExposedDeck )
            {
                pcStiffenerSpan.PcPanel.GetZatMaxY(pcStiffenerSpan.Level1Position, pcStiffenerSpan.Level2Position, ref ySide, ref zSide);
                // Example: with z_dc 20000, a zSide of 20400 differs by 400 and both stored values
                // stay; a zSide of 21000 differs by 1000 and replaces both y_dc and z_dc. Y is
                // never compared, so a change in Y alone does not update the pair.
                if ( Math.Abs(zSide - HSRDesignLoads.z_dc) > 500)
                {
                    HSRDesignLoads.y_dc = ySide;
                    HSRDesignLoads.z_dc = zSide;
                }
            }
            
			return true;
		}

		/// <summary>
		/// Divides the effective bending and shear spans by 1000, so 3200 becomes 3.2. Every local
		/// requirement call for this span receives both values.
		/// </summary>
		public static bool Get_spans1c99b7e0_a0e1_41ad_b617_957327f282bf(ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			l_bdg = pcStiffenerSpan.EffectiveBendingSpan/1000;
            l_shr = pcStiffenerSpan.EffectiveShearSpan/1000;
            
			return true;
		}

		/// <summary>
		/// Looks up the compartments on both sides of the span and their CSRH data. The
		/// CCompartment outputs are locals of RunLinkCompiled that nothing reads after this step;
		/// only curCompData and adjCompData are used later.
		/// </summary>
		public static bool Get_Compartmentsb3eadfd1_cf77_4655_94e3_a215583bf5b4(ref Ship Ship, ref IPcStructurePart pcStructurePart, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref IPcStiffenerSpan pcStiffenerSpan, ref CCompartment curCompartment, ref CCompartment adjCompartment, IRuleService Service = null)
		{
			curCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            
            adjCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
             
            // Mirrored data is used only when all three conditions hold: the structure part is
            // symmetric, the span is on the centre line structure, and both sides resolve to the
            // same compartment. The adjacent side then gets the mirrored compartment's data
            // instead of a second copy of the current data.
            if (pcStructurePart.IsSymmetric)
            {
                if (pcStiffenerSpan.IsOnCentreLineStrucure)
                {
                    if (curCompartment == adjCompartment)
                    {
                        adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment);
                    }
                }
            }
            
			return true;
		}

		/// <summary>
		/// Fetches each side's load in this loading condition from its compartment data. Later
		/// steps test these loads for null and treat a null as no load on that side. The sea tests
		/// use IsExternal on the compartment data instead.
		/// </summary>
		public static bool Get_Compartment_Loads3e4e9c91_f734_49a5_857e_e2feb769370c(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
		{
			curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            
			return true;
		}

		/// <summary>
		/// Forwards to the sloshing pressure model for the current side, reordering the arguments
		/// to match the model's signature. The caller hands in copies of the compartment data,
		/// load, local scantling and acting side, and after the call writes those copies back to
		/// the shared locals, so any value the model returns by ref replaces them.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_1900014a3c80da_0feb_48b1_9014_5cc4507c745f(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double XPositionInm, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref CSRHCompartmentData compartmentData, ref CSRHCompartmentLoadFatigue compartmentLoad, ref IPcLocalScantlings pcScantling, ref EnumPressureActingOn pressureActingOn, IRuleService Service = null)
		{
			CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

			return true;
		}

		/// <summary>
		/// Runs the transverse stiffener local requirement model using the pressures, reference
		/// point, accelerations, display text, design load set and draught left in the shared
		/// locals by the step before it. Every local requirement step in this class has this same
		/// body and differs only in where RunLinkCompiled calls it. Each one passes curCompData,
		/// whichever side the pressure came from.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900014d3e0706_8dd8_4a3d_aafc_c87ef126a51b(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Appends a record for the current compartment side (second argument true) with the
		/// pressure, design load set, display text and draught as they stand after the local
		/// requirement call. Check_connection counts these records, and the connection loop later
		/// reads them as p1.
		/// </summary>
		public static bool Add_connection_strength_data(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);

			return true;
		}

		/// <summary>
		/// Same forwarding as the current side sloshing call, with the parameters in another order.
		/// In MERGED_WET it serves the adjacent side, which starts from the PLATE acting side.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000136bf566b_f3f0_45c7_b2c5_8be127b7914c(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double XPositionInm, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref EnumPressureActingOn pressureActingOn, ref IPcLocalScantlings pcScantling, ref CSRHCompartmentLoadFatigue compartmentLoad, ref CSRHCompartmentData compartmentData, IRuleService Service = null)
		{
			CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

			return true;
		}

		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000165f85be8_5e57_4f12_b1d7_5a441f9879e2(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Appends a record for the adjacent compartment side (second argument false), which
		/// otherwise works like the current side record step.
		/// </summary>
		public static bool Add_connection_strength_data97235a47_0580_41e1_b841_642f0a19e87b(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);

			return true;
		}

		/// <summary>
		/// Calls ResetLCPPressures on the span before the load calculation point loop, which then
		/// writes all eight side pressures of each point through Save_calculated_pressures.
		/// </summary>
		public static bool Initialize78e06383_e682_4416_97e8_9176c8c0ddb8(ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			pcStiffenerSpan.ResetLCPPressures();
            
			return true;
		}

		public static bool Set_current_LCP_on_stiffener282f79f7_4094_4f5d_9ef8_d6098d0c842b(IRuleService Service = null)
		{
			//Empty placeholder task.
			return true;
		}

		/// <summary>
		/// Sets up the current side pressure call for one load calculation point. The side is
		/// marked as current, and the span's level positions, watertightness and inward and upward
		/// plate slope are copied. None of these depend on the point, so every point of a span gets
		/// the same values; only the point object passed with them changes.
		/// </summary>
		public static bool Pressure_current_compartment10bf7697_6f21_45ef_968f_9977897da495(ref IPcStiffenerSpan pcStiffenerSpan, ref bool isCurCompartment, ref MEnumLevel1 lev1Pos, ref MEnumLevel2 lev2Pos, ref bool isWatertight, ref double slope, IRuleService Service = null)
		{
			isCurCompartment = true;
			lev1Pos = pcStiffenerSpan.Level1Position;
			lev2Pos = pcStiffenerSpan.Level2Position;
			isWatertight = pcStiffenerSpan.IsWatertight;
			slope = pcStiffenerSpan.PlateSlopeAngleInwardsAndUpwards;

			return true;
		}

		/// <summary>
		/// Forwards to the pressure model, reordering the arguments. When it returns, p_s, p_d,
		/// p_s_red and p_tot hold that side's results for the point passed in, and pressureData has
		/// been passed by ref on this call as on every other call.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CalculatePressure_190001ba668f83_ea7e_4dd8_a1e8_ffa1ef225bec(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref PressureData pressureData, ref bool superPartOfShell, ref double YAtSideShellAtLCPZ, ref bool isWatertight, ref double slope, ref double XPosInmm, ref IPcLoadCalculationPoint LCP, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref CrossSectionDimensions prCSDimensions, ref CSRHCompartmentData compData, ref CSRHCompartmentLoadFatigue compLoad, ref bool isCurrentCompartment, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
		{
			CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

			return true;
		}

		/// <summary>
		/// Same as the current side setup, except that the side is marked as adjacent.
		/// </summary>
		public static bool Pressure_adjacent_compartmentc3a82465_0d57_4e03_b2d4_eaa5a9f6e911(ref IPcStiffenerSpan pcStiffenerSpan, ref bool isCurCompartment, ref MEnumLevel1 lev1Pos, ref MEnumLevel2 lev2Pos, ref bool isWatertight, ref double slope, IRuleService Service = null)
		{
			isCurCompartment  =false;
			lev1Pos = pcStiffenerSpan.Level1Position;
			lev2Pos = pcStiffenerSpan.Level2Position;
			isWatertight = pcStiffenerSpan.IsWatertight;
			slope = pcStiffenerSpan.PlateSlopeAngleInwardsAndUpwards;

			return true;
		}

		/// <summary>
		/// Same forwarding as the current side pressure call, with the parameter list largely
		/// reversed; the adjacent side caller lists its arguments in this same order.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CalculatePressure_190001d2971d3e_30b0_4e16_9682_f32cfe9ba96a(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double p_tot, ref PressureData pressureData, ref bool superPartOfShell, ref double YAtSideShellAtLCPZ, ref bool isWatertight, ref double slope, ref double p_s_red, ref double p_d, ref double p_s, ref bool isCurrentCompartment, ref CSRHCompartmentLoadFatigue compLoad, ref CSRHCompartmentData compData, ref CrossSectionDimensions prCSDimensions, ref MEnumLevel2 level2Pos, ref MEnumLevel1 level1Pos, ref IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
		{
			CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

			return true;
		}

		/// <summary>
		/// Writes all eight pressures of both sides onto the load calculation point. It runs once
		/// per point, after both side calculations, so each point keeps its own values even though
		/// the locals are reused for the next point.
		/// </summary>
		public static bool Save_calculated_pressuresa2b5ee22_94be_437d_b889_e8f4841a2fd4(ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref IPcLoadCalculationPoint curLCP, IRuleService Service = null)
		{
			curLCP.PCurrentS = p_s_cur;
			curLCP.PCurrentD = p_d_cur;
			curLCP.PCurrentSred = p_s_red_cur;
			curLCP.PCurrentTot = p_tot_cur;
			curLCP.PAdjacentS = p_s_adj;
			curLCP.PAdjacentD = p_d_adj;
			curLCP.PAdjacentSred = p_s_red_adj;
			curLCP.PAdjacentTot = p_tot_adj;

			return true;
		}

		/// <summary>
		/// Replaces the locals left by the last point with span level values from the rule, which
		/// is given the whole load calculation point list once for the current side and once for
		/// the adjacent side. The reduced static pressures p_s_red_cur and p_s_red_adj are not set
		/// here and keep the last point's values. The sea, internal, bulk and ballast steps that
		/// follow read these span level values, so this step must come after the point loop.
		/// </summary>
		public static bool Calculate_design_pressure690048c5_91d3_40c4_b569_6fdd1b5e7e70(ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.CURRENT_COMPARTMENT, out p_s_cur, out p_d_cur, out p_tot_cur);
			Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.ADJACENT_COMPARTMENT, out p_s_adj, out p_d_adj, out p_tot_adj);

			return true;
		}

		/// <summary>
		/// Picks the sea design load set. It starts as "-" and changes only when either side is
		/// external and the condition is HARBOUR, WING_PERMISSIBLE, INTACT_PERMISSIBLE or
		/// INTACT_PERMISSIBLE_MIN. It then becomes "SEA-2", or "SEA-1" when the load case is
		/// dynamic in that condition. Any other condition keeps "-". RunLinkCompiled calls this
		/// only when a side is external, so on that path the outer test always passes.
		/// </summary>
		public static bool Design_Load_Setd28e0746_928a_49a4_ac83_d5e39fc2bbb0(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref string designLoadSet, IRuleService Service = null)
		{
			designLoadSet = "-";
      
          	if (curCompData.IsExternal || adjCompData.IsExternal)
			{
				if (loadingCondition.Condition == LoadingTypeEnum.HARBOUR || loadingCondition.Condition == LoadingTypeEnum.WING_PERMISSIBLE || loadingCondition.Condition == LoadingTypeEnum.INTACT_PERMISSIBLE || loadingCondition.Condition == LoadingTypeEnum.INTACT_PERMISSIBLE_MIN)
				{
					designLoadSet = "SEA-2";
					if (loadingCondition.IsDynamicCondition(loadCase))
					{
						designLoadSet = "SEA-1";
					}
				}
			}
			
			return true;
		}
		
		    
        /// <summary>
        /// Sets up the sea pressure case and records it. All outputs are first zeroed and the text
        /// set to "None". If the current side is external, its span values are negated and recorded
        /// as a current record. Otherwise, if the adjacent side is external, its values are used as
        /// they are and recorded as an adjacent record. If both sides are external, only the
        /// current side is used.
        /// </summary>
        public static bool P___Sea_Pressure760653ed_28c4_46cf_9833_bd7d01e08dcb(ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
            p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_displayString = "None";
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			a_x = 0;
			a_y = 0;
			a_z = 0;

			// Sign example: a p_tot_cur of 50 gives p_tot -50, while an adjacent p_tot_adj of 50
			// stays 50. Current side pressures therefore reach the local requirement model with
			// the opposite sign to adjacent ones, which is the same rule the internal and bulk
			// steps follow. The reference point and accelerations stay zero for the sea case.
			if (curCompData.IsExternal)
			{
				p_s_tot = -p_s_cur;
				p_d_tot = -p_d_cur;
				p_tot = -p_tot_cur;
				p_displayString = "Sea";
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);
			}
			else if (adjCompData.IsExternal)
			{
				p_s_tot = p_s_adj;
				p_d_tot = p_d_adj;
				p_tot = p_tot_adj;
				p_displayString = "Sea";
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
			}
			
        	return true;
        }

		/// <summary>
		/// Local requirement check for the sea case, using the signed sea pressure and the zero
		/// reference point and accelerations set just before.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001d78dbbc3_055c_425f_b30d_457c4259688f(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
		
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		
		/// <summary>
		/// Design load set for the internal pressure case. It starts as "-". The rule is asked
		/// using the loaded side's load type and compartment type, when that side has a load and
		/// the opposite side is external; the current side is checked first. The final false
		/// argument matches the bulk, ballast and single side steps; only the pressure difference
		/// step passes true.
		/// </summary>
		public static bool Design_Load_Set55f19131_df4a_41f7_ba27_084d82edd315(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
		{
			designLoadSet = "-";
			if (curCompLoad != null && adjCompData.IsExternal)
			{
				Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
			}
			else if(adjCompLoad != null && curCompData.IsExternal)
			{
				Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
			}

        	return true;
        }      
      
        
        /// <summary>
        /// Internal pressure from a loaded side that faces an external side, checked current side
        /// first. In the current case the span values are negated, and the load type text and
        /// current reference point and accelerations come from pressureData. In the adjacent case
        /// the values keep their sign and the adjacent point data is used. pressureData holds what
        /// the pressure model left for the last point of the span. If neither case applies, the
        /// zeroed values remain and no record is added, but RunLinkCompiled still runs the local
        /// requirement check after this step.
        /// </summary>
        public static bool P___Internal_Pressurebc75c0f5_7f5a_4464_a1d8_fc08941e7f3b(ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
            p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_displayString = "None";
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			a_x = 0;
			a_y = 0;
			a_z = 0;
			
			if (curCompLoad != null && adjCompData.IsExternal)
			{
				p_s_tot = -p_s_cur;
				p_d_tot = -p_d_cur;
				p_tot = -p_tot_cur;
				p_displayString = curCompLoad.LoadTypeString;
				x_0 = pressureData.x0_curr_1;
				y_0 = pressureData.y0_curr_1;
				z_0 =  pressureData.z0_curr_1;
				a_x = pressureData.a_x_curr_1;
				a_y = pressureData.a_y_curr_1;
				a_z = pressureData.a_z_curr_1;
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);
			}
			else if (adjCompLoad != null && curCompData.IsExternal)
			{
				p_s_tot = p_s_adj;
				p_d_tot = p_d_adj;
				p_tot = p_tot_adj;
				p_displayString = adjCompLoad.LoadTypeString;
				x_0 = pressureData.x0_adj_1;
				y_0 = pressureData.y0_adj_1;
				z_0 = pressureData.z0_adj_1;
				a_x = pressureData.a_x_adj_1;
				a_y = pressureData.a_y_adj_1;
				a_z = pressureData.a_z_adj_1;
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
			}
			
        	return true;
        }
        
		/// <summary>
		/// Local requirement check for the internal pressure case. It runs even when the step
		/// before it recorded nothing, in which case the pressures are the zeroed values.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000114479ad1_be9e_4015_ae30_2b528b530636(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Design load set for the pressure difference case, taken from the side opposite the
		/// external one, with true as the final rule argument. Unlike the other design load set
		/// steps it does not reset designLoadSet to "-" first. When the non external side has no
		/// load, the value set by the sea step just before stays.
		/// </summary>
		public static bool Design_Load_Setdabdbf45_f851_4746_ae93_ffa77d280971(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
		{
			if (curCompData.IsExternal && adjCompLoad != null)
			{
				Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
			}
			else if (adjCompData.IsExternal && curCompLoad != null)
			{
				Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
			}

			return true;
		}

		/// <summary>
		/// Pressure difference across the span between the sea and the space on the other side,
		/// taken straight from the rule with no sign change. A dynamic load case uses
		/// PRESSURE_DIFFERENCE. A static one uses the CURRENT_SEA or ADJACENT_SEA variant,
		/// depending on which side is external, and lowers draught to a quarter of T. The reference
		/// point and accelerations are not zeroed at the start, but each branch sets them, from
		/// pressureData when the loaded side has a load and to zero when it does not.
		/// </summary>
		public static bool P___Pressure_Differencedc6e3965_6f25_4538_a7e0_b68140272e93(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
			p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_displayString = "None";

			if (curCompData.IsExternal)
			{
				if (loadingCondition.IsDynamicCondition(loadCase))
				{
					Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.PRESSURE_DIFFERENCE, out p_s_tot, out p_d_tot, out p_tot);
				}
				else
				{
					Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.PRESSURE_DIFFERENCE_CURRENT_SEA, out p_s_tot, out p_d_tot, out p_tot);
					// Example: with Ship.MainDimensions.T of 20 the draught becomes 5. That value
					// goes into this record and into the local requirement call, and Reset_draught
					// puts TlcMid back afterwards.
					draught = 0.25 * Ship.MainDimensions.T;
				}
				p_displayString = "Sea";
				if (adjCompLoad != null)
				{
					// With the current side external the text reads sea first, for example "Sea-"
					// followed by the adjacent load type, or "Sea-None" when the adjacent side has
					// no load. This is a current side record.
					p_displayString = p_displayString + "-" + adjCompLoad.LoadTypeString;
					x_0 = pressureData.x0_adj_1;
					y_0 = pressureData.y0_adj_1;
					z_0 = pressureData.z0_adj_1;
					a_x = pressureData.a_x_adj_1;
					a_y = pressureData.a_y_adj_1;
					a_z = pressureData.a_z_adj_1;
				}
				else
				{
					p_displayString = p_displayString + "-None";
					x_0 = 0;
					y_0 = 0;
					z_0 = 0;
					a_x = 0;
					a_y = 0;
					a_z = 0;
				}
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);
			}
			else if (adjCompData.IsExternal)
			{
				if (curCompLoad != null)
				{
					p_displayString = curCompLoad.LoadTypeString;
					x_0 = pressureData.x0_curr_1;
					y_0 = pressureData.y0_curr_1;
					z_0 = pressureData.z0_curr_1;
					a_x = pressureData.a_x_curr_1;
					a_y = pressureData.a_y_curr_1;
					a_z = pressureData.a_z_curr_1;
				}
				else
				{
					p_displayString = "None";
					x_0 = 0;
					y_0 = 0;
					z_0 = 0;
					a_x = 0;
					a_y = 0;
					a_z = 0;
				}
				if (loadingCondition.IsDynamicCondition(loadCase))
				{
					Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.PRESSURE_DIFFERENCE, out p_s_tot, out p_d_tot, out p_tot);
				}
				else
				{
					Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, PressureSideEnum.PRESSURE_DIFFERENCE_ADJACENT_SEA, out p_s_tot, out p_d_tot, out p_tot);
					draught = 0.25 * Ship.MainDimensions.T;
				}
				// With the adjacent side external the order is reversed: the current load type, or
				// "None", followed by "-Sea". This is an adjacent side record.
				p_displayString = p_displayString + "-Sea";
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
			}

			return true;
		}

		/// <summary>
		/// Local requirement check for the pressure difference case. In a static load case the
		/// draught it receives is the lowered quarter T value.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900019758b663_46c1_4198_9dba_8669c094c1a5(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Sets draught back to TlcMid after the pressure difference check, so the bulk and ballast
		/// steps and later spans do not keep the quarter T value.
		/// </summary>
		public static bool Reset_draught7b818843_c6e1_49b9_9a9b_a1235de2751d(ref CSRHLoadingCondition loadingCondition, ref double draught, IRuleService Service = null)
		{
			draught = loadingCondition.TlcMid;

			return true;
		}
        
		/// <summary>
		/// Design load set for bulk cargo. The rule is asked for the current side when it carries
		/// bulk cargo, otherwise for the adjacent side; "-" stays when neither does.
		/// RunLinkCompiled tests the same bulk conditions before calling this step.
		/// </summary>
		public static bool Desin_Load_Setce080120_ab9d_4688_a131_ad17f757d327(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
		{
			designLoadSet = "-";
            if( curCompLoad != null && curCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if ( adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }         
            
          	return true;
        }        

        
        /// <summary>
        /// Bulk cargo pressure, checked current side first. A current bulk load gives negated
        /// current values with the current point data from pressureData; otherwise an adjacent bulk
        /// load gives the adjacent values unchanged with the adjacent point data. If both sides
        /// carry bulk cargo, only the current side is recorded.
        /// </summary>
        public static bool P___Bulk_Pressure3ebb39f8_b265_4829_8369_cbb9047fd20f(ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
            p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_displayString = "None";
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			a_x = 0;
			a_y = 0;
			a_z = 0;

			if (curCompLoad != null && curCompLoad.IsBulkCargoLoad)
			{
				p_s_tot = -p_s_cur;
				p_d_tot = -p_d_cur;
				p_tot = -p_tot_cur;
				p_displayString = curCompLoad.LoadTypeString;
				x_0 = pressureData.x0_curr_1;
				y_0 = pressureData.y0_curr_1;
				z_0 =  pressureData.z0_curr_1;
				a_x = pressureData.a_x_curr_1;
				a_y = pressureData.a_y_curr_1;
				a_z = pressureData.a_z_curr_1;
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);
			}
			else if (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
			{
				p_s_tot = p_s_adj;
				p_d_tot = p_d_adj;
				p_tot = p_tot_adj;
				p_displayString = adjCompLoad.LoadTypeString;
				x_0 = pressureData.x0_adj_1;
				y_0 = pressureData.y0_adj_1;
				z_0 = pressureData.z0_adj_1;
				a_x = pressureData.a_x_adj_1;
				a_y = pressureData.a_y_adj_1;
				a_z = pressureData.a_z_adj_1;
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
			}

        	return true;
        }
        
        
		
		/// <summary>
		/// Local requirement check for the bulk cargo case.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001dccca159_607c_42ff_b9dd_82301262d7e2(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Design load set for water ballast, from the current side when it holds a water ballast
		/// load, otherwise from the adjacent side; "-" stays otherwise. This step does not test for
		/// a WING compartment, but RunLinkCompiled only calls it when a WING side holds the
		/// ballast.
		/// </summary>
		public static bool Desin_Load_Set303f6026_37e0_4bb0_b680_176dfa03f757(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
		{
            designLoadSet = "-";
            if(curCompLoad!=null && curCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if ( adjCompLoad!=null && adjCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }

        	return true;
        
        }
        
      
        
		
        /// <summary>
        /// Water ballast pressure, with the same side order and signs as the bulk step. It takes no
        /// PressureData, so the reference point and accelerations passed on stay at the zeros set
        /// at the start.
        /// </summary>
        public static bool P___Internal_Pressure7af2c786_f99f_429b_b9a0_d0958d6e84db(ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
        {
            p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_displayString = "None";
			x_0 = 0;
			y_0 = 0;
			z_0 = 0;
			a_x = 0;
			a_y = 0;
			a_z = 0;
			
			if (curCompLoad != null && curCompLoad.IsWaterBallastLoad)
			{
				p_s_tot = -p_s_cur;
				p_d_tot = -p_d_cur;
				p_tot = -p_tot_cur;
				p_displayString = curCompLoad.LoadTypeString;
				pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);
			}
			else if (adjCompLoad != null && adjCompLoad.IsWaterBallastLoad)
			{
				p_s_tot = p_s_adj;
				p_d_tot = p_d_adj;
				p_tot = p_tot_adj;
				p_displayString = adjCompLoad.LoadTypeString;

				pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
			}
			
        	return true;
        }
        
		
		/// <summary>
		/// Local requirement check for the water ballast case, with a zero reference point and zero
		/// accelerations.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900014cef0bec_e5d2_4c2b_a84c_335c529fcd5b(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}
        
        
        
        /// <summary>
        /// Pressure from the current compartment alone, for spans where neither side is external.
        /// With a current load, the span values are negated and the load type text and current
        /// point data are taken from pressureData. With no load everything stays zero with "None".
        /// This step adds no record; RunLinkCompiled adds one after the local requirement check,
        /// and only when the load exists.
        /// </summary>
        public static bool P___Pressure_Current_Compartment791357c2_73a6_45c7_a256_eed1c8ea9185(ref CSRHCompartmentLoadFatigue curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_d_cur, ref double p_tot_cur, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            
            if ( curCompLoad != null)
            {
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 =  pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            
        	return true;
        }
        
        
        /// <summary>
        /// Design load set for the current compartment alone; "-" when it has no load.
        /// </summary>
        public static bool Design_Load_Set1cedb882_82f1_40b0_8f92_aa10a3911c43(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";
            if(curCompLoad!=null)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            
        	return true;
        
        }

		/// <summary>
		/// Local requirement check for the current compartment, run only when it has a load.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001c49dcad3_cf6a_49bb_acbd_7d1cda26f75e(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}

		/// <summary>
		/// Records the current compartment result (second argument true).
		/// </summary>
		public static bool Add_connection_strength_dataa8df9912_2199_497c_bd9c_6527dc858096(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
            pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught);

			return true;
		}

        
        

        /// <summary>
        /// Pressure from the adjacent compartment alone. This mirrors the current compartment step,
        /// but the adjacent values keep their sign and the adjacent point data is used. It replaces
        /// the outputs that the current compartment step set, so the adjacent check sees only
        /// adjacent values.
        /// </summary>
        public static bool P___Pressure_Adjacent_Compartment00434a00_b660_4c72_b30e_7f7912cbe29a(ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            
            if ( adjCompLoad != null)
            {
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 =  pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
        	return true;
        }
        /// <summary>
        /// Design load set for the adjacent compartment alone; "-" when it has no load.
        /// </summary>
        public static bool Design_Load_Set23e3fb77_9396_4ba2_92ec_71f5a857a0fb(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
		{
			designLoadSet = "-";
            if(adjCompLoad!=null)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
         	return true;
        }
        
		/// <summary>
		/// Local requirement check for the adjacent compartment, run only when it has a load; it is
		/// still passed curCompData.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900019ddcbb85_1fff_44a4_8d95_2c91babece80(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double z_N, ref double I_y, ref double I_z, ref IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
		{
			
			CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);

			return true;
		}
		/// <summary>
		/// Records the adjacent compartment result (second argument false).
		/// </summary>
		public static bool Add_connection_strength_datae5adde37_8cd1_4bc8_8b1c_fc2c084b89ec(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
		{
            pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught);
            
			return true;
		}
		        
    
        
        /// <summary>
        /// Connection strength applies only when the connection refers to both an end connection
        /// and a slot; -1 stands for no reference. For example, a slot id of 12 with an end
        /// connection id of -1 gives false.
        /// </summary>
        public static bool Connection_strength_applicablec3bd79dd_3fd4_4405_9ff1_b18d89a023d1(ref IPcStiffenerConnection pcStiffenerConnection, ref bool isConnectionStrengthApplicable, IRuleService Service = null)
		{
			isConnectionStrengthApplicable = false;
			if(pcStiffenerConnection.RefIdToCEndConnection != -1 && pcStiffenerConnection.RefIdToCSlot != -1)
            {
                isConnectionStrengthApplicable = true;
            }

			return true;
		}
        
        
		/// <summary>
		/// Fetches the spans in front of and behind the connection and accepts the connection only
		/// when both exist, the front span holds at least one record, and both spans hold the same
		/// number. For example, 3 front and 3 behind records pass, 3 and 2 fail, and 0 and 0 fail.
		/// The span outputs are set even when the check fails.
		/// </summary>
		public static bool Check_connection(ref IPcStiffenerConnection pcStiffenerConnection, ref IPcStiffenerSpan pcStiffenerSpanBehind, ref IPcStiffenerSpan pcStiffenerSpanFront, ref bool isConnectionOk, IRuleService Service = null)
		{
			
			isConnectionOk = false;
			
			pcStiffenerSpanFront = pcStiffenerConnection.PcStiffenerSpanFront;
			pcStiffenerSpanBehind = pcStiffenerConnection.PcStiffenerSpanBehind;
            
            if(pcStiffenerSpanFront != null && pcStiffenerSpanBehind != null)
            {
                if(pcStiffenerSpanFront.ConnectionStrengthDataList.Count > 0 && pcStiffenerSpanFront.ConnectionStrengthDataList.Count == pcStiffenerSpanBehind.ConnectionStrengthDataList.Count)
                {
                    isConnectionOk = true;
                }
            }
			
			return true;
		}

		/// <summary>
		/// Fills the corrosion addition input for the PSM as a plate of NS steel on an internal
		/// boundary. The current compartment type comes from the front span and the adjacent type
		/// from the behind span's current compartment. Zone flags come from the connection, and
		/// every other flag is a fixed false. The stiffener input is a new empty object, since
		/// thisIsaPlate is true.
		/// </summary>
		public static bool Set_input_for_PSM_corrosion_addition(ref Ship Ship, ref IPcStiffenerConnection pcStiffenerConnection, ref bool thisIsaPlate, ref IPcStiffenerSpan pcStiffenerSpanBehind, ref IPcStiffenerSpan pcStiffenerSpanFront, ref ICorrStiffener corrosionStiffener, ref ICorrPlate corrosionPlate, ref MEnumSteelType steelType, IRuleService Service = null)
		{
			thisIsaPlate = true;
			steelType = MEnumSteelType.NS;
			corrosionPlate = new ICorrPlate();
			corrosionPlate.CurrentCompType = pcStiffenerSpanFront.GetCurrentCompartmentType();
			corrosionPlate.AdjacentCompType = pcStiffenerSpanBehind.GetCurrentCompartmentType();
			corrosionPlate.isOutershellPlate  =false;
			corrosionPlate.isBetweenTscantAndTmin = pcStiffenerConnection.IsPSMBetweenTscantAndTmin();
			corrosionPlate.isBoundary2HeatedOilTank  =false;
			corrosionPlate.isBoundary2HeatedCargoOilTank  =false;
			corrosionPlate.isBoundary2BallastWaterTank  =false;
			corrosionPlate.isCurrentTankHeated = pcStiffenerSpanFront.IsCurrentTankHeated();
			corrosionPlate.isInternalBoundary  =true;
			corrosionPlate.isTransvBHD  =false;
			corrosionPlate.isInnerBottomPlating  =false;
			corrosionPlate.isWeatherDeckPlating  =false;
			corrosionPlate.isLowerStoolPlate  =false;
			
			// Rule editions at or above 202301 use IsBC_A_or_BC_B_and_Lllge150 and earlier ones
			// use IsBC_A_or_BC_B_and_Lge150. Both are evaluated on the front span.
			if (Ship.ApplicableRules.RuleEdition >= 202301)
			{
				corrosionPlate.isBC_AorBC_BandLge150  =pcStiffenerSpanFront.IsBC_A_or_BC_B_and_Lllge150();
			}
			else
			{
				corrosionPlate.isBC_AorBC_BandLge150  =pcStiffenerSpanFront.IsBC_A_or_BC_B_and_Lge150();	
			}
			corrosionPlate.isFacePlateOfPSM  =false;
			corrosionPlate.isBottomOfTankPlating  =false;
			corrosionPlate.isWithin3mAboveBottomInChainLocker= pcStiffenerConnection.IsPSMWithin3mAboveBottomChainLocker();
			corrosionPlate.isWithinCorrosionZoneBelowDeck= pcStiffenerConnection.IsPSMWithinCorrosionZoneBelowDeck();
			corrosionPlate.isAtUpperPartOfHold = pcStiffenerConnection.IsPSMInUpperPartOfCargoHold();
			corrosionPlate.isAtLowerPartOfHold = pcStiffenerConnection.IsPSMInLowerPartOfCargoHold();
			
			corrosionPlate.isSide = false;
			corrosionStiffener = new ICorrStiffener();
			
			return true;
		}

		/// <summary>
		/// Forwards to the corrosion model, reordering the arguments. tCtotal is the output
		/// RunLinkCompiled keeps as the PSM total, while tCside1, tCside2 and tCmin are passed by
		/// ref and later overwritten by the web stiffener setup.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_GetHSRtCorr_190001b797494c_153d_45e7_914e_4c7a6e9726b8(ref double tCside1, ref bool thisIsaPlate, ref double tCmin, ref double tCside2, ref ICorrStiffener corrosionStiffener, ref ICorrPlate corrosionPlate, ref MEnumSteelType steelType, ref double tCtotal, ref Ship theShip, IRuleService Service = null)
		{
			CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCmin, ref tCtotal, ref steelType, ref theShip, Service);

			return true;
		}

		/// <summary>
		/// Fills the corrosion addition input for the web stiffener as a stiffener (thisIsaPlate
		/// false) of NS steel. It resets tCside1, tCside2 and tCmin to zero, so nothing carries
		/// over from the PSM calculation. Compartment type and heated tank state come from the
		/// front span, and zone flags come from the connection's non PSM methods. The plate input
		/// is a new empty object.
		/// </summary>
		public static bool Set_input_for_WebStiff_corrosion_addition(ref Ship Ship, ref IPcStiffenerConnection pcStiffenerConnection, ref double tCside1, ref bool thisIsaPlate, ref IPcStiffenerSpan pcStiffenerSpanFront, ref double tCmin, ref double tCside2, ref MEnumSteelType steelTypeWebStiff, ref ICorrStiffener corrosionStiffenerWebStiff, ref ICorrPlate corrosionPlateWebStiff, IRuleService Service = null)
		{
			thisIsaPlate = false;
			tCside1 = 0;
			tCside2 = 0;
			tCmin = 0;
			steelTypeWebStiff = MEnumSteelType.NS;
			corrosionStiffenerWebStiff = new ICorrStiffener();
			
			corrosionStiffenerWebStiff.CurrentCompType = pcStiffenerSpanFront.GetCurrentCompartmentType();
			corrosionStiffenerWebStiff.isWithinCorrosionZoneBelowDeck= pcStiffenerConnection.IsWithinCorrosionZoneBelowDeck();
			corrosionStiffenerWebStiff.isWithin3mAboveBottomInChainLocker= pcStiffenerConnection.IsWithin3mAboveBottomChainLocker();
			corrosionStiffenerWebStiff.isOnBoundary2HeatedOilTank  =false;
			// The same rule edition switch as for the PSM input, again evaluated on the front
			// span.
			if (Ship.ApplicableRules.RuleEdition >= 202301)
			{
				corrosionStiffenerWebStiff.isBC_AorBC_BandLge150  =pcStiffenerSpanFront.IsBC_A_or_BC_B_and_Lllge150();
			}
			else
			{
				corrosionStiffenerWebStiff.isBC_AorBC_BandLge150  =pcStiffenerSpanFront.IsBC_A_or_BC_B_and_Lge150();	
			}
			corrosionStiffenerWebStiff.isAtUpperPartOfHold = pcStiffenerConnection.IsInUpperPartOfCargoHold();
			corrosionStiffenerWebStiff.isUpperBracketOnSideFrame  =false;
			corrosionStiffenerWebStiff.isLowerBracketOnSideFrame  =false;
			corrosionStiffenerWebStiff.isOnBoundary2BallastWaterTank  =false;
			corrosionStiffenerWebStiff.isCurrentTankHeated = pcStiffenerSpanFront.IsCurrentTankHeated();
			corrosionPlateWebStiff = new ICorrPlate();
			
			return true;
		}

		/// <summary>
		/// Same forwarding as the PSM corrosion call, with theShip and tCtotal in the opposite
		/// order; its tCtotal becomes the web stiffener total.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_GetHSRtCorr_19000136c1754a_980a_487c_8616_5e85ceb09f89(ref double tCside1, ref bool thisIsaPlate, ref double tCmin, ref double tCside2, ref ICorrStiffener corrosionStiffener, ref ICorrPlate corrosionPlate, ref MEnumSteelType steelType, ref Ship theShip, ref double tCtotal, IRuleService Service = null)
		{
			CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(ref tCside1, ref tCside2, ref thisIsaPlate, ref corrosionPlate, ref corrosionStiffener, ref tCmin, ref tCtotal, ref steelType, ref theShip, Service);

			return true;
		}
        
		/// <summary>
		/// Pairs one front span record with the behind span. p1 is the record's pressure. p2 comes
		/// from the behind span's GetPressure, looked up by the record's design load set and its
		/// current compartment flag. pressureOk is true only when that lookup succeeds, and
		/// RunLinkCompiled skips the record otherwise.
		/// </summary>
		public static bool Get_pressure(ref IPcStiffenerSpan pcStiffenerSpanBehind, ref IPcConnectionStrengthData connStrengthData, ref bool pressureOk, ref double p1, ref double p2, IRuleService Service = null)
		{
			
			pressureOk = false;
			p1 = connStrengthData.Pressure;
			
			if (pcStiffenerSpanBehind.GetPressure(connStrengthData.DesignLoadSet, connStrengthData.IsCurrentCompartment, ref p2))
            {
                pressureOk = true;
            }
			
			return true;
		}
        
		/// <summary>
		/// Collects everything the connection strength model needs for one front record and builds
		/// the two result objects. It sets the acceptance criteria, spans, spacings, slot, end
		/// connection and geometry, then fills a ConnectionStrengthData and a
		/// WeldingStiffenerResults that carry the same identity, position and load fields. Both
		/// result flags start false, and only the model can set them before Save_data.
		/// </summary>
		public static bool Set_connection_strength_input_data(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref double draught, ref CSRHSagHogEnum sagHog, ref IPcStiffener pcStiffener, ref IPcStiffenerConnection pcStiffenerConnection, ref IPcStiffenerSpan pcStiffenerSpanBehind, ref IPcStiffenerSpan pcStiffenerSpanFront, ref double tCtotalPSM, ref double tCtotalWebStiff, ref IPcConnectionStrengthData connStrengthData, ref double p1, ref double p2, ref EnumAcceptanceCriteriaSet AC, ref double span_S1, ref double span_S2, ref double spacing_s1, ref double spacing_s2, ref Slot Slot, ref EndConnection EndConnection, ref bool isConnected, ref bool isSymmetrical, ref string loadType, ref double psmWebAngleToAttachedPlate, ref double stiffWebToPlateAngle, ref CCompartment curCompartment, ref double zPos, ref double stiffHeight, ref double stiffWebHeight, ref double stiffWebThick, ref double stiffFlangeBreadth, ref bool calculateWelding, ref bool hasConnectionStrengthResults, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
		{

            // The shared designLoadSet and the draught passed in are overwritten here from the record. From this
            // point they hold the values of the last record processed, not those of the span loop.
            designLoadSet = connStrengthData.DesignLoadSet;
			
			// NONDYNAMIC is the default, DYNAMIC replaces it for a dynamic load case, and HSPRO
			// replaces either for BOTTOM_SLAMMING or BOW_IMPACT. A dynamic bow impact case
			// therefore ends as HSPRO, while STERN_SLAMMING keeps NONDYNAMIC or DYNAMIC.
			AC = EnumAcceptanceCriteriaSet.NONDYNAMIC;
            if(loadingCondition.IsDynamicCondition(loadCase))
			{AC = EnumAcceptanceCriteriaSet.DYNAMIC;}
			if (loadScenario == CSRHLoadScenarioEnum.BOTTOM_SLAMMING  || loadScenario == CSRHLoadScenarioEnum.BOW_IMPACT )
            {AC = EnumAcceptanceCriteriaSet.HSPRO;}
            
			// Both spans are divided by 1000, so 2800 becomes 2.8. The spacings are copied without
			// conversion.
			span_S1 = pcStiffenerSpanFront.Span / 1000;
			span_S2 = pcStiffenerSpanBehind.Span / 1000;
			
			spacing_s1 = pcStiffenerSpanFront.Spacing;
			spacing_s2 = pcStiffenerSpanBehind.Spacing;
			
			Slot = Ship.Slots.GetSlotById(pcStiffenerConnection.RefIdToCSlot);
			EndConnection = Ship.EndConnections.GetEndConnectionById(pcStiffenerConnection.RefIdToCEndConnection);
			// The stiffener counts as connected unless the end connection's support stiffener is
			// NONE. This value is copied before the model call, and the model's returned value is
			// copied back.
			isConnected = EndConnection.SupportStiffener != EnumEndSupportStiffener.NONE;
			isSymmetrical = pcStiffener.IsSymmetrical;
			
			// The record's draught replaces the caller's value here. RunLinkCompiled passes a
			// copy, csDraught, so its shared draught stays unchanged.
			draught = connStrengthData.Draught;
			loadType = connStrengthData.LoadType;
			
			psmWebAngleToAttachedPlate = pcStiffenerConnection.PSMWebAngleToAttachedPlate;
			stiffWebToPlateAngle = pcStiffener.AngleBetweenWebAndPlate;
			
			curCompartment = pcStiffenerConnection.PcStiffenerSpanFront.GetCurrentCsisCompartment();
			zPos = pcStiffenerConnection.ZPos;

			stiffHeight = pcStiffener.Height;
			// Web height is the stiffener height minus the flange thickness, so 300 with a 15
			// flange gives 285.
			stiffWebHeight = pcStiffener.Height - pcStiffener.FlangeThickness;
			stiffWebThick = pcStiffener.WebThickness;
			stiffFlangeBreadth = pcStiffener.FlangeBreadth;
			// Welding fields are filled and calculated only when the connection has welding data.
			calculateWelding = (pcStiffenerConnection.Welding != null);
			
			hasConnectionStrengthResults = false;
			hasWeldingResults = false;
				
			CSData = new ConnectionStrengthData();
			CSData.PanelScriptID = pcStiffener.PcPanel.ScriptId;
			CSData.Panel = pcStiffener.PcPanel.Name;
			CSData.StiffenerScriptID = pcStiffener.ScriptId;
			CSData.ConnectionId = pcStiffenerConnection.ConnectionId;
			CSData.Name = pcStiffener.Name;
			
			CSData.XPos = XPositionInmm;
			CSData.YPos = pcStiffenerConnection.YPos;
			CSData.ZPos = pcStiffenerConnection.ZPos;
			CSData.IntersectingPanel = pcStiffenerConnection.IntersectingPanel;
			CSData.ProfileType = pcStiffener.ProfileTypeName;
			CSData.Dimension = pcStiffener.ProfileDimensionString;
			CSData.LoadScenario = loadScenario.ToString();
			CSData.LoadCondition = loadingCondition.Name;
			CSData.LoadCase = loadCase.ToString();
			CSData.SagHog = sagHog.ToString();
			CSData.Loadtype = loadType;
			CSData.Draught = draught;
			CSData.PSMWebAngleToAttachedPlate = psmWebAngleToAttachedPlate;
			// Slamming and bow impact scenarios get a fixed label in place of the record's design
			// load set. The welding result below always takes the design load set itself.
			if (loadScenario == CSRHLoadScenarioEnum.BOW_IMPACT )
            {CSData.DesignLoadSet = "Bow Impact";}
			else if  (loadScenario == CSRHLoadScenarioEnum.BOTTOM_SLAMMING  )
			{CSData.DesignLoadSet = "Bottom Slamming";}
			else if (loadScenario == CSRHLoadScenarioEnum.STERN_SLAMMING )
            {CSData.DesignLoadSet = "Stern Slamming";}
            else	
            {CSData.DesignLoadSet = designLoadSet;}
			CSData.tcPSM = tCtotalPSM;
			CSData.tcWebStiff = tCtotalWebStiff;
			CSData.S1 = span_S1;
			CSData.S2 = span_S2;
			CSData.P1 = p1;
			CSData.P2 = p2;
			CSData.EndConnection = EndConnection.Name;
			CSData.ShearConnection = Slot.Name;

			// The welding result takes its draught and load type from CSData, so both results
			// describe the same record. GoverningReq starts as "Yielding" and is passed to the
			// model by ref.
			weldingCSResult = new WeldingStiffenerResults();
			weldingCSResult.PanelScriptID = pcStiffener.PcPanel.ScriptId;
			weldingCSResult.Panel = pcStiffener.PcPanel.Name;
			weldingCSResult.StiffenerScriptID = pcStiffener.ScriptId;
			weldingCSResult.IntersectingPanel = pcStiffenerConnection.IntersectingPanel;
			weldingCSResult.ConnectionId = pcStiffenerConnection.ConnectionId;
			weldingCSResult.Name = pcStiffener.Name;
			
			weldingCSResult.XPos = XPositionInmm;
			weldingCSResult.YPos = pcStiffenerConnection.YPos;
			weldingCSResult.ZPos = pcStiffenerConnection.ZPos;
			weldingCSResult.ProfileType = pcStiffener.ProfileTypeName;
			weldingCSResult.Dimension = pcStiffener.ProfileDimensionString;
			weldingCSResult.GoverningReq = "Yielding";
			weldingCSResult.Draught = CSData.Draught;
			weldingCSResult.LoadScenario = loadScenario.ToString();
			weldingCSResult.LoadCondition = loadingCondition.Name;
			weldingCSResult.LoadCase = loadCase.ToString();
			weldingCSResult.SagHog = sagHog.ToString();
			weldingCSResult.Loadtype = CSData.Loadtype;
			weldingCSResult.DesignLoadSet = designLoadSet;
			if (calculateWelding)
			{
				weldingCSResult.WeldingType = pcStiffenerConnection.Welding.WeldingType;
				weldingCSResult.Lw = pcStiffenerConnection.Welding.Lw;
				weldingCSResult.T_gap = pcStiffenerConnection.Welding.T_gap;
				weldingCSResult.F = pcStiffenerConnection.Welding.F;
				weldingCSResult.S_ctr = pcStiffenerConnection.Welding.S_ctr;
				weldingCSResult.L_weld = pcStiffenerConnection.Welding.L_weld;
				weldingCSResult.l_leg_act_webstiff = pcStiffenerConnection.Welding.L_leg_act_Direct;
				weldingCSResult.l_leg_act_brkt = pcStiffenerConnection.Welding.L_leg_act_Direct;
				weldingCSResult.l_leg_act_direct = pcStiffenerConnection.Welding.L_leg_act_Shear;
				weldingCSResult.l_leg_act_lug = pcStiffenerConnection.Welding.L_leg_act_Shear;
			}
			
			return true;
		}

		/// <summary>
		/// Forwards to the connection strength model, reordering the arguments. CSData and
		/// weldingCSResult are passed by ref along with the two result flags, so the model decides
		/// which results Save_data will store.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_1900010adea96b_31cc_4a1b_9298_e3a89e5a34d4(ref Ship Ship, ref double XPositionInmm, ref CSRHLoadScenarioEnum loadScenario, ref EnumAcceptanceCriteriaSet AC, ref double spacing_s1, ref double spacing_s2, ref bool isSymmetrical, ref double psmWebAngleToAttachedPlate, ref double stiffWebToPlateAngle, ref CCompartment curCompartment, ref double zPos, ref double stiffHeight, ref double stiffWebHeight, ref double stiffWebThick, ref double stiffFlangeBreadth, ref bool calculateWelding, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, ref bool IsConnected, ref bool hasConnStrengthResults, ref EndConnection endConnection, ref Slot slot, IRuleService Service = null)
		{
			CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref Ship, ref loadScenario, ref AC, ref XPositionInmm, ref CSData, ref IsConnected, ref psmWebAngleToAttachedPlate, ref spacing_s1, ref spacing_s2, ref curCompartment, ref isSymmetrical, ref zPos, ref weldingCSResult, ref stiffWebToPlateAngle, ref calculateWelding, ref hasConnStrengthResults, ref hasWeldingResults, ref endConnection, ref slot, ref stiffHeight, ref stiffWebHeight, ref stiffWebThick, ref stiffFlangeBreadth, Service);

			return true;
		}

		/// <summary>
		/// Adds to the connection only the results the model reported with a true flag. Each front
		/// record can add one connection strength result and one welding result, so a connection
		/// builds up one entry per processed record.
		/// </summary>
		public static bool Save_datae26019f8_670a_4772_9b10_8b9fa1124ab2(ref IPcStiffenerConnection pcStiffenerConnection, ref bool hasConnectionStrengthResults, ref bool hasWeldingResults, ref ConnectionStrengthData CSData, ref WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
		{
			if (hasConnectionStrengthResults)
			{
				pcStiffenerConnection.AddConnectionStrengthResult(CSData);
			}
         
			if (hasWeldingResults)
			{
				pcStiffenerConnection.AddWeldingResult(weldingCSResult);
			}
			
			return true;
		}
		
        /// <summary>
        /// Entry point. It runs the whole diagram for the given structure part and returns true.
        /// Every span of every stiffener is processed before that stiffener's connections, because
        /// the connection step reads the records the spans have just produced. Besides its outputs
        /// on the spans, connections and load calculation points, the run can change the caller's
        /// HSRDesignLoads, XPositionInmm and CSDimensions, since these are passed by ref into steps
        /// and models that may write them back.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref IPcStructurePart pcStructurePart, ref CrossSectionDimensions CSDimensions, IRuleService Service = null)
        {
            // Uses GlobalService when no service is passed, so every step and model below gets a
            // service object.
            Service = Service ?? GlobalService;
			
			
			// 1. Variables
            double XPositionInm = 0;
            CSRHCompartmentData curCompData = null;
            CSRHCompartmentData adjCompData = null;
            CSRHCompartmentLoadFatigue curCompLoad = null;
            CSRHCompartmentLoadFatigue adjCompLoad = null;
            double a_x = 0;
            double a_y = 0;
            double a_z = 0;
            double x_0 = 0;
            double y_0 = 0;
            double z_0 = 0;
            double p_s_cur = 0;
            double p_s_adj = 0;
            double p_d_cur = 0;
            double p_d_adj = 0;
            double p_s_red_cur = 0;
            double p_s_red_adj = 0;
            double p_tot_cur = 0;
            double p_tot_adj = 0;
            double p_s_tot = 0;
            double p_d_tot = 0;
            double p_tot = 0;
            // Stays null only until the Variables step creates the PressureData object.
            PressureData pressureData = null;
            string p_displayString = "";
            string designLoadSet = "";
            double draught = 0;
            EnumPressureActingOn pressureActingOnStiffenerSide = EnumPressureActingOn.NONE;
            EnumPressureActingOn pressureActingOnPlateSide = EnumPressureActingOn.NONE;
            bool pressureFromOneSideOnly = false;
            VesselAreaEnum vesselArea = VesselAreaEnum.UNDEFINED;
            double aftBhdPos = 0;
            double fwdBhdPos = 0;
            double M_sw = 0;
            double M_wv_LC = 0;
            double M_wh_LC = 0;
            CSRHSagHogEnum sagHog = CSRHSagHogEnum.NONE;
            double z_N = 0;
            double I_y = 0;
            double I_z = 0;
            Variablesa7dd8303_7618_4b78_adeb_2bff86679ffe(ref loadingCondition, ref XPositionInmm, ref XPositionInm, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref pressureActingOnStiffenerSide, ref pressureActingOnPlateSide, ref pressureFromOneSideOnly, ref vesselArea, ref aftBhdPos, ref fwdBhdPos, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, Service);
            
            {
				int iPcStiffeners;
				// The stiffener count is read once, before the loop starts.
				int iPcStiffenersCount = pcStructurePart.PcStiffeners.Count;
				
				// 2. For all Pc stiffeners
                for(iPcStiffeners = 0; iPcStiffeners < iPcStiffenersCount; iPcStiffeners++)
                {
					IPcStiffener pcStiffener = null;
                    pcStiffener = pcStructurePart.PcStiffeners[iPcStiffeners];
					int iPcStiffenerSpans;
					int iPcStiffenerSpansCount;
                                               
					// 3. For all spans
					for(iPcStiffenerSpans = 0, iPcStiffenerSpansCount = pcStiffener.StiffenerSpans.Count; iPcStiffenerSpans < iPcStiffenerSpansCount; iPcStiffenerSpans++)
                    {
						IPcStiffenerSpan pcStiffenerSpan = null;
                        pcStiffenerSpan = pcStiffener.StiffenerSpans[iPcStiffenerSpans];
						double YAtSideShellAtLCPZ = 0;
                        IPcLocalScantlings pcLocalScantling = null;
                        double l_bdg = 0;
                        double l_shr = 0;
                        double ySide = 0;
                        double zSide = 0;
                        bool superPartOfShell = false;
                        
                        // Actions to perform:
                        Attached_plating_is_superstructure_part_of_shell(ref superPartOfShell, ref pcStiffenerSpan, Service);
                        
                        Clear_connection_strength_results(ref pcStiffenerSpan, Service);
                        
                        Update_CS_dimensions(ref pcStructurePart, ref pcStiffenerSpan, ref YAtSideShellAtLCPZ, ref pcLocalScantling, Service);
                        
                        Update_co_ordinates_at_side_of_exposed_deck5c8319e6_3d5d_4e50_9824_15d110a49232(ref HSRDesignLoads, ref pcStiffenerSpan, ref ySide, ref zSide, Service);
                        
                        Get_spans1c99b7e0_a0e1_41ad_b617_957327f282bf(ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
						
						// Spans with a height below 0.1 get only the setup steps above (list
						// cleared, dimensions, deck corner, spans) and produce no pressures or
						// records. Because the test is written as a negation, a NaN height does
						// not count as small and goes on to the calculations.
						if (!(pcStiffenerSpan.Height < 0.1))
						{
							CCompartment curCompartment = null;
							CCompartment adjCompartment = null;
							Get_Compartmentsb3eadfd1_cf77_4655_94e3_a215583bf5b4(ref Ship, ref pcStructurePart, ref curCompData, ref adjCompData, ref pcStiffenerSpan, ref curCompartment, ref adjCompartment, Service);
							
							Get_Compartment_Loads3e4e9c91_f734_49a5_857e_e2feb769370c(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
	
							// 4. For each compartment side.
							if ( loadScenario == CSRHLoadScenarioEnum.MERGED_WET )
							{
								// 5a. Current Compartment pressure calculations
								if (  curCompLoad != null  && (curCompData.Type != CSRCompartmentTypeEnum.WING || (Ship.ApplicableRules.IsCSRCombinationCarrier  && curCompData.Type == CSRCompartmentTypeEnum.WING )) )
								{
								
									CSRHCompartmentData slamCompData = null;
									CSRHCompartmentLoadFatigue slamCompLoad = null;
									IPcLocalScantlings slamScantling = null;
									EnumPressureActingOn slamPressureActingOn = EnumPressureActingOn.NONE;
									
									// The shared values are copied in and, after the call, copied
									// back, so whatever the model writes by ref becomes the shared
									// compartment data, load, local scantling and acting side for
									// all later steps.
									slamCompData = curCompData;
									slamCompLoad = curCompLoad;
									slamScantling = pcLocalScantling;
									slamPressureActingOn = pressureActingOnStiffenerSide;
									Call_CCSRHPrescriptive_SloshingPressureTaskModel_1900014a3c80da_0feb_48b1_9014_5cc4507c745f(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref XPositionInm, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref slamCompData, ref slamCompLoad, ref slamScantling, ref slamPressureActingOn, Service);
									curCompData = slamCompData;
									curCompLoad = slamCompLoad;
									pcLocalScantling = slamScantling;
									pressureActingOnStiffenerSide = slamPressureActingOn;
									
									Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900014d3e0706_8dd8_4a3d_aafc_c87ef126a51b(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
									
									Add_connection_strength_data(ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
								}
								
								// 5b.
								if (  adjCompLoad != null  && (adjCompData.Type != CSRCompartmentTypeEnum.WING || (Ship.ApplicableRules.IsCSRCombinationCarrier  && adjCompData.Type == CSRCompartmentTypeEnum.WING)) )
								{
								
									CSRHCompartmentData slamAdjCompData = null;
									CSRHCompartmentLoadFatigue slamAdjCompLoad = null;
									IPcLocalScantlings slamAdjScantling = null;
									EnumPressureActingOn slamAdjPressureActingOn = EnumPressureActingOn.NONE;
									
									slamAdjCompData = adjCompData;
									slamAdjCompLoad = adjCompLoad;
									slamAdjScantling = pcLocalScantling;
									slamAdjPressureActingOn = pressureActingOnPlateSide;
									Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000136bf566b_f3f0_45c7_b2c5_8be127b7914c(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref XPositionInm, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref slamAdjPressureActingOn, ref slamAdjScantling, ref slamAdjCompLoad, ref slamAdjCompData, Service);
									adjCompData = slamAdjCompData;
									adjCompLoad = slamAdjCompLoad;
									pcLocalScantling = slamAdjScantling;
									pressureActingOnPlateSide = slamAdjPressureActingOn;
									
									// The adjacent side check uses the pressures the adjacent
									// sloshing call left, but the compartment data passed is still
									// curCompData.
									Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000165f85be8_5e57_4f12_b1d7_5a441f9879e2(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
									
									Add_connection_strength_data97235a47_0580_41e1_b841_642f0a19e87b(ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
								}
							}
							
							// Other load scenario
							else
							{
                                // 5d. Initialize all LCP's
                                Initialize78e06383_e682_4416_97e8_9176c8c0ddb8(ref pcStiffenerSpan, Service);
                              
                                // 5e. Calculating pressure for all LCP's
                                {
									int iLCP;
									int iLCPCount = pcStiffenerSpan.PcLCPList.Count;
	
                                    // The side values passed in for each point are the ones left
                                    // by the previous point, or by the previous span for the first
                                    // point. The pressure model's outputs are what count, and they
                                    // are written back and then stored on the point.
                                    for(iLCP = 0; iLCP < iLCPCount; iLCP++)
                                    {
                                        IPcLoadCalculationPoint curLCP = null;
                                        curLCP = pcStiffenerSpan.PcLCPList[iLCP];
                                        {
                                            // Current LCP on span
                                            Set_current_LCP_on_stiffener282f79f7_4094_4f5d_9ef8_d6098d0c842b(Service);
                                            
                                            bool isCurCompartment = false;
                                            MEnumLevel1 lev1Pos = MEnumLevel1 .UNKNOWN;
                                            MEnumLevel2 lev2Pos = MEnumLevel2 .UNKNOWN;
                                            bool isWatertight = false;
                                        	double slope = 0;
                                            Pressure_current_compartment10bf7697_6f21_45ef_968f_9977897da495(ref pcStiffenerSpan, ref isCurCompartment, ref lev1Pos, ref lev2Pos, ref isWatertight, ref slope, Service);
                                            
                                            double XPosInmm = 0;
                                            IPcLoadCalculationPoint LCP = null;
                                            MEnumLevel1 level1Pos = MEnumLevel1 .UNKNOWN;
                                            MEnumLevel2 level2Pos = MEnumLevel2 .UNKNOWN;
                                            CrossSectionDimensions prCSDimensions = null;
                                            CSRHCompartmentData compData = null;
                                            CSRHCompartmentLoadFatigue compLoad = null;
                                            bool isCurrentCompartment = false;
                                            double p_s = 0;
                                            double p_d = 0;
                                            double p_s_red = 0;
                                            XPosInmm = XPositionInmm;
                                            LCP = curLCP;
                                            level1Pos = lev1Pos;
                                            level2Pos = lev2Pos;
                                            prCSDimensions = CSDimensions;
                                            compData = curCompData;
                                            compLoad = curCompLoad;
                                            isCurrentCompartment = isCurCompartment;
                                            p_s = p_s_cur;
                                            p_d = p_d_cur;
                                            p_s_red = p_s_red_cur;
                                            p_tot = p_tot_cur;
                                            Call_CCSRHPrescriptive_CalculatePressure_190001ba668f83_ea7e_4dd8_a1e8_ffa1ef225bec(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref p_tot, ref pressureData, ref superPartOfShell, ref YAtSideShellAtLCPZ, ref isWatertight, ref slope, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref p_s, ref p_d, ref p_s_red, Service);
                                            // These write backs mean that if the pressure model
                                            // changes the X position, cross section dimensions or
                                            // compartment data by ref, the change stays for the
                                            // remaining points, spans and stiffeners of the run.
                                            XPositionInmm = XPosInmm;
                                            curLCP = LCP;
                                            lev1Pos = level1Pos;
                                            lev2Pos = level2Pos;
                                            CSDimensions = prCSDimensions;
                                            curCompData = compData;
                                            curCompLoad = compLoad;
                                            isCurCompartment = isCurrentCompartment;
                                            p_s_cur = p_s;
                                            p_d_cur = p_d;
                                            p_s_red_cur = p_s_red;
                                            p_tot_cur = p_tot;
                                        }
                                        {
                                            // Adj LCP on span
                                            
                                            bool isCurCompartment = false;
                                            MEnumLevel1 lev1Pos = MEnumLevel1 .UNKNOWN;
                                            MEnumLevel2 lev2Pos = MEnumLevel2 .UNKNOWN;
                                            bool isWatertight = false;
                                        	double slope = 0;
                                            Pressure_adjacent_compartmentc3a82465_0d57_4e03_b2d4_eaa5a9f6e911(ref pcStiffenerSpan, ref isCurCompartment, ref lev1Pos, ref lev2Pos, ref isWatertight, ref slope, Service);
                                            
                                            double XPosInmm = 0;
                                            IPcLoadCalculationPoint LCP = null;
                                            MEnumLevel1 level1Pos = MEnumLevel1 .UNKNOWN;
                                            MEnumLevel2 level2Pos = MEnumLevel2 .UNKNOWN;
                                            CrossSectionDimensions prCSDimensions = null;
                                            CSRHCompartmentData compData = null;
                                            CSRHCompartmentLoadFatigue compLoad = null;
                                            bool isCurrentCompartment = false;
                                            double p_s = 0;
                                            double p_d = 0;
                                            double p_s_red = 0;
                                            XPosInmm = XPositionInmm;
                                            LCP = curLCP;
                                            level1Pos = lev1Pos;
                                            level2Pos = lev2Pos;
                                            prCSDimensions = CSDimensions;
                                            compData = adjCompData;
                                            compLoad = adjCompLoad;
                                            isCurrentCompartment = isCurCompartment;
                                            p_s = p_s_adj;
                                            p_d = p_d_adj;
                                            p_s_red = p_s_red_adj;
                                            p_tot = p_tot_adj;
                                            Call_CCSRHPrescriptive_CalculatePressure_190001d2971d3e_30b0_4e16_9682_f32cfe9ba96a(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref p_tot, ref pressureData, ref superPartOfShell, ref YAtSideShellAtLCPZ, ref isWatertight, ref slope, ref p_s_red, ref p_d, ref p_s, ref isCurrentCompartment, ref compLoad, ref compData, ref prCSDimensions, ref level2Pos, ref level1Pos, ref LCP, ref XPosInmm, Service);
                                            XPositionInmm = XPosInmm;
                                            curLCP = LCP;
                                            lev1Pos = level1Pos;
                                            lev2Pos = level2Pos;
                                            CSDimensions = prCSDimensions;
                                            adjCompData = compData;
                                            adjCompLoad = compLoad;
                                            isCurCompartment = isCurrentCompartment;
                                            p_s_adj = p_s;
                                            p_d_adj = p_d;
                                            p_s_red_adj = p_s_red;
                                            p_tot_adj = p_tot;
                                        }
                                        
                                        // Store calculated values to the load calculation point
                                        Save_calculated_pressuresa2b5ee22_94be_437d_b889_e8f4841a2fd4(ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref curLCP, Service);
                                    }
								}
                                
                                // Must follow the point loop. It replaces the per point current
                                // and adjacent values with span level values, which every branch
                                // below reads.
                                Calculate_design_pressure690048c5_91d3_40c4_b569_6fdd1b5e7e70(ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref pcStiffenerSpan, Service);
                                
								// 5g.
								if ( curCompData.IsExternal || adjCompData.IsExternal )
								{
									// DEAD_WEIGHT and WATER_BALLAST skip every sea, oil, bulk and
									// ballast step for a span facing the sea, so such a span gets
									// no record in those scenarios.
									if ( loadScenario != CSRHLoadScenarioEnum.DEAD_WEIGHT && loadScenario != CSRHLoadScenarioEnum.WATER_BALLAST)
									{ 
										Design_Load_Setd28e0746_928a_49a4_ac83_d5e39fc2bbb0(ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref designLoadSet, Service);
										
										P___Sea_Pressure760653ed_28c4_46cf_9833_bd7d01e08dcb(ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
										
										Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001d78dbbc3_055c_425f_b30d_457c4259688f(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);

									// 6.	Oil Tank Pressure Calculation
									if ( curCompLoad != null  || adjCompLoad != null )
									{
										// By operator precedence this reads as: a current oil
										// cargo load, or an adjacent oil cargo load, or an exposed
										// deck span. Any of these takes the internal pressure
										// path; otherwise the pressure difference path runs.
										if ( curCompLoad != null && curCompLoad.IsOilCargoLoad || ( adjCompLoad != null && adjCompLoad.IsOilCargoLoad || pcStiffenerSpan.IsExposedDeck ) )
										{	
											Design_Load_Set55f19131_df4a_41f7_ba27_084d82edd315(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
	
											P___Internal_Pressurebc75c0f5_7f5a_4464_a1d8_fc08941e7f3b(ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
											
											Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000114479ad1_be9e_4015_ae30_2b528b530636(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
										}
										else
										{
											// 7.	Pressure Difference Across Oil Space
											
											Design_Load_Setdabdbf45_f851_4746_ae93_ffa77d280971(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
											
											P___Pressure_Differencedc6e3965_6f25_4538_a7e0_b68140272e93(ref Ship, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
											Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900019758b663_46c1_4198_9dba_8669c094c1a5(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
											// Runs only on the pressure difference path, the only
											// step that lowers the draught.
											Reset_draught7b818843_c6e1_49b9_9a9b_a1235de2751d(ref loadingCondition, ref draught, Service);
										}
	
										// 8.	Bulk cargo (variable density)
										if ( curCompLoad != null && curCompLoad.IsBulkCargoLoad || (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad))
										{
											Desin_Load_Setce080120_ab9d_4688_a131_ad17f757d327(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
	
											P___Bulk_Pressure3ebb39f8_b265_4829_8369_cbb9047fd20f(ref curCompLoad,ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
											
											Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001dccca159_607c_42ff_b9dd_82301262d7e2(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
										}
	
										// 9.	Internal water ballast (maximum level without green sea)
										else if ( !loadingCondition.IsDynamicCondition(loadCase) && (curCompData.Type == CSRCompartmentTypeEnum.WING && curCompLoad != null && curCompLoad.IsWaterBallastLoad || adjCompData.Type == CSRCompartmentTypeEnum.WING && adjCompLoad != null && adjCompLoad.IsWaterBallastLoad ) )
										{
											Desin_Load_Set303f6026_37e0_4bb0_b680_176dfa03f757(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
											
											P___Internal_Pressure7af2c786_f99f_429b_b9a0_d0958d6e84db(ref curCompLoad,  ref adjCompLoad,  ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
	
											Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900014cef0bec_e5d2_4c2b_a84c_335c529fcd5b(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
										}
									}
									}
								}
								// 10.	Tanks and cargo holds other than oil tank below the inner deck or super structure side bulkhead
								else
								{
                                    // A span with two internal sides is checked in every scenario
                                    // when it is watertight. Otherwise it is checked in every
                                    // scenario except DEAD_WEIGHT and WATER_BALLAST.
                                    if ( pcStiffenerSpan.IsWatertight || (loadScenario != CSRHLoadScenarioEnum.DEAD_WEIGHT && loadScenario != CSRHLoadScenarioEnum.WATER_BALLAST ))
                                    {
									   
									   // 11.	Pressure on current compartment (Sloshing or internal pressure)
    								   P___Pressure_Current_Compartment791357c2_73a6_45c7_a256_eed1c8ea9185(ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_d_cur, ref p_tot_cur, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
										
									   // 12.	
									   Design_Load_Set1cedb882_82f1_40b0_8f92_aa10a3911c43(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref curCompLoad, ref designLoadSet, Service);
									   
									   // The local requirement check and the current record both
									   // need a current load; the pressure and design load set
									   // steps before them have already fallen back to zero values
									   // and "-".
									   if ( curCompLoad != null)
									   {
										   Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001c49dcad3_cf6a_49bb_acbd_7d1cda26f75e(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
									   
										   Add_connection_strength_dataa8df9912_2199_497c_bd9c_6527dc858096(ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
									   }
									
                                    // Adjacent compartment
									// Pressure on adjacent compartment if adjacent compartment is an inner compartment
									// . Sloshing or internal pressure
									P___Pressure_Adjacent_Compartment00434a00_b660_4c72_b30e_7f7912cbe29a(ref adjCompLoad,ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_adj, ref p_d_adj, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
									
									Design_Load_Set23e3fb77_9396_4ba2_92ec_71f5a857a0fb(ref loadingCondition, ref loadCase, ref loadScenario, ref adjCompData, ref adjCompLoad, ref designLoadSet, Service);
									
									// The adjacent side is handled separately from the current
									// side, so a span with loads on both sides gets two records,
									// current then adjacent.
									if ( adjCompLoad != null)
									{
									 Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900019ddcbb85_1fff_44a4_8d95_2c91babece80(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref z_N, ref I_y, ref I_z, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
									 Add_connection_strength_datae5adde37_8cd1_4bc8_8b1c_fc2c084b89ec(ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, Service);
									}
                                    }
								}
							}
						}
					}     
                    
					// 13. Spans done
					// 14. PSM     
					int iPcStiffenerConnections;
					int iPcStiffenerConnectionsCount; 
                    
                    // 15. PSM done
					// 16. Connection strength.
					for(iPcStiffenerConnections = 0, iPcStiffenerConnectionsCount = pcStiffener.PcStiffenerConnections.Count; iPcStiffenerConnections < iPcStiffenerConnectionsCount; iPcStiffenerConnections++)
					{
						IPcStiffenerConnection pcStiffenerConnection;
						pcStiffenerConnection = pcStiffener.PcStiffenerConnections[iPcStiffenerConnections];
						bool isConnectionStrengthApplicable = false;
						
						Connection_strength_applicablec3bd79dd_3fd4_4405_9ff1_b18d89a023d1(ref pcStiffenerConnection, ref isConnectionStrengthApplicable, Service);
                        
                        // Connections must have both references and be continuous before any
                        // corrosion or pressure work is done.
                        if ( isConnectionStrengthApplicable && pcStiffenerConnection.IsContinous)
						{
							bool isConnectionOk = false;
							IPcStiffenerSpan pcStiffenerSpanFront = null;
							IPcStiffenerSpan pcStiffenerSpanBehind = null;
							
							// Also fills in the front and behind spans that the rest of this
							// connection's processing uses.
							Check_connection(ref pcStiffenerConnection, ref pcStiffenerSpanBehind, ref pcStiffenerSpanFront, ref isConnectionOk, Service);

							if(isConnectionOk)
							{
                                double tCside1 = 0;
								double tCside2 = 0;
								double tCminPSM = 0;
								double tCtotalPSM = 0;
								MEnumSteelType steelTypePSM = MEnumSteelType .UNKNOWN;
								ICorrPlate corrosionPlatePSM = null;
								ICorrStiffener corrosionStiffenerPSM = null;
								double tCminWebStiff = 0;
								double tCtotalWebStiff = 0;
								MEnumSteelType steelTypeWebStiff = MEnumSteelType .UNKNOWN;
								ICorrStiffener corrosionStiffenerWebStiff = null;
								ICorrPlate corrosionPlateWebStiff = null;
								bool thisIsaPlate = false;
								// The PSM corrosion input must be set before its corrosion call;
								// that call's outputs are then copied through temporaries into
								// tCtotalPSM and Ship.
								Set_input_for_PSM_corrosion_addition(ref Ship, ref pcStiffenerConnection, ref thisIsaPlate, ref pcStiffenerSpanBehind, ref pcStiffenerSpanFront, ref corrosionStiffenerPSM, ref corrosionPlatePSM, ref steelTypePSM, Service);

								// Corrosion addition as per HSR rule, see [I.2.3]
								int iConnStrength;
								int iConnStrengthCount;
								double temp = 0;
								Ship temp1 = null;
								temp = tCtotalPSM;
								temp1 = Ship;
								Call_CCSRHPrescriptive_GetHSRtCorr_190001b797494c_153d_45e7_914e_4c7a6e9726b8(ref tCside1, ref thisIsaPlate, ref tCminPSM, ref tCside2, ref corrosionStiffenerPSM, ref corrosionPlatePSM, ref steelTypePSM, ref temp, ref temp1, Service);
								tCtotalPSM = temp;
								Ship = temp1;
								// end corrosion additions for the PSM
                                
                                Set_input_for_WebStiff_corrosion_addition(ref Ship, ref pcStiffenerConnection, ref tCside1, ref thisIsaPlate, ref pcStiffenerSpanFront, ref tCminWebStiff, ref tCside2, ref steelTypeWebStiff, ref corrosionStiffenerWebStiff, ref corrosionPlateWebStiff, Service);
								
								// Corrosion addition as per HSR rule, see [I.2.3]
								double temp2 = 0;
								Ship temp3 = null;
								temp2 = tCtotalWebStiff;
								temp3 = Ship;
								Call_CCSRHPrescriptive_GetHSRtCorr_19000136c1754a_980a_487c_8616_5e85ceb09f89(ref tCside1, ref thisIsaPlate, ref tCminWebStiff, ref tCside2, ref corrosionStiffenerWebStiff, ref corrosionPlateWebStiff, ref steelTypeWebStiff, ref temp3, ref temp2, Service);
								tCtotalWebStiff = temp2;
								Ship = temp3;
								// end corrosion additions for the webstiff
                                
                                for(iConnStrength = 0, iConnStrengthCount = pcStiffenerSpanFront.ConnectionStrengthDataList.Count; iConnStrength < iConnStrengthCount; iConnStrength++)
                                {
                                    IPcConnectionStrengthData connStrengthData;
                                    connStrengthData = pcStiffenerSpanFront.ConnectionStrengthDataList[iConnStrength];
									
									bool pressureOk = false;
                                    double p1 = 0;
                                    double p2 = 0;
                                    Get_pressure(ref pcStiffenerSpanBehind, ref connStrengthData, ref pressureOk, ref p1, ref p2, Service);
									
									// Records with no matching behind span pressure produce no
									// results and are skipped without notice.
									if(pressureOk)
									{

                                        // Get input data for the CS module
										EnumAcceptanceCriteriaSet AC = EnumAcceptanceCriteriaSet.NONDYNAMIC;
										double span_S1 = 0;
										double span_S2 = 0;
										double spacing_s1 = 0;
										double spacing_s2 = 0;
										Slot Slot = null;
										EndConnection EndConnection = null;
										bool isConnected = false;
										bool isSymmetrical = false;
										string loadType = "";
										double psmWebAngleToAttachedPlate = 0;
										double stiffWebToPlateAngle = 0;
										CCompartment curCompartment = null;
										double zPos = 0;
										double stiffHeight = 0;
										double stiffWebHeight = 0;
										double stiffWebThick = 0;
										double stiffFlangeBreadth = 0;
										bool calculateWelding = false;
										bool hasConnectionStrengthResults = false;
										bool hasWeldingResults = false;
										ConnectionStrengthData CSData = null;
										WeldingStiffenerResults weldingCSResult = null;
										// The shared draught is copied so that the record draught
										// written by the input step does not replace it.
										// designLoadSet is passed without a copy.
										double csDraught = draught;
										Set_connection_strength_input_data(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref csDraught, ref sagHog, ref pcStiffener, ref pcStiffenerConnection, ref pcStiffenerSpanBehind, ref pcStiffenerSpanFront, ref tCtotalPSM, ref tCtotalWebStiff, ref connStrengthData, ref p1, ref p2, ref AC, ref span_S1, ref span_S2, ref spacing_s1, ref spacing_s2, ref Slot, ref EndConnection, ref isConnected, ref isSymmetrical, ref loadType, ref psmWebAngleToAttachedPlate, ref stiffWebToPlateAngle, ref curCompartment, ref zPos, ref stiffHeight, ref stiffWebHeight, ref stiffWebThick, ref stiffFlangeBreadth, ref calculateWelding, ref hasConnectionStrengthResults, ref hasWeldingResults, ref CSData, ref weldingCSResult, Service);

										// Run CS module
										bool IsConnectedCopy = false;
										bool hasConnectionStrengthResultsCopy = false;
										EndConnection endConnectionCopy = null;
										Slot slotCopy = null;
										// The connection state, result flag, end connection and
										// slot go through copies and are written back after the
										// call, so any value the model returns by ref becomes the
										// value Save_data sees.
										IsConnectedCopy = isConnected;
										hasConnectionStrengthResultsCopy = hasConnectionStrengthResults;
										endConnectionCopy = EndConnection;
										slotCopy = Slot;
										Call_CCSRHPrescriptive_CSRHLocalRequirementsConnectionStrengthStiffenersTaskModel_1900010adea96b_31cc_4a1b_9298_e3a89e5a34d4(ref Ship, ref XPositionInmm, ref loadScenario, ref AC, ref spacing_s1, ref spacing_s2, ref isSymmetrical, ref psmWebAngleToAttachedPlate, ref stiffWebToPlateAngle, ref curCompartment, ref zPos, ref stiffHeight, ref stiffWebHeight, ref stiffWebThick, ref stiffFlangeBreadth, ref calculateWelding, ref hasWeldingResults, ref CSData, ref weldingCSResult, ref IsConnectedCopy, ref hasConnectionStrengthResultsCopy, ref endConnectionCopy, ref slotCopy, Service);
										isConnected = IsConnectedCopy;
										hasConnectionStrengthResults = hasConnectionStrengthResultsCopy;
										EndConnection = endConnectionCopy;
										Slot = slotCopy;
										
										// Save data
										Save_datae26019f8_670a_4772_9b10_8b9fa1124ab2(ref pcStiffenerConnection, ref hasConnectionStrengthResults, ref hasWeldingResults, ref CSData, ref weldingCSResult, Service);
									}
								}
							}
						}
					}
				}
			}
			// Always returns true; failures show up only as missing records or results on the
			// spans and connections.
			return true;
		}
	}
}
