/*
 * Estimates, for every fatigue loading condition of a ship, the maximum static relative
 * deflection, and for every fatigue load case with k of 1 and 2 the maximum dynamic one, at a
 * cross-section hot spot. RunLinkCompiled is the entry point and calls the other task methods in a
 * fixed order: one-off setup of scaled stiffness inputs, the inner-side compartment, the rule
 * interfaces and the geometry span b, then a loop over loading conditions. Within each loading
 * condition, external and internal pressures are stored on a result object, the deflection
 * estimate reads them back from that object, and the result goes to the output lists. A result
 * also goes to the Aft or Forward deflection collection, chosen by hotSpot. Every task method
 * returns true unconditionally, so the return values carry no status.
 */
using System;

namespace Scripting
{

	public class CDNV_RV5_Fatigue_EstimateMaximumRelativeDeflection : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Gives the static methods one shared access point to the rule library, returning the same
		/// AllRuleBases.Instance on each read.
		/// </summary>
		public static GALDALOR.Nauticus.Hull.RuleModules.AllRuleBases Rules
		{
			get { return GALDALOR.Nauticus.Hull.RuleModules.AllRuleBases.Instance; }
		}

		#region Task methods

		/// <summary>
		/// Converts the user stiffness inputs to the scale the deflection formulas receive and
		/// takes the span from the cross section; RunLinkCompiled calls it once before any loop,
		/// and S, l, Ia and Ib stay fixed for all loading conditions and load cases.
		/// </summary>
		public static bool Initialize_variables(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref double PlateFlangeWidthOfHorizontalStringer, ref double MomentOfInertiaOfLongitudinalStringer, ref double MomentOfInertiaOfTransverseFrame, ref double S, ref double l, ref double Ia, ref double Ib, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Multiplying by 1000 turns a width of 0.8 into 800.
			S = PlateFlangeWidthOfHorizontalStringer * 1000;
			l = theCrossSection.StdLongSpan;
			// Multiplying by 10^12, the factor between m^4 and mm^4, turns 0.002 into 2e9; Ib
			// below is scaled the same way, so both inertias reach the formulas on one scale.
			Ia = MomentOfInertiaOfLongitudinalStringer*Math.Pow(10,12);
			Ib = MomentOfInertiaOfTransverseFrame*Math.Pow(10,12);
			return true;
		}

		/// <summary>
		/// Finds the compartment next to the inner side at half the moulded depth and its rule-data
		/// record; the record is shared by every later pressure step, and RunLinkCompiled looks it
		/// up only once.
		/// </summary>
		public static bool Get_compartment_adjacent_to_inner_side(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref double elevationToCalculateInnerPressure, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData innerCompartmentData, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment innerCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Half of D, scaled by 1000: D = 20 gives 10000. The same elevation is reused later as
			// z for the dynamic internal pressure.
			elevationToCalculateInnerPressure = 1000 * theShip.MainDimensions.D / 2;
			innerCompartment = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetCSISCompartmentAdjacentToTheInnerSide(theShip, theCrossSection, elevationToCalculateInnerPressure);
			innerCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(innerCompartment);
			return true;
		}

		public static bool Initialize_HSRCommon(ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
			Rules.CommonValues_OK(HSRCommon);
			return true;
		}

		public static bool Initialize_HSRDesignLoads_interface(ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.InitializeHSRDesignLoads(out HSRDesignLoads);
			return true;
		}

