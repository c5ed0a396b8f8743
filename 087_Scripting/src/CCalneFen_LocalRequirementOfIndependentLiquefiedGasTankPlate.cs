/*
 * Runs a local plate thickness check for a panel of an independent liquefied gas tank and records
 * the outcome on the panel. RunLinkCompiled drives a fixed sequence of static steps that share
 * state only through ref locals. It looks up the compartment's load for the loading condition,
 * builds a yielding result, then takes one of two branches. For a longitudinal bulkhead it uses a
 * harbour one-side overfilling pressure with acceptance-criteria factors. Otherwise it derives
 * tank accelerations, a maximum pressure head and an equivalent internal pressure, sizes the plate
 * from an allowable stress and also fills a detailed result, and at the end the results are
 * attached to the panel.
 */
using GALDALOR.ShipRules.Common;
namespace Scripting
{
	public class CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate : TaskDiagramBase
	{
		/// <summary>
		/// Every rule formula in the steps below is reached through this singleton, so all steps
		/// share one rule base.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		
		/// <summary>
		/// Looks up the load that loadingCondition holds for this compartment and writes it into
		/// compartmentLoad. RunLinkCompiled treats a null result as no load and then skips the
		/// whole check, recording nothing on the panel.
		/// </summary>
		public static bool Get_compartment_load5feba81e_ca03_4482_a2a4_d15101bd0a6f(ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, IRuleService Service = null)
		{
			compartmentLoad = loadingCondition.CompartmentLoadFromCompData(compartmentData);
			return true;
		}
		
		/// <summary>
		/// Creates the yielding result that both branches fill in and that is added to the panel at
		/// the end. It copies panel identity, geometry and material data and sets label fields for
		/// this design load set. Later steps overwrite loadScenario, loadCase and the pressure and
		/// thickness fields.
		/// </summary>
		public static bool Initialize_Yielding_Result_Object5616d098_7abe_4f8b_8fe0_1c3d8551cf40(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double xPos, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, IRuleService Service = null)
		{
			resultPY = new global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults();
			resultPY.PlateScriptID = pcPlate.ScriptId;
			resultPY.Name = pcPlate.Name;
			resultPY.EPPId = pcEpp.Id;
			resultPY.XPos = xPos;
			resultPY.y_l = pcEpp.PcLCP.pcPosition.Y;
			resultPY.z_l = pcEpp.PcLCP.pcPosition.Z;
			resultPY.StartY = pcEpp.pcStartPoint.Y;
			resultPY.StartZ = pcEpp.pcStartPoint.Z;
			resultPY.EndY = pcEpp.pcEndPoint.Y;
			resultPY.EndZ = pcEpp.pcEndPoint.Z;
			// Only the long side is divided by 1000 here; s keeps the panel's own scale, and the
			// thickness formulas take the side lengths straight from pcEpp anyway.
			resultPY.l_epp = pcEpp.LongSideLength / 1000.0;
			resultPY.s = pcEpp.ShortSideLength;
			// Net thickness is gross minus the corrosion addition, and t_act_gr adds t_c back, so
			// it equals the plate's gross thickness: gross 15 with addition 2 gives t_act_net 13
			// and t_act_gr 15.
			resultPY.t_act_net = pcEpp.PcPlate.GrossThickness - pcEpp.CorrosionAddition;
			resultPY.t_c = pcEpp.CorrosionAddition;
			resultPY.t_act_gr = resultPY.t_act_net + resultPY.t_c;
			resultPY.Steel = pcEpp.PcPlate.Steel;
			resultPY.R_eH = pcEpp.Yield;
			resultPY.Eff = pcEpp.PcPlate.BendingEfficiency;
			resultPY.ShearEff = pcEpp.PcPlate.ShearEfficiency;
			resultPY.loadScenario = loadScenario.ToString();
			    // Offshore rules relabel the transit scenario; any other scenario or rule set
			    // keeps the enum name.
			    if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Transit)
			    {
			        resultPY.loadScenario = "Transit_SD";
			    }
			    resultPY.loadCondition = loadingCondition.Name;
			    // loadCase and SagHog start as a dash; the bulkhead branch later replaces loadCase
			    // with Static.
			    resultPY.loadCase = "-";
			    resultPY.SagHog = "-";
			resultPY.DesignLoadSet = "IGC";
			resultPY.LoadType = compartmentLoad.LoadTypeString;
			return true;
		}
		
