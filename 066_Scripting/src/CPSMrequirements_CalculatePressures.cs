/*
 * Computes design pressures at one load point for a loading condition and load case. The rule
 * formulas come from the shared AllRuleBases instance. RunLinkCompiled is the entry point: it
 * first resets working values through Variables and then Init, and then chooses one path by load
 * scenario. Sloshing uses tank-dimension checks. Flooding uses slamming-type pressure for void or
 * ballast compartments. Every other scenario uses the general external or internal, static or
 * dynamic pressure calculation. Results go back to the caller through the ref outputs p_s, p_d and
 * p_tot, and every method here returns true.
 */
using System; 
using System.Linq; 
using GALDALOR.Nauticus.Hull.CsisModel; 
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums; 
using GALDALOR.Nauticus.Hull.Model; 
using GALDALOR.ShipRules.RuleServiceLibrary; 
using GALDALOR.ShipRules.Common; 
using RuleInterfaces.CSRH; 

namespace Scripting
{
	public class CPSMrequirements_CalculatePressures : TaskDiagramBase
	{
		/// <summary>
		/// Shared rule-formula instance used by every calculation step below; each access returns
		/// AllRuleBases.Instance.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}
		 /// <summary>
		 /// Sets the working values to their starting state before any pressure step runs;
		 /// RunLinkCompiled calls it before Init.
		 /// </summary>
		 public static bool Variables(
			 ref CSRHLoadingCondition loadingCondition/* OUT */,
			ref bool bDebug/* OUT */,
			ref double a_x/* OUT */,
			ref double a_y/* OUT */,
			ref double a_z/* OUT */,
			ref double x_0/* OUT */,
			ref double y_0/* OUT */,
			ref double z_0/* OUT */,
			ref RuleInterfaces.CSRH.PressureData pressureData/* OUT */,
			ref string p_displayString/* OUT */,
			ref double draught/* OUT */,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea/* OUT */,
             IRuleService    Service = null)
		 {
			  bDebug = false;
			  a_x = 0;
			  a_y = 0;
			  a_z = 0;
			  x_0 = 0;
			  y_0 = 0;
			  z_0 = 0;
			  pressureData = new RuleInterfaces.CSRH.PressureData();
			  p_displayString = "";
			  // Reads the loading condition's TlcMid, so loadingCondition must not be null here.
			  draught = loadingCondition.TlcMid;
			  vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.NotDefined;
			  return true;
		 }
		 /// <summary>
		 /// Zeroes the sloshing and total pressure components and the current-point fields of
		 /// pressureData, and derives the two level enums from the load point.
		 /// </summary>
		 public static bool Init(


			 ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			ref CSRHCompartmentLoadFatigue CompLoad/* IN */,
			 ref RuleInterfaces.CSRH.PressureData pressureData/* OUT */,
			ref string p_displayString/* OUT */,
			ref double p_d_tot/* OUT */,
			ref double p_slh_min/* OUT */,
			ref double p_slh_lng/* OUT */,
			ref double p_slh_t/* OUT */,
			ref double p_slh_grd/* OUT */,
			ref double p_s_red/* OUT */,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1/* OUT */,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Level2/* OUT */,
             IRuleService    Service = null)
		 {
			  // Sloshing_Pressure takes the maximum of p_slh_min, p_slh_lng and p_slh_t, so
			  // zeroing them here makes any component it does not compute count as 0.
			  p_s_red = 0;
			  p_d_tot = 0;
			  p_slh_min = 0;
			  p_slh_lng = 0;
			  p_slh_t = 0;
			  p_slh_grd = 0;
			  // Writes into pressureData, which Variables has just assigned in RunLinkCompiled.
			  pressureData.x0_curr_1 = 0;
			  pressureData.y0_curr_1 = 0;
			  pressureData.z0_curr_1 = 0;
			  pressureData.a_x_curr_1 = 0;
			  pressureData.a_y_curr_1 = 0;
			  pressureData.a_z_curr_1 = 0;
			  // With no compartment load, p_displayString keeps whatever value it already had.
			  if (CompLoad != null)
			  {
					p_displayString = CompLoad.LoadTypeString;
			  }
			  // Direct casts, so the numeric codes in lo.position and lo.girder must equal the
			  // enum member values; RunLinkCompiled tests the raw position code 101 in the same
			  // way.
			  Level1 = (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1)lo.position;
			  Level2 = (GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2)lo.girder;
			  return true;
		 }