		/// <summary>
		/// Works out z_b1, z_b2 and the span b between them from the modelled section, letting user
		/// distances replace the calculated ones. Because b depends on the final z_b1 and z_b2,
		/// this must run before any deflection estimate.
		/// </summary>
		public static bool Get_cross_section_geometry_parameters(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref double b, ref double z_b1, ref double z_b2, ref double Distance_z_b1, ref double Distance_z_b2, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double innerBottomBreadth, ref double innerBottomHeight, ref double z_topWingBottom, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			innerBottomBreadth = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionInnerBottomBreadth(theCrossSection);
			// The inner bottom or hopper height is read at half the inner bottom breadth.
			innerBottomHeight = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionInnerBottomOrHopperHeight(theCrossSection, innerBottomBreadth/2);
			// z_b1 takes the larger of the inner bottom or hopper height and the hopper height.
			z_b1 = Math.Max(innerBottomHeight, GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionHopperHeight(theCrossSection));
			
			// The threshold of -0.0001 treats a negative user distance as "not given", while zero
			// and any positive value are used as given.
			if (Distance_z_b1 > -0.0001)
			{
				// A user value below the calculated one only raises a warning; the user value
				// still replaces it on the next line.
				if (Distance_z_b1 < z_b1)
					ErrorList.AddWarning("z_b1 given by user is less than the value calculated from the modelled cross section. The user value will be used in calculations.","");
				z_b1 = Distance_z_b1;
			}
			// The top wing bottom height is compared against the final z_b1, which may be the
			// user's value.
			z_topWingBottom = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionTopWingBottomHeight(theCrossSection);
			// If the top wing bottom lies below z_b1, it is replaced by D, giving z_b2 = 0 and b =
			// D - z_b1.
			if (z_topWingBottom < z_b1)
				z_topWingBottom = theShip.MainDimensions.D;

			// With D = 20, z_b1 = 2 and a top wing bottom of 15, z_b2 = 5 and b = 13.
			z_b2 = theShip.MainDimensions.D - z_topWingBottom;
			b = z_topWingBottom - z_b1;
			// With a user z_b2, b is recomputed from D rather than from the top wing bottom: a
			// user z_b2 of 6 in the example above gives b = 20 - 6 - 2 = 12.
			if (Distance_z_b2 > -0.0001)
			{
				if (Distance_z_b2 < z_b2)
					ErrorList.AddWarning("z_b2 given by user is less than the value calculated from the modelled cross section. The user value will be used in calculations.","");
				z_b2 = Distance_z_b2;
				b = theShip.MainDimensions.D - z_b2 - z_b1;
			}
			return true;
		}

		/// <summary>
		/// Creates a fresh static result record for one loading condition and fills in its
		/// identifying fields; the pressure steps that follow write into this record.
		/// </summary>
		public static bool Initialize_static_deflection_result(ref int hotSpot, ref double xPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxStaticDeflection = new RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection();
			maxStaticDeflection.XPos = xPositionInmm;
			// hotSpot 1 is labelled Aft; any other value is labelled Forward, which matches the
			// collection chosen when the result is stored.
			if (hotSpot == 1)
				maxStaticDeflection.SideOfTheTransverseBulkhead = "Aft";
			else
				maxStaticDeflection.SideOfTheTransverseBulkhead = "Forward";
			maxStaticDeflection.LoadCondition = loadCondition.Name;
			// These single-space placeholders stay in the result whenever the internal pressure
			// step finds no compartment load.
			maxStaticDeflection.Compartment = " ";
			maxStaticDeflection.CompartmentLoad = " ";
			return true;
		}

		/// <summary>
		/// Looks up the load that this loading condition puts into the inner-side compartment. The
		/// result may be null, and both the static and the dynamic internal pressure steps then
		/// skip the pressure call and leave the pressure at 0.
		/// </summary>
		public static bool Get_compartment_load(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData innerCompartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			compartmentLoad = loadCondition.CompartmentLoadFromCompData(innerCompartmentData);
			return true;
		}

		public static bool Calculate_external_pressure(ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection, ref double PS_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The external static pressure is taken at z = 0 for the loading condition's midship
			// draught, TlcMid. The value is stored on the result record because the deflection
			// estimate reads it from there.
			maxStaticDeflection.z_PS = 0;
			Rules.ps_OK(HSRCommon, maxStaticDeflection.z_PS, loadCondition.TlcMid, out PS_j);
			maxStaticDeflection.PS_j = PS_j;
			return true;
		}