		/// <summary>
		/// Relabels the result as a harbour, static case for the bulkhead branch, so it must run
		/// after the yielding result is initialized. Only resultPY changes: the loadScenario
		/// variable is left as passed, so the acceptance criteria lookup that follows still gets
		/// the caller's scenario.
		/// </summary>
		public static bool Set_harbour_load_scenario(ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, IRuleService Service = null)
		{
			resultPY.loadScenario = global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Harbour.ToString();
			resultPY.loadCase = "Static";
			return true;
		}
		
		/// <summary>
		/// Computes the overfilling pressure from the load's density and filling height and the
		/// load point height divided by 1000, then writes that one value into P_s, P_ls and P. p is
		/// also handed on by ref to the thickness step that follows.
		/// </summary>
		public static bool One_side_overfilling_pressure(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, ref double p, IRuleService Service = null)
		{
			Rules.OneSideOverfillingPressure(compartmentLoad.Density, compartmentLoad.FillingHeight, pcEpp.PcLCP.pcPosition.Z / 1000.0, out p);
			resultPY.P_s = p;
			resultPY.P_ls = p;
			resultPY.P = p;
			return true;
		}
		
		/// <summary>
		/// Sizes the bulkhead plate from p, which the overfilling step must set first. alpha_p
		/// comes from the two side lengths, and alpha, beta and C_a_max come from the acceptance
		/// criteria for the IGC design load set and scenario. C_a combines them with the yield
		/// stress. The net thickness uses alpha_p, the short side, p, C_a and yield, and the gross
		/// requirement builds on it.
		/// </summary>
		public static bool Thickness_requiremente6e22325_ee68_4db7_a520_83e0a3086868(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, ref double p, ref double alpha_p, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double tmp_t_min_gr, IRuleService Service = null)
		{
			Rules.alpha_p_OK(pcEpp.LongSideLength, pcEpp.ShortSideLength, out alpha_p);
			resultPY.alpha_p = alpha_p;
			Rules.PlatingAcceptanceCriteriaRule_pc_OK(iWhichAcceptanceCriteria, global::RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.MELVENIX_RV5_DesignLoadSet_IGC, loadScenario, pcEpp, out alpha, out beta, out C_a_max);
			resultPY.beta = beta;
			resultPY.alpha = alpha;
			resultPY.C_a_max = C_a_max;
			Rules.C_a_OK(beta, alpha, 0.0, pcEpp.Yield, C_a_max, out C_a);
			resultPY.C_a = C_a;
			Rules.t_net_min_lat_OK(alpha_p, pcEpp.ShortSideLength, p, C_a, pcEpp.Yield, out t_min_net);
			resultPY.t_min_net = t_min_net;
			// Reads t_c from resultPY, so the yielding result must already be initialized; the
			// panel's corrosion override flag is passed along to the rule.
			Rules.GetGrossRequiredThickness(t_min_net, resultPY.t_c, pcEpp.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			resultPY.t_min_gr = tmp_t_min_gr;
			return true;
		}
		
		/// <summary>
		/// Starts the detailed result used only in the non-bulkhead branch, with identity, steel
		/// and the same net thickness formula as the yielding result. The acceleration, pressure
		/// and thickness steps fill the remaining fields.
		/// </summary>
		public static bool Initialize_Detailed_Result_Objecteb1f049f_cdac_4a8b_8e11_038021d37526(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, IRuleService Service = null)
		{
			detailedResult = new global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult();
			detailedResult.PlateScriptID = pcPlate.ScriptId;
			detailedResult.Name = pcPlate.Name;
			detailedResult.EPPId = pcEpp.Id;
			detailedResult.Steel = pcEpp.PcPlate.Steel;
			detailedResult.t_act_net = pcEpp.PcPlate.GrossThickness - pcEpp.CorrosionAddition;
			return true;
		}
		
		/// <summary>
		/// Fills draught, GM, tank centre-of-gravity distances and the three accelerations into
		/// both result objects, and packs the accelerations into accelerationVector for the
		/// pressure-head step. The order matters because the acceleration rules read their
		/// distances and GM back from detailedResult, so those fields must be written first.
		/// </summary>
		public static bool Accelerations_due_to_ship_motions503cdc88_24de_4122_a24e_a1a9eae12e49(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, ref global::GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector, ref double verticalAcceleration, ref double transverseAcceleration, ref double longitudinalAcceleration, ref double verticalDistance, ref double longitudinalDistance, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, IRuleService Service = null)
		{
			resultPY.Draught = loadingCondition.TlcMid;
			detailedResult.Draught = loadingCondition.TlcMid;
			detailedResult.GM = loadingCondition.GM;
			// The x distance is derived by the rule from the ship and the tank's xCg, while y is
			// taken straight from yCg.
			Rules.LongitudinalDistanceFromAmidshipToTankCG(theShip, compartmentData.xCg, out longitudinalDistance);
			detailedResult.xDistance = longitudinalDistance;
			resultPY.x_0 = longitudinalDistance;
			detailedResult.yDistance = compartmentData.yCg;
			resultPY.y_0 = compartmentData.yCg;
			// Uses the draught just stored, so the vertical distance is measured from TlcMid of
			// this loading condition.
			Rules.VerticalDistanceFromWaterlineToTankCG(compartmentData.zCg, detailedResult.Draught, out verticalDistance);
			detailedResult.zDistance = verticalDistance;
			resultPY.z_0 = verticalDistance;
			// Each acceleration uses a different subset: longitudinal needs only z, transverse x,
			// z and GM, vertical x, y and GM; only longitudinal and vertical also take the load
			// scenario definition.
			Rules.LongitudinalAccelerationOfTankCG(theShip, detailedResult.zDistance, loadingCondition, rlsdef, out longitudinalAcceleration);
			detailedResult.a_x = longitudinalAcceleration;
			resultPY.a_x = longitudinalAcceleration;
			Rules.TransverseAccelerationOfTankCG(theShip, detailedResult.xDistance, detailedResult.zDistance, detailedResult.GM, loadingCondition, out transverseAcceleration);
			detailedResult.a_y = transverseAcceleration;
			resultPY.a_y = transverseAcceleration;
			Rules.VerticalAccelerationOfTankCG(theShip, detailedResult.xDistance, detailedResult.yDistance, detailedResult.GM, loadingCondition, rlsdef, out verticalAcceleration);
			detailedResult.a_z = verticalAcceleration;
			resultPY.a_z = verticalAcceleration;
			// Component order is longitudinal, transverse, vertical.
			accelerationVector = new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector(longitudinalAcceleration, transverseAcceleration, verticalAcceleration);
			return true;
		}
		
		/// <summary>
		/// Finds the largest pressure head at the panel's load point for the tank geometry under
		/// accelerationVector, which the acceleration step must build first or the calculator
		/// receives null. The point is xPos and the load point y and z, each divided by 1000 before
		/// the lookup. Pitch, roll, dimensionless acceleration and liquid height are copied for the
		/// pressure step.
		/// </summary>
		public static bool Get_pressure_headbf6c0cb3_fda7_4e1e_b6d9_c619d0e7ffd2(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref double xPos, ref global::OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator, ref global::GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, ref global::OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult, IRuleService Service = null)
		{
			detailedResult.XPos = xPos;
			detailedResult.y_l = pcEpp.PcLCP.pcPosition.Y;
			detailedResult.z_l = pcEpp.PcLCP.pcPosition.Z;
			pressureHeadCalculator = new OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator(accelerationVector, compartmentData.GetGeometryPoints());
			pressureHeadResult = pressureHeadCalculator.GetMaxPressureHeadAt(new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Point3D(detailedResult.XPos / 1000.0, detailedResult.y_l / 1000.0, detailedResult.z_l / 1000.0));
			detailedResult.Pitch = pressureHeadResult.PitchAngle;
			detailedResult.Roll = pressureHeadResult.RollAngle;
			detailedResult.DimensionlessAcceleration = pressureHeadResult.DimensionlessAcceleration;
			detailedResult.LargestLiquidHeight = pressureHeadResult.LiquidHeight;
			return true;
		}
		
		/// <summary>
		/// Turns the pressure head into pressure: Pgd from density, dimensionless acceleration and
		/// largest liquid height, then Peq from Pgd and the load's valve setting P_0. Peq replaces
		/// resultPY.P and is read back from detailedResult.P_eq by the thickness step, so this must
		/// run after the pressure head and before thickness.
		/// </summary>
		public static bool Dynamic_liquid_pressureeda42b27_3c00_4a42_84e3_21f73c3191e2(ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, ref double Pgd, ref double Peq, IRuleService Service = null)
		{
			detailedResult.density = compartmentLoad.Density;
			Rules.InternalLiquidPressureForLiquefiedGasTank(detailedResult.density, detailedResult.DimensionlessAcceleration, detailedResult.LargestLiquidHeight, out Pgd);
			detailedResult.P_gd = Pgd;
			detailedResult.P_0 = compartmentLoad.PressureValveSettingS;
			Rules.InternalPressureForLiquefiedGasTank(detailedResult.P_0, Pgd, out Peq);
			detailedResult.P_eq = Peq;
			resultPY.P = Peq;
			return true;
		}
		
		/// <summary>
		/// Sizes the tank plate from P_eq rather than from acceptance-criteria factors. The
		/// allowable stress comes from yield alone, and the net thickness from the two side
		/// lengths, P_eq and that stress. The gross requirement uses the same t_c from resultPY as
		/// the bulkhead branch.
		/// </summary>
		public static bool Thickness_requirement06973a26_2eca_421b_ba0e_24006af8d8f9(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, ref double alpha_p, ref double sigma_all, ref double requiredNetThickness, ref double tmp_t_min_gr, IRuleService Service = null)
		{
			detailedResult.a = pcEpp.LongSideLength;
			detailedResult.b = pcEpp.ShortSideLength;
			detailedResult.R_eH = pcEpp.Yield;
			// alpha_p is only computed and stored for rule editions above 202407; for earlier
			// editions resultPY.alpha_p is not set in this branch, and it is not an input to the
			// net thickness below.
			if (theShip.ApplicableRules.RuleEdition > 202407)
			{
				Rules.alpha_p_OK(pcEpp.LongSideLength, pcEpp.ShortSideLength, out alpha_p);
				resultPY.alpha_p = alpha_p;
			}
			Rules.AllowableStressForIndependentGasTankPlate(detailedResult.R_eH, out sigma_all);
			detailedResult.sigma_all = sigma_all;
			resultPY.sigma_all = sigma_all;
			Rules.NetThicknessOfIndependentGasTankPlate(detailedResult.a, detailedResult.b, detailedResult.P_eq, sigma_all, out requiredNetThickness);
			detailedResult.t_min_net = requiredNetThickness;
			resultPY.t_min_net = requiredNetThickness;
			Rules.GetGrossRequiredThickness(requiredNetThickness, resultPY.t_c, pcEpp.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
			resultPY.t_min_gr = tmp_t_min_gr;
			return true;
		}
		
		/// <summary>
		/// Attaches the detailed result to the panel's typed results container. It is called only
		/// at the end of the non-bulkhead branch, after all its fields are filled.
		/// </summary>
		public static bool Add_Detailed_Result_Object388f9173_f343_4c4a_9518_2a70ce0ea454(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult, IRuleService Service = null)
		{
			pcEpp.ResultsContainer.AddResult<RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult>(detailedResult);
			return true;
		}
		
		/// <summary>
		/// Attaches the yielding result to the panel; RunLinkCompiled calls this once for a
		/// non-null compartment load, after either branch.
		/// </summary>
		public static bool Add_Yielding_Result_Objectdc74427c_605a_4a15_80be_fd18a80c8f9a(ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY, IRuleService Service = null)
		{
			pcEpp.AddYieldingResult(resultPY);
			return true;
		}
		
		/// <summary>
		/// Runs the steps in order. Their return values are not checked, and data moves only
		/// through the ref locals, so reordering breaks steps that read fields set earlier.
		/// </summary>
		public static bool RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.Model.Ship theShip, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref global::GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref global::GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double xPos, ref global::OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structPart, ref bool isLongitudinalBulkhead, ref global::GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, IRuleService Service = null)
		{
			// Falls back to GlobalService when no service is passed; the chosen service is then
			// handed to every step.
			IRuleService svc = Service ?? GlobalService;
			Service = svc;
			global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad = null;
			Get_compartment_load5feba81e_ca03_4482_a2a4_d15101bd0a6f(ref compartmentData, ref loadingCondition, ref compartmentLoad, Service);
			// Without a compartment load nothing is computed or added, and the method still
			// returns true.
			if (compartmentLoad != null)
			{
				global::RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultPY = null;
				Initialize_Yielding_Result_Object5616d098_7abe_4f8b_8fe0_1c3d8551cf40(ref theShip, ref pcPlate, ref pcEpp, ref loadScenario, ref loadingCondition, ref xPos, ref compartmentLoad, ref resultPY, Service);
				// Longitudinal bulkheads use the harbour one-side overfilling check; all other
				// panels use the acceleration-based internal pressure check.
				if (isLongitudinalBulkhead)
				{
					// These locals start at zero and are filled by the steps through ref.
					double p = 0.0;
					double alpha_p = 0.0;
					double alpha = 0.0;
					double beta = 0.0;
					double C_a_max = 0.0;
					double C_a = 0.0;
					double t_min_net = 0.0;
					double tmp_t_min_gr = 0.0;
					Set_harbour_load_scenario(ref loadScenario, ref resultPY, Service);
					One_side_overfilling_pressure(ref pcEpp, ref compartmentLoad, ref resultPY, ref p, Service);
					Thickness_requiremente6e22325_ee68_4db7_a520_83e0a3086868(ref pcEpp, ref loadScenario, ref iWhichAcceptanceCriteria, ref resultPY, ref p, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref tmp_t_min_gr, Service);
				}
				else
				{
					global::RuleInterfaces.MELVENIX_RV5.PlateOfIndependentGasTankResult detailedResult = null;
					double longitudinalDistance = 0.0;
					double verticalDistance = 0.0;
					double longitudinalAcceleration = 0.0;
					double transverseAcceleration = 0.0;
					double verticalAcceleration = 0.0;
					global::GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector accelerationVector = null;
					OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator pressureHeadCalculator = null;
					global::OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult pressureHeadResult = null;
					double Pgd = 0.0;
					double Peq = 0.0;
					double alpha_p = 0.0;
					double sigma_all = 0.0;
					double requiredNetThickness = 0.0;
					double tmp_t_min_gr = 0.0;
					Initialize_Detailed_Result_Objecteb1f049f_cdac_4a8b_8e11_038021d37526(ref pcPlate, ref pcEpp, ref detailedResult, Service);
					Accelerations_due_to_ship_motions503cdc88_24de_4122_a24e_a1a9eae12e49(ref theShip, ref compartmentData, ref loadingCondition, ref rlsdef, ref resultPY, ref accelerationVector, ref verticalAcceleration, ref transverseAcceleration, ref longitudinalAcceleration, ref verticalDistance, ref longitudinalDistance, ref detailedResult, Service);
					Get_pressure_headbf6c0cb3_fda7_4e1e_b6d9_c619d0e7ffd2(ref pcEpp, ref compartmentData, ref xPos, ref pressureHeadCalculator, ref accelerationVector, ref detailedResult, ref pressureHeadResult, Service);
					Dynamic_liquid_pressureeda42b27_3c00_4a42_84e3_21f73c3191e2(ref compartmentLoad, ref resultPY, ref detailedResult, ref Pgd, ref Peq, Service);
					Thickness_requirement06973a26_2eca_421b_ba0e_24006af8d8f9(ref theShip, ref pcEpp, ref resultPY, ref detailedResult, ref alpha_p, ref sigma_all, ref requiredNetThickness, ref tmp_t_min_gr, Service);
					Add_Detailed_Result_Object388f9173_f343_4c4a_9518_2a70ce0ea454(ref pcEpp, ref detailedResult, Service);
				}
				// Runs after either branch, so the yielding result is added whenever a load
				// exists, while the detailed result is added only in the non-bulkhead branch.
				Add_Yielding_Result_Objectdc74427c_605a_4a15_80be_fd18a80c8f9a(ref pcEpp, ref resultPY, Service);
			}
			return true;
		}
	}
}