		 /// <summary>
		 /// Computes sloshing pressure as the largest of a minimum value and of longitudinal and
		 /// transverse components. Each component is computed only for a tank large enough relative
		 /// to the ship and a point close enough to a tank end or side. The result is reported
		 /// entirely as dynamic pressure.
		 /// </summary>
		 public static bool Sloshing_Pressure(


			 ref GALDALOR.Nauticus.Hull.Model.Ship Ship/* IN */,
			ref CSRHLoadingCondition loadingCondition/* IN */,
			ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			 ref double p_s/* OUT */,
			ref double p_d/* OUT */,
			ref double p_tot/* OUT */,
			ref CSRHCompartmentData CompData/* IN */,
			ref double p_slh_min/* OUT */,
			ref double p_slh_lng/* OUT */,
			ref double p_slh_t/* OUT */,
			ref double f_slh/* OUT */,
			ref double swf/* OUT */,
			ref double sgrd/* OUT */,
             IRuleService    Service = null)
		 {
			  Rules.f_slh_OK(
				(CompData.FillingHeightSloshing),
				(CompData.MaximumTankHeight),
				out f_slh
			  );
			  Rules.P_slh_min_OK(

					(CompData.IsCellularConstruction),

					out p_slh_min
				  );
			  // Longitudinal sloshing counts only when the sloshing length is at least 3% of the
			  // rule length L.
			  if (CompData.SloshingLength >= (0.03 * Ship.MainDimensions.L))
			  {
					// Distance from the load point to the nearer longitudinal end of the tank;
					// dist_AP is scaled by 1e3 to match MinX/MaxX. Example: dist_AP 50 gives
					// 50000, and with MinX 48000 and MaxX 60000, swf = min(2000, 10000) = 2000.
					swf = Math.Min(Math.Abs(((lo.dist_AP * 1e3) - CompData.MinX)), Math.Abs(((lo.dist_AP * 1e3) - CompData.MaxX)));
					// Beyond a quarter of the sloshing length from both ends, p_slh_lng keeps its
					// earlier value.
					if (swf < (0.25 * CompData.SloshingLength))
					{
						  Rules.P_slh_lng_OK(
								(CompData.DensitySloshing),
								(CompData.SloshingLength),
								(f_slh),
								(Ship.MainDimensions.L),
								out p_slh_lng
							  );
						  // Scales the pressure down with distance from the end. Example: swf 2000
						  // and length 12000 give (1 − 0.1667)² ≈ 0.694 of the full value.
						  p_slh_lng = p_slh_lng * Math.Pow((1 - (swf / CompData.SloshingLength)), 2);
					}
			  }
			  // Transverse sloshing counts only when the sloshing breadth is at least 0.32 of the
			  // breadth B; here lo.yl is compared with MinY/MaxY without scaling.
			  if (CompData.SloshingBreadth >= (0.32 * Ship.MainDimensions.B))
			  {
					sgrd = Math.Min(Math.Abs((lo.yl - CompData.MinY)), Math.Abs((lo.yl - CompData.MaxY)));
					if (sgrd < (0.25 * CompData.SloshingBreadth))
					{
						  Rules.P_slh_t_OK(
								(CompData.DensitySloshing),
								(f_slh),
								(CompData.SloshingBreadth),
								(Ship.MainDimensions.B),
								(loadingCondition.GM),
								out p_slh_t
							  );
						  // Same squared reduction as the longitudinal case, using the distance to
						  // the nearer side over the sloshing breadth.
						  p_slh_t = p_slh_t * Math.Pow((1 - (sgrd / CompData.SloshingBreadth)), 2);
					}
			  }
			  p_tot = Math.Max((p_slh_min), Math.Max((p_slh_lng), (p_slh_t)));
			  // Sloshing is treated as purely dynamic, so p_s is 0 and p_d equals the total.
			  p_s = 0;
			  p_d = p_tot;
			  return true;
		 }