		/// <summary>
		/// Sets the static internal pressure of the inner-side compartment, which stays 0 unless
		/// the compartment is a liquid tank with a load in this loading condition.
		/// </summary>
		public static bool Calculate_internal_pressure(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData innerCompartmentData, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref double Pls_j, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// The reset matters because the caller's variable would otherwise keep no defined
			// pressure for dry or empty compartments.
			Pls_j = 0;
			// The compartment name is recorded even when no pressure is calculated.
			maxStaticDeflection.Compartment = innerCompartmentData.Name;
			if (compartmentLoad != null)
				maxStaticDeflection.CompartmentLoad = compartmentLoad.LoadTypeString;
			if (innerCompartmentData.IsTankForLiquid && compartmentLoad != null)
			{
				// The pressure point is the compartment's lowest z.
				maxStaticDeflection.z_Pls = innerCompartmentData.MinZ;

				// A new scenario object is made here for this pressure call. The same variable is
				// later replaced inside the load-case loop by Initialize_RLOAD_SCENARIO_interface.
				rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
				Rules.Pls_OK(theShip, innerCompartmentData, compartmentLoad, maxStaticDeflection.z_Pls, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue, out Pls_j);
			}
			maxStaticDeflection.Pls_j = Pls_j;
			return true;
		}

		/// <summary>
		/// Chooses the stringer or no-stringer estimate and records every input on the result
		/// record. The pressures are read from the record's PS_j and Pls_j, so both pressure steps
		/// must run first, or the estimate sees the record's unset values.
		/// </summary>
		public static bool Estimate_maximum_static_relative_deflection(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref bool isDesignWithStringers, ref int Ns, ref double b, ref double S, ref double l, ref double Ia, ref double Ib, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection, ref double PS_j, ref double Pls_j, ref double delta_m_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxStaticDeflection.l = l;
			maxStaticDeflection.Ib = Ib;
			maxStaticDeflection.Ns = Ns;
			// This divides TlcMid by D and then halves the result: TlcMid = 10 and D = 20 give Kd
			// = 0.25.
			maxStaticDeflection.Kd = loadCondition.TlcMid / theShip.MainDimensions.D / 2;
			maxStaticDeflection.Ke = 0.5;
			maxStaticDeflection.IsDesignWithStringers = isDesignWithStringers;

			// S and Ia enter only the stringer formula, so they are stored only on this branch and
			// stay unset on the result otherwise.
			if (isDesignWithStringers)
			{
				maxStaticDeflection.S = S;
				maxStaticDeflection.Ia = Ia;

				Rules.MaxStaticRelativeDeflectionEstimateForDesignWithStringers(b, maxStaticDeflection.S, maxStaticDeflection.l, maxStaticDeflection.Ia, maxStaticDeflection.Ib, maxStaticDeflection.Ns, maxStaticDeflection.PS_j, maxStaticDeflection.Kd, maxStaticDeflection.Pls_j, maxStaticDeflection.Ke, out delta_m_j);
			}
			else
				Rules.MaxStaticRelativeDeflectionEstimateForDesignWithoutStringers(b, maxStaticDeflection.l, maxStaticDeflection.Ib, maxStaticDeflection.Ns,maxStaticDeflection.PS_j, maxStaticDeflection.Kd, maxStaticDeflection.Pls_j, maxStaticDeflection.Ke, out delta_m_j);
			maxStaticDeflection.delta_m_j = delta_m_j;
			return true;
		}

		/// <summary>
		/// Stores one static result in the report list and its deflection, keyed by loading
		/// condition name, in the Aft collection when hotSpot is 1 or the Forward collection
		/// otherwise.
		/// </summary>
		public static bool Add_to_relative_deflections(ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection maxStaticRelativeDeflectionsList, ref int hotSpot, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection, ref double delta_m_j, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxStaticRelativeDeflectionsList.Add(maxStaticDeflection);
			
			if (hotSpot == 1)
				prescriptiveRelativeDeflectionsAft.AddStaticRelativeDeflection(loadCondition.Name, delta_m_j);
			else
				prescriptiveRelativeDeflectionsForward.AddStaticRelativeDeflection(loadCondition.Name, delta_m_j);
			return true;
		}

		/// <summary>
		/// Turns a fatigue load case and k into the rule load-case enum that drives both the
		/// scenario and the dynamic result label.
		/// </summary>
		public static bool Get_load_case_enum(ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases fatigueLoadCaseEnum, ref int k, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.Convert_LoadCaseKGV2EJenum(fatigueLoadCaseEnum, k, out loadCaseEnum);
			return true;
		}

		/// <summary>
		/// Replaces rlsdef with a fatigue scenario for this cross section, loading condition and
		/// load case; both dynamic pressure steps use it, so it must come before them.
		/// </summary>
		public static bool Initialize_RLOAD_SCENARIO_interface(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.Initialize_RLOAD_SCENARIO_ForFatigue(theCrossSection, loadCondition, loadCaseEnum, out rlsdef);
			return true;
		}

		/// <summary>
		/// Creates a fresh dynamic result record per load case and k, labelled like the static one
		/// plus the load case name.
		/// </summary>
		public static bool Initialize_dynamic_deflection_result(ref int hotSpot, ref double xPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum, ref RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxDynamicDeflection = new RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection();
			maxDynamicDeflection.XPos = xPositionInmm;
			if (hotSpot == 1)
				maxDynamicDeflection.SideOfTheTransverseBulkhead = "Aft";
			else
				maxDynamicDeflection.SideOfTheTransverseBulkhead = "Forward";
			maxDynamicDeflection.LoadCondition = loadCondition.Name;
			maxDynamicDeflection.LoadCase = loadCaseEnum.ToString();
			maxDynamicDeflection.Compartment = " ";
			maxDynamicDeflection.CompartmentLoad = " ";
			return true;
		}

		/// <summary>
		/// Calculates the external wave pressure at the ship's side, at the transverse bulkhead x
		/// position and at the midship draught, and stores it on the dynamic record.
		/// </summary>
		public static bool Calculate_external_pressure90b3cb27_9c2b_4d77_8f99_d48d181f153e(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double xPosTBHDInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection, ref double PW_ikj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxDynamicDeflection.x_PW = xPosTBHDInmm;
			// y is half the breadth and z is TlcMid, both scaled by 1000: B = 32 gives 16000.
			maxDynamicDeflection.y_PW = 1000 * theShip.MainDimensions.B / 2;
			maxDynamicDeflection.z_PW = 1000 * loadCondition.TlcMid;

			// The ship's rule selection decides between the IACS and the other wave pressure
			// routine. In both calls x is divided back by 1000, while y and z are passed as
			// scaled.
			if (theShip.ApplicableRules.IsMelvenix_IACS)
				Rules.pW_IACS_OK(theShip, HSRCommon, maxDynamicDeflection.x_PW / 1000, maxDynamicDeflection.y_PW, maxDynamicDeflection.z_PW, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue, out PW_ikj);
			else
				Rules.pW_OK(theShip, HSRCommon, maxDynamicDeflection.x_PW / 1000, maxDynamicDeflection.y_PW, maxDynamicDeflection.z_PW, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue, out PW_ikj);

			maxDynamicDeflection.PW_ikj = PW_ikj;
			return true;
		}