		 /// <summary>
		 /// Sorts the compartment for the flooding path. A void is empty-or-void. A ballast tank is
		 /// full only when a water ballast load is present, and empty otherwise. Any other type
		 /// leaves both flags false, so RunLinkCompiled skips the slamming calculation.
		 /// </summary>
		 public static bool Evaluate_Compartment_Load(


			 ref CSRHCompartmentLoadFatigue CompLoad/* IN */,
			ref CSRHCompartmentData CompData/* IN */,
			 ref bool isBallastFull/* OUT */,
			ref bool isBallastEmptyOrVoid/* OUT */,
             IRuleService    Service = null)
		 {
			  isBallastFull = false;
			  isBallastEmptyOrVoid = false;
			  if (CompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Void)
			  {
					isBallastEmptyOrVoid = true;
			  }
			  else if (CompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Ballast)
			  {
					if (CompLoad != null && CompLoad.IsWaterBallastLoad)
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
		 /// <summary>
		 /// Prints unconditionally whenever it is reached, unlike the messages guarded by bDebug.
		 /// </summary>
		 public static bool DebugInfo(IRuleService    Service = null)
		 {
			  Console.WriteLine("Slamming ");
			  return true;
		 }
		 /// <summary>
		 /// Slamming pressure for a full ballast tank. It fills a SlamRes with ship and point data,
		 /// and the rule call writes its result back into that object.
		 /// </summary>
		 public static bool Calc__pressure_Case_2(


			 ref GALDALOR.Nauticus.Hull.Model.Ship Ship/* IN */,
			ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			 ref double p_d/* OUT */,
			ref CSRHCompartmentData CompData/* IN */,
			 ref double xRule/* OUT */,
			ref RuleInterfaces.CSRH.SlamRes slP/* OUT */,
             IRuleService    Service = null)
		 {
			  // Shifts the aft-perpendicular distance by Lbp − L. Example: Lbp 200, L 196 and
			  // dist_AP 180 give xRule 176.
			  xRule = lo.dist_AP - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
			  slP = new RuleInterfaces.CSRH.SlamRes();
			  slP.Lpp = Ship.MainDimensions.Lbp;
			  slP.L = Ship.MainDimensions.L;
			  slP.CB = Ship.MainDimensions.Cb;
			  slP.Tf_e = Ship.GeneralShipData.T_Fe;
			  slP.Tf_f = Ship.GeneralShipData.T_Ff;
			  slP.xAP = lo.dist_AP;
			  slP.rho = 1.025;
			  // With no compartment data, zTop and zPos keep the values of a new SlamRes;
			  // otherwise the tank top and point heights are scaled by 1/1000.
			  if (CompData != null)
			  {
					slP.zTop = CompData.MaxZ / 1000;
					slP.zPos = lo.zl / 1000;
			  }
			  Rules.P_SL_full(
					xRule,
					slP
				  );
			  // P_SL_full stores its result in slP, and only P_SL_ft is taken as the dynamic
			  // pressure.
			  p_d = slP.P_SL_ft;
			  return true;
		 }
		 /// <summary>
		 /// Slamming pressure for an empty ballast tank or a void, with zTop and zPos set to zero;
		 /// only the P_SL_et result is used.
		 /// </summary>
		 public static bool Cal_pressure_Case_1(


			 ref GALDALOR.Nauticus.Hull.Model.Ship Ship/* IN */,
			ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			 ref double p_d/* OUT */,
			ref RuleInterfaces.CSRH.SlamRes slP/* OUT */,
			 ref double xRule/* OUT */,
             IRuleService    Service = null)
		 {
			  xRule = lo.dist_AP - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
			  slP = new RuleInterfaces.CSRH.SlamRes();
			  slP.Lpp = Ship.MainDimensions.Lbp;
			  slP.L = Ship.MainDimensions.L;
			  slP.CB = Ship.MainDimensions.Cb;
			  slP.Tf_e = Ship.GeneralShipData.T_Fe;
			  slP.Tf_f = Ship.GeneralShipData.T_Ff;
			  slP.xAP = lo.dist_AP;
			  slP.zTop = 0;
			  slP.zPos = 0;
			  slP.rho = 1.025;
			  Rules.P_SL_empty(
					(xRule),
					slP
				  );
			  p_d = slP.P_SL_et;
			  return true;
		 }
		 /// <summary>
		 /// General pressure calculation, chosen by whether the compartment is external and whether
		 /// the load case is dynamic. The dynamic rule calls return total, static and dynamic
		 /// parts. The static calls set only p_s, and p_tot is copied from it.
		 /// </summary>
		 public static bool Calculate_Pressure(


			 ref GALDALOR.Nauticus.Hull.Model.Ship Ship/* IN */,
			ref CSRHLoadingCondition loadingCondition/* IN */,
			ref CSRHLoadCaseEnum loadCase/* IN */,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon/* IN */,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef/* IN */,
			ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			ref HSRDesignLoadsType HSRDesignLoads/* IN */,
			 ref double p_s/* OUT */,
			ref double p_d/* OUT */,
			ref double p_tot/* OUT */,
			ref CSRHCompartmentLoadFatigue CompLoad/* IN */,
			ref CSRHCompartmentData CompData/* IN */,
			ref CrossSectionDimensions CSDims/* IN */,
			ref bool bDebug/* IN */,
			ref RuleInterfaces.CSRH.PressureData pressureData/* IN */,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1/* IN */,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Level2/* IN */,
             IRuleService    Service = null)
		 {
			  // An internal compartment without a load matches neither branch, so p_s, p_d and
			  // p_tot keep the values they came in with.
			  if (CompData.IsExternal)
			  {
					if (loadingCondition.IsDynamicCondition(loadCase))
					{
						  if (bDebug)
						  {
								Console.WriteLine("External dynamic");
						  }
						  Rules.pExternalPressure_OK(
								(Ship),
								(HSRCommon),
								(lo.dist_AP),
								(lo.yl),
								(lo.zl),
								(Level1),
								(Level2),
								(rlsdef),
								(HSRDesignLoads),
								(AssessmentType.Strength),
								(false),
								(false),
								out p_tot,
								out p_s,
								out p_d
							  );
					}
					else
					{
						  if (bDebug)
						  {
								Console.WriteLine("External static");
						  }
						  Rules.pExternalPressureStatic_OK(
								(Ship),
								(HSRCommon),
								(lo.zl),
								(Level1),
								(Level2),
								(rlsdef),
								out p_s
							  );
						  // The static path leaves p_d unchanged and sets the total equal to the
						  // static part.
						  p_tot = p_s;
					}
			  }
			  else if (CompLoad != null)
			  {
					if (loadingCondition.IsDynamicCondition(loadCase))
					{
						  if (bDebug)
						  {
								Console.WriteLine("Internal dynamic");
						  }
						  // Receives the pressureData whose current-point fields Init zeroed.
						  Rules.pInternalPressure_OK(
								(Ship),
								(CompData),
								(CompLoad),
								(CSDims),
								(lo.dist_AP),
								(lo.yl),
								(lo.zl),
								(true),
								(Level1),
								(lo.slope),
								(Level2),
								(HSRCommon),
								(rlsdef),
								(HSRDesignLoads),
								(pressureData),
								(AssessmentType.Strength),
								(1),
								(true),
								out p_tot,
								out p_s,
								out p_d
							  );
					}
					else
					{
						  if (bDebug)
						  {
								Console.WriteLine("Internal static");
						  }
						  Rules.pInternalPressureStatic_OK(
								(Ship),
								(CompData),
								(CompLoad),
								(CSDims),
								(lo.dist_AP),
								(lo.yl),
								(lo.zl),
								(true),
								(Level1),
								(lo.slope),
								(Level2),
								(HSRCommon),
								(rlsdef),
								(HSRDesignLoads),
								(AssessmentType.Strength),
								out p_s
							  );
						  p_tot = p_s;
					}
			  }
			  return true;
		 }

		 /// <summary>
		 /// Entry point: resets working values, then runs exactly one scenario path. Each path
		 /// writes some or all of p_s, p_d and p_tot.
		 /// </summary>
		 public static bool RunLinkCompiled(


			 ref GALDALOR.Nauticus.Hull.Model.Ship Ship/* IN */,
			ref CSRHLoadingCondition loadingCondition/* IN */,
			ref CSRHLoadCaseEnum loadCase/* IN */,
			ref CSRHLoadScenarioEnum loadScenario/* IN */,
			ref HSRCommonType HSRCommon/* IN */,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef/* IN */,
			ref RuleInterfaces.CSRH.RLOADS lo/* IN */,
			ref HSRDesignLoadsType HSRDesignLoads/* IN */,
			 ref double p_s/* OUT */,
			ref double p_d/* OUT */,
			ref double p_tot/* OUT */,
			ref CSRHCompartmentLoadFatigue CompLoad/* IN */,
			ref CSRHCompartmentData CompData/* IN */,
			ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims/* IN */,
             IRuleService    Service = null)
		 {
			  // Falls back to the global service when the caller supplies none.
			  if (Service == null) Service = GlobalService;
			  bool bDebug = default;
			  double a_x = default;
			  double a_y = default;
			  double a_z = default;
			  double x_0 = default;
			  double y_0 = default;
			  double z_0 = default;
			  RuleInterfaces.CSRH.PressureData pressureData = default;
			  string p_displayString = "";
			  double draught = default;
			  GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default;
			  double p_s_red = default;
			  double p_d_tot = default;
			  double p_slh_min = default;
			  double p_slh_lng = default;
			  double p_slh_t = default;
			  double p_slh_grd = default;
			  GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1 = default;
			  GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Level2 = default;
			  // Variables must run before Init, because Init writes into the pressureData that
			  // Variables assigns.
			  Variables(
					ref loadingCondition,
					ref bDebug,
					ref a_x,
					ref a_y,
					ref a_z,
					ref x_0,
					ref y_0,
					ref z_0,
					ref pressureData,
					ref p_displayString,
					ref draught,
					ref vesselArea,
					Service
				  )
			  ;
			  Init(
					ref lo,
					ref CompLoad,
					ref pressureData,
					ref p_displayString,
					ref p_d_tot,
					ref p_slh_min,
					ref p_slh_lng,
					ref p_slh_t,
					ref p_slh_grd,
					ref p_s_red,
					ref Level1,
					ref Level2,
					Service
				  )
			  ;
			  // Sloshing applies only to a dynamic case on a loaded internal compartment that is
			  // not a double bottom; otherwise all three outputs are left unchanged.
			  if (loadScenario == CSRHLoadScenarioEnum.Sloshing)
			  {
					if (loadingCondition.IsDynamicCondition(loadCase) && (CompData).IsExternal == false && CompLoad != null && CompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Double_Bottom)
					{
						  // The filling factor goes to this local variable, and the swf and sgrd
						  // distances are not passed on.
						  double p_d_mfsl = default;
						  double swf = default;
						  double sgrd = default;
						  Sloshing_Pressure(
								ref Ship,
								ref loadingCondition,
								ref lo,
								ref p_s,
								ref p_d,
								ref p_tot,
								ref CompData,
								ref p_slh_min,
								ref p_slh_lng,
								ref p_slh_t,
								ref p_d_mfsl,
								ref swf,
								ref sgrd,
								Service
							  );
					}
			  }
			  else if (loadScenario == CSRHLoadScenarioEnum.Flooding)
			  {
					// Slamming applies only for a dynamic case on an external compartment with the
					// point at zl ≤ 500 and position code 101.
					if (loadingCondition.IsDynamicCondition(loadCase) && CompData.IsExternal && lo.zl <= 500 && lo.position == 101)
					{
						  bool isBallastEmptyOrVoid = default;
						  bool isBallastFull = default;
						  Evaluate_Compartment_Load(
								ref CompLoad,
								ref CompData,
								ref isBallastFull,
								ref isBallastEmptyOrVoid,
								Service
							  )
						  ;
						  if (isBallastFull || isBallastEmptyOrVoid)
						  {
								DebugInfo(Service);
								// Only p_d is written on either branch; p_s and p_tot keep their
								// incoming values.
								if (isBallastFull)
								{
									  double xRule = default;
									  SlamRes slP = default;
									  Calc__pressure_Case_2(
											ref Ship,
											ref lo,
											ref p_d,
											ref CompData,
											ref xRule,
											ref slP,
											Service
									  );
								}
								else
								{
									  double xRule = default;
									  SlamRes slP = default;
									  Cal_pressure_Case_1(
											ref Ship,
											ref lo,
											ref p_d,
											ref slP,
											ref xRule,
											Service
									  );
								}
						  }
					}
			  }
			  else
			  {
					// All other scenarios take the general calculation, with bDebug false from
					// Variables, so its console messages stay off.
					Calculate_Pressure(
						  ref Ship,
						  ref loadingCondition,
						  ref loadCase,
						  ref HSRCommon,
						  ref rlsdef,
						  ref lo,
						  ref HSRDesignLoads,
						  ref p_s,
						  ref p_d,
						  ref p_tot,
						  ref CompLoad,
						  ref CompData,
						  ref CSDims,
						  ref bDebug,
						  ref pressureData,
						  ref Level1,
						  ref Level2,
						  Service
					  )
					;
			  }
			  return true;
		 }
	}
}