		/// <summary>
		/// Calculates the dynamic internal pressure of the inner-side compartment, with the same
		/// liquid-tank and loaded conditions as the static step; otherwise Pld_ikj stays 0.
		/// </summary>
		public static bool Calculate_internal_pressure3946b605_509e_4d07_9681_4767d2a55df3(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref double elevationToCalculateInnerPressure, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData innerCompartmentData, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection, ref double Pld_ikj, ref double innerBottomHeightAtCL, ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Pld_ikj = 0;
			maxDynamicDeflection.Compartment = innerCompartmentData.Name;
			if (compartmentLoad != null)
				maxDynamicDeflection.CompartmentLoad = compartmentLoad.LoadTypeString;
			if (innerCompartmentData.IsTankForLiquid && compartmentLoad != null)
			{
				// x is the midpoint of the compartment's x extent: MinX = 100000 and MaxX = 130000
				// give 115000, which is passed divided by 1000 as 115.
				maxDynamicDeflection.x_Pld = (innerCompartmentData.MinX + innerCompartmentData.MaxX) / 2;
				maxDynamicDeflection.y_Pld = innerCompartmentData.MaxY;
				// z is the half-depth elevation worked out once at setup.
				maxDynamicDeflection.z_Pld = elevationToCalculateInnerPressure;

				// The inner bottom height is read at the centreline, y = 0.
				innerBottomHeightAtCL = theCrossSection.InnerBottomAt(0.0);
				pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
				Rules.Pld_OK(theShip, innerCompartmentData, HSRCommon, compartmentLoad, maxDynamicDeflection.x_Pld / 1000, maxDynamicDeflection.y_Pld, maxDynamicDeflection.z_Pld, innerBottomHeightAtCL, true, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue, 1, true, out Pld_ikj);
			}
			maxDynamicDeflection.Pld_ikj = Pld_ikj;
			return true;
		}

		/// <summary>
		/// Mirrors the static estimate for the dynamic case. It reads PW_ikj and Pld_ikj from the
		/// record, so both dynamic pressure steps must run first, and it uses no Kd or Ke terms.
		/// </summary>
		public static bool Estimate_maximum_dynamic_relative_deflection(ref bool isDesignWithStringers, ref int Ns, ref double b, ref double S, ref double l, ref double Ia, ref double Ib, ref RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection, ref double PW_ikj, ref double Pld_ikj, ref double delta_m_ikj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxDynamicDeflection.l = l;
			maxDynamicDeflection.Ib = Ib;
			maxDynamicDeflection.Ns = Ns;
			maxDynamicDeflection.IsDesignWithStringers = isDesignWithStringers;

			if (isDesignWithStringers)
			{
				maxDynamicDeflection.S = S;
				maxDynamicDeflection.Ia = Ia;

				Rules.MaxDynamicRelativeDeflectionEstimateForDesignWithStringers(b, maxDynamicDeflection.S, maxDynamicDeflection.l, maxDynamicDeflection.Ia, maxDynamicDeflection.Ib, maxDynamicDeflection.Ns, maxDynamicDeflection.PW_ikj, maxDynamicDeflection.Pld_ikj, out delta_m_ikj);
			}
			else
				Rules.MaxDynamicRelativeDeflectionEstimateForDesignWithoutStringers(b, maxDynamicDeflection.l, maxDynamicDeflection.Ib, maxDynamicDeflection.Ns, maxDynamicDeflection.PW_ikj, maxDynamicDeflection.Pld_ikj, out delta_m_ikj);
			maxDynamicDeflection.delta_m_ikj = delta_m_ikj;
			return true;
		}

		/// <summary>
		/// Stores one dynamic result and adds its deflection, keyed by loading condition, load case
		/// name and k, to the Aft or Forward collection chosen by hotSpot.
		/// </summary>
		public static bool Add_to_relative_deflections1076f598_efa4_44f6_b1f2_095ed26e75ab(ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection maxDynamicRelativeDeflectionsList, ref int hotSpot, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition, ref GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases fatigueLoadCaseEnum, ref int k, ref RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection, ref double delta_m_ikj, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			maxDynamicRelativeDeflectionsList.Add(maxDynamicDeflection);
			
			if (hotSpot == 1)
				prescriptiveRelativeDeflectionsAft.AddDynamicRelativeDeflection(loadCondition.Name, fatigueLoadCaseEnum.ToString(), k, delta_m_ikj);
			else
				prescriptiveRelativeDeflectionsForward.AddDynamicRelativeDeflection(loadCondition.Name, fatigueLoadCaseEnum.ToString(), k, delta_m_ikj);
			return true;
		}

		/// <summary>
		/// Runs the whole estimate and fills the two collections and the two lists passed by
		/// reference. It adds to them and never clears them, so entries from earlier calls remain.
		/// Example: 3 loading conditions and 4 fatigue load cases add 3 static and 24 dynamic
		/// entries.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection theCrossSection, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref GALDALOR.Nauticus.Hull.FatigueComponent.PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref RuleInterfaces.MELVENIX_RV5.ListMaximumStaticRelativeDeflection maxStaticRelativeDeflectionsList, ref RuleInterfaces.MELVENIX_RV5.ListMaximumDynamicRelativeDeflection maxDynamicRelativeDeflectionsList, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref int hotSpot, ref bool isDesignWithStringers, ref double PlateFlangeWidthOfHorizontalStringer, ref double MomentOfInertiaOfLongitudinalStringer, ref double MomentOfInertiaOfTransverseFrame, ref int Ns, ref double xPositionInmm, ref double b, ref double z_b1, ref double z_b2, ref double xPosTBHDInmm, ref double Distance_z_b1, ref double Distance_z_b2, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// With no service passed, the shared GlobalService is used for every task call.
			Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
			double S = 0;
			double l = 0;
			double Ia = 0;
			double Ib = 0;
			double elevationToCalculateInnerPressure = 0;
			GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData innerCompartmentData = null;
			GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment innerCompartment = null;
			RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
			RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
			double innerBottomBreadth = 0;
			double innerBottomHeight = 0;
			double z_topWingBottom = 0;
			// Setup runs once per call; the values it produces are shared by every loading
			// condition and load case below.
			Initialize_variables(ref theCrossSection, ref PlateFlangeWidthOfHorizontalStringer, ref MomentOfInertiaOfLongitudinalStringer, ref MomentOfInertiaOfTransverseFrame, ref S, ref l, ref Ia, ref Ib, Service);
			Get_compartment_adjacent_to_inner_side(ref theShip, ref theCrossSection, ref elevationToCalculateInnerPressure, ref innerCompartmentData, ref innerCompartment, Service);
			Initialize_HSRCommon(ref HSRCommon, Service);
			Initialize_HSRDesignLoads_interface(ref HSRDesignLoads, Service);
			Get_cross_section_geometry_parameters(ref theShip, ref theCrossSection, ref b, ref z_b1, ref z_b2, ref Distance_z_b1, ref Distance_z_b2, ref ErrorList, ref innerBottomBreadth, ref innerBottomHeight, ref z_topWingBottom, Service);
			// An empty loading-condition list skips all calculations, leaving the outputs
			// unchanged apart from b, z_b1 and z_b2.
			var elements_6 = theShip.Loads.DNVRV5Fatigue.LoadingConditions;
			for (int i_1 = 0; i_1 < elements_6.Count; i_1++)
			{
				GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCondition = null;
				loadCondition = elements_6[i_1];
				RuleInterfaces.MELVENIX_RV5.MaximumStaticRelativeDeflection maxStaticDeflection = null;
				GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad = null;
				double PS_j = 0;
				double Pls_j = 0;
				RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
				double delta_m_j = 0;
				// The static steps run in data order: record, compartment load, external then
				// internal pressure, estimate, store.
				Initialize_static_deflection_result(ref hotSpot, ref xPositionInmm, ref loadCondition, ref maxStaticDeflection, Service);
				Get_compartment_load(ref innerCompartmentData, ref loadCondition, ref compartmentLoad, Service);
				Calculate_external_pressure(ref HSRCommon, ref loadCondition, ref maxStaticDeflection, ref PS_j, Service);
				Calculate_internal_pressure(ref theShip, ref innerCompartmentData, ref HSRCommon, ref maxStaticDeflection, ref compartmentLoad, ref Pls_j, ref rlsdef, Service);
				Estimate_maximum_static_relative_deflection(ref theShip, ref isDesignWithStringers, ref Ns, ref b, ref S, ref l, ref Ia, ref Ib, ref loadCondition, ref maxStaticDeflection, ref PS_j, ref Pls_j, ref delta_m_j, Service);
				Add_to_relative_deflections(ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref maxStaticRelativeDeflectionsList, ref hotSpot, ref loadCondition, ref maxStaticDeflection, ref delta_m_j, Service);
				// compartmentLoad from the static steps is reused by every load case of this
				// loading condition.
				var elements_5 = FatigueLoadCaseList;
				for (int i = 0; i < elements_5.Count; i++)
				{
					GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases fatigueLoadCaseEnum = default(GALDALOR.Nauticus.Hull.Model.EnumCSRHFatLoadCases);
					fatigueLoadCaseEnum = elements_5[i];
					ListInt ListK = null;
					// The start and completion markers share one task id and surround the building
					// of the k list.
					GALDALOR.ShipRules.Common.TaskDiagramBase.TaskStarted("1501e42b-50ad-4d36-99ff-b9d15ac533a2");
					ListK = new ListInt();
					// ListK always holds 1 and 2, so each load case runs twice.
					for (int i_2 = 1; i_2 <= 2; i_2++)
					{
						ListK.Add(i_2);
					}
					GALDALOR.ShipRules.Common.TaskDiagramBase.TaskCompleted("1501e42b-50ad-4d36-99ff-b9d15ac533a2");
					for (int i_3 = 0, elements_2 = ListK.Count; i_3 < elements_2; ++i_3)
					{
						int k = 0;
						k = ListK[i_3];
						GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseEnum = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum);
						RuleInterfaces.MELVENIX_RV5.MaximumDynamicRelativeDeflection maxDynamicDeflection = null;
						double PW_ikj = 0;
						double Pld_ikj = 0;
						double delta_m_ikj = 0;
						RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
						double innerBottomHeightAtCL = 0;
						// The dynamic steps follow the same order as the static ones, with the
						// scenario built before either pressure is calculated.
						Get_load_case_enum(ref fatigueLoadCaseEnum, ref k, ref loadCaseEnum, Service);
						Initialize_RLOAD_SCENARIO_interface(ref theCrossSection, ref loadCondition, ref rlsdef, ref loadCaseEnum, Service);
						Initialize_dynamic_deflection_result(ref hotSpot, ref xPositionInmm, ref loadCondition, ref loadCaseEnum, ref maxDynamicDeflection, Service);
						Calculate_external_pressure90b3cb27_9c2b_4d77_8f99_d48d181f153e(ref theShip, ref xPosTBHDInmm, ref HSRCommon, ref HSRDesignLoads, ref loadCondition, ref rlsdef, ref maxDynamicDeflection, ref PW_ikj, Service);
						Calculate_internal_pressure3946b605_509e_4d07_9681_4767d2a55df3(ref theShip, ref theCrossSection, ref elevationToCalculateInnerPressure, ref innerCompartmentData, ref HSRCommon, ref HSRDesignLoads, ref compartmentLoad, ref rlsdef, ref maxDynamicDeflection, ref Pld_ikj, ref innerBottomHeightAtCL, ref pressureData, Service);
						Estimate_maximum_dynamic_relative_deflection(ref isDesignWithStringers, ref Ns, ref b, ref S, ref l, ref Ia, ref Ib, ref maxDynamicDeflection, ref PW_ikj, ref Pld_ikj, ref delta_m_ikj, Service);
						Add_to_relative_deflections1076f598_efa4_44f6_b1f2_095ed26e75ab(ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref maxDynamicRelativeDeflectionsList, ref hotSpot, ref loadCondition, ref fatigueLoadCaseEnum, ref k, ref maxDynamicDeflection, ref delta_m_ikj, Service);
					}
				}
			}
			return true;
		}

		#endregion
	}
}
