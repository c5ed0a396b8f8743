//Specific Using clauses
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.HullModelBasis;
using GALDALOR.Nauticus.Hull.Calc.CSRH;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.CSRH;
using GALDALOR.Nauticus.Hull.GlobalULS.CSRH;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.CSRH;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.CSRH;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.TaskUtils;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules.RuleHelpers.CSRH.FlowHelpers;

namespace Scripting
{
	/// <summary>
	/// Static steps of an incremental-iterative hull girder capacity calculation, called in
	/// sequence by RunLinkCompiled. Each step returns true and exchanges its inputs and outputs
	/// through ref parameters. Shared state otherwise lives in the fields of
	/// IncrementalMethodMainData, IncrementHistory, NeutralAxisIteration and the elements.
	/// </summary>
	public class CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative : TaskDiagramBase
	{
		/// <summary>
		/// Shortcut to the AllRuleBases singleton, which supplies the rule formulas used below:
		/// equivalent deck line, section moduli, element strain and load-end shortening curves.
		/// </summary>
		public static AllRuleBases Rules
			{
				get
					{
						return AllRuleBases.Instance;
					}
			}
		/// <summary>
		/// Creates empty increment, iteration and capacity-result lists and zeroes both moment
		/// maxima. The incoming Mu_max values are therefore ignored, and the running maximum in
		/// Get_Max_mu starts from 0 for hog and sag.
		/// </summary>
		public static bool Initialize_main_parameters(ref double Mu_max_hog, ref double Mu_max_sag, ref ListIncrementHistory IncrementHistoryArray, ref ListNeutralAxisIteration NeutralAxisIterationArray, ref ListMultiStepElement CapacityModelResults, IRuleService Service = null)
			{
				// task_start
				Console.WriteLine("Start incremental-iterative method");
				
				IncrementHistoryArray = new ListIncrementHistory();
				NeutralAxisIterationArray = new ListNeutralAxisIteration();
				CapacityModelResults = new ListMultiStepElement();
				Mu_max_hog = 0.0;
				Mu_max_sag = 0.0;
				// task_end
				return true;
			}
		/// <summary>
		/// ULSHelper supplies the minimum yield stress for main depth D and this cross section,
		/// reporting problems into ErrorList. The result is stored as R_eH, which Calculate_chi_F
		/// and Calculate_deltaChi read, so this must run before them.
		/// </summary>
		public static bool Get_ReH_for_the_deck(ref IncrementalMethodMainData incrementalMethodMainData, ref RuleErrorList ErrorList, ref Ship theShip, ref MCrossSection crossSection, ref double minYield, IRuleService Service = null)
			{
				// task_start
				ULSHelper.MinimumYieldStressAboveD(theShip.MainDimensions.D, crossSection, ErrorList, ref minYield);
				incrementalMethodMainData.R_eH = minYield;
				// task_end
				return true;
			}
		/// <summary>
		/// Sets the material constants and compares the capacity-model area with the prescriptive
		/// hull girder area. It also keeps the intact area, so that a grounding run can compare
		/// against intact area minus damage.
		/// </summary>
		public static bool Set_parameters(ref IncrementalMethodMainData incrementalMethodMainData, ref RuleErrorList ErrorList, ref double areaCapacityModels, ref double areaHullGirderCalc, ref Ship theShip, ref string AnalysisTypeString, ref double totalIntactArea, ref DamageArea worstDamage, ref double diffArea, ref double totalGroundingArea, IRuleService Service = null)
			{
				// task_start
				incrementalMethodMainData.E = theShip.MaterialData.E;
				// nu is fixed at 0.3 and later passed, together with E, to the load-end shortening
				// curves.
				incrementalMethodMainData.nu = 0.3;
				// delta2 is the neutral-axis convergence tolerance. Evaluate_loop compares
				// |na_increment| against it to decide when to do the last run.
				incrementalMethodMainData.delta2 = 0.0001;
				
				// Percentage only for the messages; the tests below use the plain ratio. Example:
				// 10.5 vs 10.0 gives ratio 0.05 > 0.03, a fatal error reporting 5.000 %. 10.02 vs
				// 10.0 gives 0.002, a warning reporting 0.200 %. At or below 0.001 nothing is
				// reported.
				diffArea = Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc * 100.0;
				if (Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc > 0.03)
				
				{ ErrorList.FatalError(AnalysisTypeString + ": The area of the cross section calculated in prescriptive and HULS are differing. ", "Cross sectional area calculated by HULS: "+areaCapacityModels.ToString("0.000") +", cross sectional area calculated by prescriptive analysis: "+areaHullGirderCalc.ToString("0.000")+", difference: "+diffArea.ToString("0.000")+" %"); }
				else
				if (Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc > 0.001)
				
				{ ErrorList.AddWarning(AnalysisTypeString + ": The area of the cross section calculated in prescriptive and HULS are differing. ", "Cross sectional area calculated by HULS: " + areaCapacityModels.ToString("0.000") + ", cross sectional area calculated by prescriptive analysis: " + areaHullGirderCalc.ToString("0.000") + ", difference: " + diffArea.ToString("0.000") + " %"); }
				// Both areas are stored on the shared data regardless of the outcome of the check
				// above.
				incrementalMethodMainData.AreaHullGirderCalc = areaHullGirderCalc;
				incrementalMethodMainData.AreaCapacityModels = areaCapacityModels;
				
				// An intact run stores the prescriptive area as totalIntactArea, handed back
				// through the ref parameter. A grounding run uses whatever totalIntactArea the
				// caller passes in. A collision run does no area bookkeeping here.
				if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.GlobalIntactAnalysis) 
				
				{ totalIntactArea = areaHullGirderCalc; }
				else
				if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
				
				{
					// The damaged area is divided by 100 before it is subtracted. The comparison
					// below uses the same 0.001 ratio as above but only warns, and its message
					// carries no figures.
					totalGroundingArea = totalIntactArea - worstDamage.DamagedArea / 100.0;
					diffArea = Math.Abs(totalGroundingArea - areaCapacityModels)/totalGroundingArea*100.0;
					if (Math.Abs(totalGroundingArea - areaCapacityModels) / totalGroundingArea > 0.001)
					{ ErrorList.AddWarning(
					AnalysisTypeString + ": The worst grounding damage in the Global ULS analysis is found based on all structure having 100% effectivity.","");
					}
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Finds the section extents and deck corner, then derives the equivalent deck line V_D and
		/// the section moduli at bottom and deck. These use I_y_n50 and zn, which must already be
		/// set on incrementalMethodMainData by the caller.
		/// </summary>
		public static bool Calc_sectional_modulus(ref IncrementalMethodMainData incrementalMethodMainData, ref RuleErrorList ErrorList, ref Ship theShip, ref MCrossSection crossSection, ref double V_D, ref double Z_B_n50, ref double Z_D_n50, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool success, ref string warningString, IRuleService Service = null)
			{
				// task_start
				//Find minMax values of the cross section model
				minMax = new MMinMax();
				// minMax.minZ, the lowest z of the section, is the bottom point for Z_B_n50.
				crossSection.FindMinMax(ref minMax);
				
				// A failed corner search only adds a warning. The run continues with whatever
				// y_deckCorner and z_deckCorner then hold.
				success = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection , theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
				
				if (!success)
				
				{ ErrorList.AddWarning(warningString, ""); }
				
				// z_D is the deck height used in the denominator z_D - zn of Calculate_deltaChi.
				incrementalMethodMainData.z_D = z_deckCorner;
				// The continuous-member coordinates are divided by 1000, the same factor by which
				// z_NA is later multiplied when passed to GetSpecialArea.
				Rules.EquivalentDeckLine(theShip.MainDimensions.B, (crossSection.Ya_contmemb / 1000), (crossSection.Za_contmemb / 1000), y_deckCorner, z_deckCorner, incrementalMethodMainData.zn, out V_D);
				
				incrementalMethodMainData.V_D = V_D;
				// Each modulus goes both to the ref output and to the shared data. Calculate_chi_F
				// reads the copies on the data object, not its ref parameters.
				Rules.SectionModulusAtBottom(incrementalMethodMainData.I_y_n50, incrementalMethodMainData.zn, minMax.minZ, out Z_B_n50);
				
				
				incrementalMethodMainData.Z_B_n50 = Z_B_n50;
				Rules.SectionModulusAtDeck(incrementalMethodMainData.I_y_n50, incrementalMethodMainData.V_D, out Z_D_n50);
				
				incrementalMethodMainData.Z_D_n50 = Z_D_n50;
				// task_end
				return true;
			}
		/// <summary>
		/// Takes the smaller of the bottom and deck yield moments as M_Y and derives chi_F from it.
		/// chi_F is the first threshold of the curvature loop and also sets how far that threshold
		/// is extended (0.5 chi_F at a time).
		/// </summary>
		public static bool Calculate_chi_F(ref IncrementalMethodMainData incrementalMethodMainData, ref double Z_B_n50, ref double Z_D_n50, IRuleService Service = null)
			{
				// task_start
				incrementalMethodMainData.M_Y1 = 1000.0 * incrementalMethodMainData.R_eH * incrementalMethodMainData.Z_B_n50;   //kNm
				
				incrementalMethodMainData.M_Y2 = 1000.0 * incrementalMethodMainData.R_eH * incrementalMethodMainData.Z_D_n50;   //kNm
				
				incrementalMethodMainData.M_Y = Math.Min(incrementalMethodMainData.M_Y1, incrementalMethodMainData.M_Y2);   //kNm
				
				// Example: M_Y = 3.0e6, E = 2.0e5 and I_y_n50 = 100 give 0.003 * 3.0e6 / 2.0e7 =
				// 4.5e-4.
				incrementalMethodMainData.chi_F = 0.003 * incrementalMethodMainData.M_Y / (incrementalMethodMainData.E * incrementalMethodMainData.I_y_n50);
				// task_end
				return true;
			}
		/// <summary>
		/// The curvature step is 0.01 R_eH / E divided by the distance from zn to the deck corner.
		/// Example: R_eH 315 and E 206000 give temp1 ≈ 1.529e-5; with z_D - zn = 10 that gives
		/// deltaChi ≈ 1.529e-6.
		/// </summary>
		public static bool Calculate_deltaChi(ref IncrementalMethodMainData incrementalMethodMainData, ref double temp1, ref double deltaChi, IRuleService Service = null)
			{
				// task_start
				temp1 = 0.01 * incrementalMethodMainData.R_eH/incrementalMethodMainData.E;
				deltaChi = temp1 / (incrementalMethodMainData.z_D - incrementalMethodMainData.zn);
				// task_end
				return true;
			}
		/// <summary>
		/// Resets per-direction state before each pass. Curvature returns to 0, the increment
		/// counter to 0 (so Start_new_increment again starts at zn), and the threshold to chi_F. A
		/// flag of 1 selects sagging and any other value hogging.
		/// </summary>
		public static bool Initialize(ref IncrementalMethodMainData incrementalMethodMainData, ref double chi_i, ref int noIterationsChiLoop, ref bool maxMuIsFound, ref bool continueChiLoop, ref double chiLoopTerminationCriteria, ref string hogOrSag, ref int hogZeroOrSagOne, IRuleService Service = null)
			{
				// task_start
				noIterationsChiLoop = 0;
				chi_i = 0.0;
				maxMuIsFound = false;
				continueChiLoop = true;
				
				chiLoopTerminationCriteria = incrementalMethodMainData.chi_F;
				
				if (hogZeroOrSagOne == 1)
				
				{ hogOrSag = "Sag"; }
				else
				{ hogOrSag = "Hog"; }
				// task_end
				return true;
			}
		/// <summary>
		/// Hogging (flag 0) uses a negative step, anything else a positive one. Taking Math.Abs
		/// first makes the result independent of the sign left by the previous pass.
		/// </summary>
		public static bool Change_sign_of_increment_for_sagging(ref double deltaChi, ref int hogZeroOrSagOne, IRuleService Service = null)
			{
				// task_start
				if (hogZeroOrSagOne==0)
				
				{ deltaChi = -Math.Abs(deltaChi); }
				else
				{ deltaChi = Math.Abs(deltaChi); }
				// task_end
				return true;
			}
		/// <summary>
		/// Creates the increment record and adds it to the history before filling it. The list
		/// holds the same object, so the later writes of deltaChi, chi_i and Mu show up in the
		/// history.
		/// </summary>
		public static bool Start_new_increment(ref double XPositionInmm, ref IncrementalMethodMainData incrementalMethodMainData, ref ListIncrementHistory IncrementHistoryArray, ref IncrementHistory incrementStepData, ref NeutralAxisIteration neutralAxisIterationData, ref int noIterationsChiLoop, ref string hogOrSag, IRuleService Service = null)
			{
				// task_start
				incrementStepData = new IncrementHistory();
				
				IncrementHistoryArray.Add(incrementStepData);
				
				incrementStepData.XPos = XPositionInmm;
				incrementStepData.HogOrSag = hogOrSag;
				
				// The first increment of a pass starts at zn. Later increments start from the z_NA
				// of the last iteration of the previous increment, because
				// neutralAxisIterationData survives across increments.
				noIterationsChiLoop = noIterationsChiLoop+1;
				if (noIterationsChiLoop == 1)
				{ incrementStepData.NeutralAxis = incrementalMethodMainData.zn; } else
				{ incrementStepData.NeutralAxis = neutralAxisIterationData.z_NA; }
				// task_end
				return true;
			}
		public static bool Set_deltaChi(ref IncrementHistory incrementStepData, ref double deltaChi, IRuleService Service = null)
			{
				// task_start
				incrementStepData.deltaChi = deltaChi;
				// task_end
				return true;
			}
		/// <summary>
		/// chi_i accumulates the signed step, so hogging curvature grows negative. Example: three
		/// steps of -1.5e-6 give chi_i = -4.5e-6.
		/// </summary>
		public static bool Increment_chi_i(ref IncrementHistory incrementStepData, ref double chi_i, ref double deltaChi, IRuleService Service = null)
			{
				// task_start
				chi_i = chi_i + incrementStepData.deltaChi;
				incrementStepData.chi_i = chi_i;
				// task_end
				return true;
			}
		/// <summary>
		/// Clears the bracketing state of the neutral-axis search for each new curvature. Without
		/// this, bounds and forces from an earlier curvature would enter the interpolation in
		/// Adjust_neutral_axis.
		/// </summary>
		public static bool Initialize12f4cfc1_848e_4f21_9995_44ff8c5fa01d(ref bool continueNeutralAxisLoop, ref int noIterationsNeutralAxisLoop, ref bool compressionLargest, ref double maxValueIteration, ref double minValueIteration, ref bool maxValueIsSet, ref bool minValueIsSet, ref double minForce, ref double maxForce, ref bool doLastRun, IRuleService Service = null)
			{
				// task_start
				compressionLargest = false;
				continueNeutralAxisLoop = true;
				noIterationsNeutralAxisLoop = 0;
				maxValueIteration = 0.0;
				minValueIteration = 0.0;
				maxValueIsSet = false;
				minValueIsSet = false;
				minForce = 0.0;
				maxForce = 0.0;
				doLastRun = false;
				// task_end
				return true;
			}
		/// <summary>
		/// Opens and logs a new iteration record with both force sums at 0, ready for
		/// Calc_compression_and_tension_forces. The first iteration takes the increment's starting
		/// axis with na_increment 0. Later iterations take nextNeutralAxis and na_increment from
		/// the preceding Adjust_neutral_axis call.
		/// </summary>
		public static bool Start_new_iteration(ref double XPositionInmm, ref ListNeutralAxisIteration NeutralAxisIterationArray, ref IncrementHistory incrementStepData, ref NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref int noIterationsNeutralAxisLoop, ref double nextNeutralAxis, ref double na_increment, IRuleService Service = null)
			{
				// task_start
				noIterationsNeutralAxisLoop = noIterationsNeutralAxisLoop + 1;
				neutralAxisIterationData = new NeutralAxisIteration();
				
				NeutralAxisIterationArray.Add(neutralAxisIterationData);
				
				neutralAxisIterationData.XPos = XPositionInmm;
				
				// i is the 1-based count that Evaluate_loop checks against its 500-iteration
				// limit.
				neutralAxisIterationData.i = noIterationsNeutralAxisLoop;
				neutralAxisIterationData.HogOrSag = incrementStepData.HogOrSag;
				neutralAxisIterationData.chi_i = incrementStepData.chi_i;
				neutralAxisIterationData.compressionForce = 0.0;
				neutralAxisIterationData.tensionForce = 0.0;
				
				if (noIterationsNeutralAxisLoop == 1)
				
				{
					neutralAxisIterationData.z_NA = incrementStepData.NeutralAxis;
					neutralAxisIterationData.na_increment = 0.0;
				}
				else
				{
					neutralAxisIterationData.z_NA = nextNeutralAxis;
					neutralAxisIterationData.na_increment = na_increment;
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Copies the direction, current curvature and trial axis onto the element. Unlike the next
		/// two steps, this is done for every element type.
		/// </summary>
		public static bool Set_values_on_element(ref IncrementHistory incrementStepData, ref NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref MultiStepElement element, IRuleService Service = null)
			{
				// task_start
				element.HogOrSag = incrementStepData.HogOrSag;
				element.Chi_i = incrementStepData.chi_i;
				element.z_NA = neutralAxisIterationData.z_NA;
				// task_end
				return true;
			}
		/// <summary>
		/// Rule basis elements get no strain or stress. For the others, strain is computed from
		/// curvature, trial axis and element height z_i, and the load-end shortening curves turn it
		/// into Sigma_i. This runs inside Parallel.For, where each call writes only to the element
		/// it was given.
		/// </summary>
		public static bool Calculate_strain_and_stress(ref IncrementalMethodMainData incrementalMethodMainData, ref IncrementHistory incrementStepData, ref NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref MultiStepElement element, ref double sigma, ref double epsilon_i, IRuleService Service = null)
			{
				// task_start
				if (element.ElementType != CSRHMultiStepElementType.RuleBasisElement)
				{
					Rules.ElementStrain(incrementStepData.chi_i, neutralAxisIterationData.z_NA, element.z_i, out epsilon_i);
					element.Epsilon_i = epsilon_i;
					
					Rules.LoadEndShorteningCurves(incrementalMethodMainData.E, incrementalMethodMainData.nu, element, out sigma);
					element.Sigma_i = sigma;
					
					
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Runs in the sequential loop rather than the parallel one because it adds into the two
		/// sums of the single shared iteration record; concurrent additions there could be lost.
		/// Each area returned by GetSpecialArea is weighted by |Sigma_i|. Rule basis elements add
		/// nothing.
		/// </summary>
		public static bool Calc_compression_and_tension_forces(ref NeutralAxisIteration neutralAxisIterationData, ref int hogZeroOrSagOne, ref MultiStepElement element, ref double compressionArea, ref double tensionArea, IRuleService Service = null)
			{
				// task_start
				if (element.ElementType != CSRHMultiStepElementType.RuleBasisElement)
				
				{
					
					// Receives the sag flag and the trial axis scaled by 1000, and fills the
					// tension and compression areas in that argument order.
					element.GetSpecialArea(hogZeroOrSagOne == 1, 1000.0 * neutralAxisIterationData.z_NA, ref tensionArea, ref compressionArea );
					
					neutralAxisIterationData.compressionForce = neutralAxisIterationData.compressionForce + compressionArea * Math.Abs(element.Sigma_i);
					neutralAxisIterationData.tensionForce = neutralAxisIterationData.tensionForce + tensionArea * Math.Abs(element.Sigma_i);
				}
				// task_end
				return true;
			}
		/// <summary>
		/// With the flag set, the result of CloneMultiStepElement is added for every element, rule
		/// basis ones included, in every neutral-axis iteration of every increment and both
		/// directions. The list therefore grows by the element count per iteration.
		/// </summary>
		public static bool Add_element_to_CapacityModelResults(ref bool writeCapacityModelResults, ref ListMultiStepElement CapacityModelResults, ref MultiStepElement element, ref MultiStepElement cloneElement, IRuleService Service = null)
			{
				if (writeCapacityModelResults)
				{
					cloneElement = element.CloneMultiStepElement();
					CapacityModelResults.Add(cloneElement);
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Net axial force is compression minus tension. compressionLargest is false on a tie of
		/// magnitudes.
		/// </summary>
		public static bool Calc_totalForce(ref NeutralAxisIteration neutralAxisIterationData, ref bool compressionLargest, IRuleService Service = null)
			{
				// task_start
				neutralAxisIterationData.totalForce = neutralAxisIterationData.compressionForce - neutralAxisIterationData.tensionForce;
				
				if (Math.Abs(neutralAxisIterationData.compressionForce) > Math.Abs(neutralAxisIterationData.tensionForce))
				
				{ compressionLargest = true; }
				else
				{ compressionLargest = false; }
				// task_end
				return true;
			}
		/// <summary>
		/// Brackets the axis at which compression and tension balance. Each result records the
		/// trial axis as the min or max bound together with its |totalForce| and moves the axis
		/// 0.05 down or up. Which side a result lands on is mirrored between sagging and hogging.
		/// </summary>
		public static bool Adjust_neutral_axis(ref NeutralAxisIteration neutralAxisIterationData, ref bool compressionLargest, ref double nextNeutralAxis, ref double na_increment, ref double maxValueIteration, ref double minValueIteration, ref bool maxValueIsSet, ref bool minValueIsSet, ref double minForce, ref double maxForce, ref int hogZeroOrSagOne, IRuleService Service = null)
			{
				// task_start
				if (hogZeroOrSagOne == 1)
				{
					if (compressionLargest)
					
					{
						minValueIsSet = true;
						minValueIteration = neutralAxisIterationData.z_NA;
						nextNeutralAxis = neutralAxisIterationData.z_NA + 0.05;
						minForce = Math.Abs(neutralAxisIterationData.totalForce);
					}
					else
					
					{
						maxValueIsSet = true;
						maxValueIteration = neutralAxisIterationData.z_NA;
						nextNeutralAxis = neutralAxisIterationData.z_NA - 0.05;
						maxForce = Math.Abs(neutralAxisIterationData.totalForce);
					}
				}
				else
				
				{
					if (compressionLargest)
					
					{
						maxValueIsSet = true;
						maxValueIteration = neutralAxisIterationData.z_NA;
						nextNeutralAxis = neutralAxisIterationData.z_NA - 0.05;
						maxForce = Math.Abs(neutralAxisIterationData.totalForce);
					}
					else
					
					{
						minValueIsSet = true;
						minValueIteration = neutralAxisIterationData.z_NA;
						nextNeutralAxis = neutralAxisIterationData.z_NA + 0.05;
						minForce = Math.Abs(neutralAxisIterationData.totalForce);
					}
				}
				
				// Once both bounds exist, linear interpolation by force replaces the fixed 0.05
				// step. Example: min 5.00 with force 200 and max 5.05 with force 600 give 5.00 +
				// 200/800 * 0.05 = 5.0125. Later results overwrite one bound, narrowing the
				// bracket.
				if (maxValueIsSet & minValueIsSet)
				{
					nextNeutralAxis = minValueIteration + minForce /(minForce + maxForce) * (maxValueIteration - minValueIteration);
				}
				// na_increment is the move actually proposed, by step or by interpolation, and is
				// the value Evaluate_loop tests.
				na_increment = nextNeutralAxis - neutralAxisIterationData.z_NA;
				// task_end
				return true;
			}
		/// <summary>
		/// The stop check for doLastRun comes before doLastRun is set. After the first move smaller
		/// than delta2, exactly one more iteration runs at that axis and then the loop ends. That
		/// leaves element stresses and forces computed at the final axis.
		/// </summary>
		public static bool Evaluate_loopc418ff9b_6de4_4442_9815_0222282d492d(ref IncrementalMethodMainData incrementalMethodMainData, ref RuleErrorList ErrorList, ref NeutralAxisIteration neutralAxisIterationData, ref bool continueNeutralAxisLoop, ref double nextNeutralAxis, ref double na_increment, ref bool doLastRun, IRuleService Service = null)
			{
				// task_start
				if (doLastRun)
				
				{ continueNeutralAxisLoop = false; }
				
				if (Math.Abs(na_increment) < incrementalMethodMainData.delta2)
				
				{ doLastRun = true; }
				
				// Independent of convergence, the search stops with a fatal error once i exceeds
				// 500, so at most 501 iterations run per increment.
				if (neutralAxisIterationData.i > 500)
				
				{
					
					ErrorList.FatalError("Method for determining neutral axis did not converge after 500 iterations. Current neutral axis: " + nextNeutralAxis.ToString(), "");
					
					continueNeutralAxisLoop = false;
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Adds each element's moment about the final trial axis, 0.1 * |Sigma_i * AreaTotalMu *
		/// (z_i - z_NA)|, with no element type skipped. Every term is non-negative, so Mu never
		/// decreases within an increment.
		/// </summary>
		public static bool Calculate_moment(ref IncrementHistory incrementStepData, ref NeutralAxisIteration neutralAxisIterationData, ref MultiStepElement element, IRuleService Service = null)
			{
				// task_start
				incrementStepData.Mu = incrementStepData.Mu + 0.1 * Math.Abs(element.Sigma_i * element.AreaTotalMu * (element.z_i - neutralAxisIterationData.z_NA));
				// task_end
				return true;
			}
		/// <summary>
		/// Tracks the largest |Mu| per direction. maxMuIsFound becomes true the first time an
		/// increment's Mu falls below the maximum so far, meaning the peak has passed, and stays
		/// true until the next Initialize. Example: Mu 100, 180, 175 sets it at the third increment
		/// while the maximum stays 180. The first increment cannot set it, since the maximum starts
		/// at 0.
		/// </summary>
		public static bool Get_Max_mu(ref double Mu_max_hog, ref double Mu_max_sag, ref IncrementHistory incrementStepData, ref bool maxMuIsFound, ref int hogZeroOrSagOne, IRuleService Service = null)
			{
				// task_start
				if (hogZeroOrSagOne == 0)
				
					{
						if (Mu_max_hog > Math.Abs(incrementStepData.Mu))
						{
							maxMuIsFound = true;
						}
						Mu_max_hog = Math.Max(Mu_max_hog, Math.Abs(incrementStepData.Mu));
					}
				else
				
					{
						if (Mu_max_sag > Math.Abs(incrementStepData.Mu))
						{
							maxMuIsFound = true;
						}
						Mu_max_sag = Math.Max(Mu_max_sag, Math.Abs(incrementStepData.Mu));
					}
				// task_end
				return true;
			}
		/// <summary>
		/// The curvature loop ends only once |chi_i| has reached the threshold and the peak has
		/// been passed. Reaching the threshold with no peak yet pushes it out by 0.5 chi_F.
		/// Example: with chi_F 4.5e-4 the threshold goes 4.5e-4, 6.75e-4, 9.0e-4 and so on.
		/// </summary>
		public static bool Evaluate_looping(ref IncrementalMethodMainData incrementalMethodMainData, ref double chi_i, ref bool maxMuIsFound, ref bool continueChiLoop, ref double chiLoopTerminationCriteria, IRuleService Service = null)
			{
				// task_start
				if (Math.Abs(chi_i) >= chiLoopTerminationCriteria)
				
					{
						if (maxMuIsFound)
						{
							continueChiLoop = false;
						}
						else
						{
							chiLoopTerminationCriteria = chiLoopTerminationCriteria + 0.5 * incrementalMethodMainData.chi_F;
						}
					}
				// task_end
				return true;
			}
		/// <summary>
		/// Adds a non-fatal error naming the analysis type and direction when no peak was flagged
		/// for the pass.
		/// </summary>
		public static bool Give_error_message_if_max_Mu_was_not_found(ref RuleErrorList ErrorList, ref string AnalysisTypeString, ref bool maxMuIsFound, ref int hogZeroOrSagOne, ref string condition, IRuleService Service = null)
			{
				// task_start
				if (!maxMuIsFound)
				
					{
						if (hogZeroOrSagOne == 0)
						
						{ condition = AnalysisTypeString + ", hogging."; }
						else
						
						{ condition = AnalysisTypeString + ", sagging."; }
						
						ErrorList.AddError("Mu were not found for " + condition, "");
					}
				// task_end
				return true;
			}
		/// <summary>
		/// Copies both maxima to the output pair of the current analysis type. Any other type
		/// leaves all six outputs as they came in.
		/// </summary>
		public static bool Set_max_Mu(ref double Mu_max_hog, ref double Mu_max_sag, ref IncrementalMethodMainData incrementalMethodMainData, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, IRuleService Service = null)
			{
				// task_start
				if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.GlobalIntactAnalysis)
				
				{
					Mu_max_hog_intact = Mu_max_hog;
					Mu_max_sag_intact = Mu_max_sag;
				}
				else
				
				if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Collision)
				
				{
					Mu_max_hog_collision = Mu_max_hog;
					Mu_max_sag_collision = Mu_max_sag;
				}
				else
				if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
				
				{
					Mu_max_hog_grounding = Mu_max_hog;
					Mu_max_sag_grounding = Mu_max_sag;
				}
				// task_end
				return true;
			}
		/// <summary>
		/// Converts the collected elements into MultiStepElementInterface objects through
		/// RuleInterfaceBuilder, the item type the capacity-results HDF5 table is written with.
		/// </summary>
		public static bool Build_interfaces4d995052_31ec_4e71_a1a3_53b3aa8148a9(ref ListMultiStepElement CapacityModelResults, ref List<MultiStepElementInterface> capacityModelResultsInterface, IRuleService Service = null)
			{
				// task_start
				capacityModelResultsInterface = RuleInterfaceBuilder<MultiStepElementInterface>.BuildList<MultiStepElement>(CapacityModelResults);
				// task_end
				return true;
			}
		public static bool Write__Finished_calculations_(IRuleService Service = null)
			{
				// task_start
				Console.WriteLine("Finished incremental-iterative method");
				// task_end
				return true;
			}
		/// <summary>
		/// Copies the ref parameters into locals and runs the setup steps. It then makes a hogging
		/// and then a sagging pass, each an outer curvature loop around an inner neutral-axis
		/// search. Finally it stores the maxima by analysis type, appends the logs to HDF5 and
		/// writes the locals back.
		/// </summary>
		public static bool RunLinkCompiled(ref double Mu_max_hogParam, ref double Mu_max_sagParam, ref double XPositionInmmParam, ref string fatHdf5GroupParam, ref IncrementalMethodMainData incrementalMethodMainDataParam, ref RuleErrorList ErrorListParam, ref double areaCapacityModelsParam, ref double areaHullGirderCalcParam, ref Ship theShipParam, ref MCrossSection crossSectionParam, ref double Mu_max_hog_collisionParam, ref double Mu_max_sag_collisionParam, ref double Mu_max_hog_groundingParam, ref double Mu_max_sag_groundingParam, ref double Mu_max_hog_intactParam, ref double Mu_max_sag_intactParam, ref ListMultiStepElement capacityModelArrayParam, ref string AnalysisTypeStringParam, ref string HDF5PathParam, ref double totalIntactAreaParam, ref DamageArea worstDamageParam, ref bool writeCapacityModelResultsParam, IRuleService Service = null)
		{
			if (Service == null) Service = GlobalService;
			
			// The locals are written back to the ref parameters only after all steps have run.
			double Mu_max_hog = Mu_max_hogParam;
			double Mu_max_sag = Mu_max_sagParam;
			double XPositionInmm = XPositionInmmParam;
			string fatHdf5Group = fatHdf5GroupParam;
			IncrementalMethodMainData incrementalMethodMainData = incrementalMethodMainDataParam;
			
			RuleErrorList ErrorList = ErrorListParam;
			double areaCapacityModels = areaCapacityModelsParam;
			double areaHullGirderCalc = areaHullGirderCalcParam;
			
			Ship theShip = theShipParam;
			
			MCrossSection crossSection = crossSectionParam;
			double Mu_max_hog_collision = Mu_max_hog_collisionParam;
			double Mu_max_sag_collision = Mu_max_sag_collisionParam;
			double Mu_max_hog_grounding = Mu_max_hog_groundingParam;
			double Mu_max_sag_grounding = Mu_max_sag_groundingParam;
			double Mu_max_hog_intact = Mu_max_hog_intactParam;
			double Mu_max_sag_intact = Mu_max_sag_intactParam;
			ListMultiStepElement capacityModelArray = capacityModelArrayParam;
			string AnalysisTypeString = AnalysisTypeStringParam;
			string HDF5Path = HDF5PathParam;
			double totalIntactArea = totalIntactAreaParam;
			DamageArea worstDamage = worstDamageParam;
			bool writeCapacityModelResults = writeCapacityModelResultsParam;
			
			ListIncrementHistory IncrementHistoryArray = null;
			ListNeutralAxisIteration NeutralAxisIterationArray = null;
			ListMultiStepElement CapacityModelResults = null;
			IncrementHistory incrementStepData = null;
			NeutralAxisIteration neutralAxisIterationData = null;
			double chi_i = 0.0;
			bool continueChiLoop = false;
			int noIterationsChiLoop = 0;
			int noIterationsNeutralAxisLoop = 0;
			bool continueNeutralAxisLoop = false;
			double maxValueIteration = 0.0;
			double minValueIteration = 0.0;
			bool compressionLargest = false;
			bool maxValueIsSet = false;
			bool minValueIsSet = false;
			double nextNeutralAxis = 0.0;
			double na_increment = 0.0;
			double minForce = 0.0;
			double maxForce = 0.0;
			bool maxMuIsFound = false;
			bool doLastRun = false;
			double chiLoopTerminationCriteria = 0.0;
			
			// Must run before the loops, which add to these three lists.
			Initialize_main_parameters( ref Mu_max_hog, ref Mu_max_sag, ref IncrementHistoryArray, ref NeutralAxisIterationArray, ref CapacityModelResults, Service );
			double R_eH = 0.0;
			string hogOrSag = "";
			double diffArea = 0.0;
			double totalGroundingArea = 0.0;
			double V_D = 0.0;
			double Z_B_n50 = 0.0;
			double Z_D_n50 = 0.0;
			MMinMax minMax = null;
			double y_deckCorner = 0.0;
			double z_deckCorner = 0.0;
			bool success = false;
			string warningString = "";
			double temp1 = 0.0;
			double deltaChi = 0.0;
			MultiStepElement cloneElement = null;
			ListInt check = null;
			// Order is required here. R_eH and E must be on incrementalMethodMainData before
			// Calculate_chi_F and Calculate_deltaChi, and Calculate_deltaChi also needs the z_D
			// set by Calc_sectional_modulus.
			Get_ReH_for_the_deck( ref incrementalMethodMainData, ref ErrorList, ref theShip, ref crossSection, ref R_eH, Service );
			Set_parameters( ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref AnalysisTypeString, ref totalIntactArea, ref worstDamage, ref diffArea, ref totalGroundingArea, Service );
			Calc_sectional_modulus( ref incrementalMethodMainData, ref ErrorList, ref theShip, ref crossSection, ref V_D, ref Z_B_n50, ref Z_D_n50, ref minMax, ref y_deckCorner, ref z_deckCorner, ref success, ref warningString, Service );
			Calculate_chi_F( ref incrementalMethodMainData, ref Z_B_n50, ref Z_D_n50, Service );
			Calculate_deltaChi( ref incrementalMethodMainData, ref temp1, ref deltaChi, Service );
			TaskStarted("7f11e102-8691-4043-a91d-262995f531db");
			check = new ListInt();
			// The bound evaluates to (1 - 0) / 1 = 1, so check holds 0 and 1: a hogging pass
			// followed by a sagging pass.
			for (int iLoop1 = (0); iLoop1 <= ((1-(0)) / (1)); iLoop1++)
			{
				
				check.Add(iLoop1);
			}
			TaskCompleted("7f11e102-8691-4043-a91d-262995f531db");
			for (int i = 0; i < check.Count; i++)
			{
				int iLoop1 = 0;
				// iLoop1 is the direction flag handed to every direction-dependent step of this
				// pass.
				iLoop1 = check[i];
				string condition = "";
				Initialize( ref incrementalMethodMainData, ref chi_i, ref noIterationsChiLoop, ref maxMuIsFound, ref continueChiLoop, ref chiLoopTerminationCriteria, ref hogOrSag, ref iLoop1, Service );
				Change_sign_of_increment_for_sagging( ref deltaChi, ref iLoop1, Service );
				// One curvature increment per iteration, ended by Evaluate_looping.
				while (continueChiLoop)
				{
					Start_new_increment( ref XPositionInmm, ref incrementalMethodMainData, ref IncrementHistoryArray, ref incrementStepData, ref neutralAxisIterationData, ref noIterationsChiLoop, ref hogOrSag, Service );
					Set_deltaChi( ref incrementStepData, ref deltaChi, Service );
					Increment_chi_i( ref incrementStepData, ref chi_i, ref deltaChi, Service );
					Initialize12f4cfc1_848e_4f21_9995_44ff8c5fa01d( ref continueNeutralAxisLoop, ref noIterationsNeutralAxisLoop, ref compressionLargest, ref maxValueIteration, ref minValueIteration, ref maxValueIsSet, ref minValueIsSet, ref minForce, ref maxForce, ref doLastRun, Service );
					// Neutral-axis search for the current curvature, ended by Evaluate_loop.
					while (continueNeutralAxisLoop)
					{
						Start_new_iteration( ref XPositionInmm, ref NeutralAxisIterationArray, ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref noIterationsNeutralAxisLoop, ref nextNeutralAxis, ref na_increment, Service );
						double element_count_1 = ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray)).Count;
						// Stresses are computed in parallel first. The sequential force summation
						// below needs every stress of this iteration to be in place.
						System.Threading.Tasks.Parallel.For(0, (int)element_count_1, (iLoop_all_elements) =>
							{
								MultiStepElement element = null;
								element = ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray))[(int)iLoop_all_elements];
								double sigma = 0.0;
								double epsilon_i = 0.0;
								Set_values_on_element( ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref element, Service );
								Calculate_strain_and_stress( ref incrementalMethodMainData, ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref element, ref sigma, ref epsilon_i, Service );
								
							} );
						for (int iLoop_all_elements = 0; iLoop_all_elements < ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray)).Count; iLoop_all_elements++)
						{
							
							MultiStepElement element = null;
							element = ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray))[iLoop_all_elements];
							double tensionForce = 0.0;
							double compressionForce = 0.0;
							cloneElement = null;
							Calc_compression_and_tension_forces( ref neutralAxisIterationData, ref iLoop1, ref element, ref compressionForce, ref tensionForce, Service );
							Add_element_to_CapacityModelResults( ref writeCapacityModelResults, ref CapacityModelResults, ref element, ref cloneElement, Service );
						}
						Calc_totalForce( ref neutralAxisIterationData, ref compressionLargest, Service );
						Adjust_neutral_axis( ref neutralAxisIterationData, ref compressionLargest, ref nextNeutralAxis, ref na_increment, ref maxValueIteration, ref minValueIteration, ref maxValueIsSet, ref minValueIsSet, ref minForce, ref maxForce, ref iLoop1, Service );
						Evaluate_loopc418ff9b_6de4_4442_9815_0222282d492d( ref incrementalMethodMainData, ref ErrorList, ref neutralAxisIterationData, ref continueNeutralAxisLoop, ref nextNeutralAxis, ref na_increment, ref doLastRun, Service );
					}
					// The moment sum uses the stresses and axis of the last neutral-axis
					// iteration, the one run after convergence.
					for (int iLoop_all_elements = 0; iLoop_all_elements < ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray)).Count; iLoop_all_elements++)
					{
						
						MultiStepElement element = null;
						element = ((System.Collections.Generic.List<GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement>)(capacityModelArray))[iLoop_all_elements];
						Calculate_moment( ref incrementStepData, ref neutralAxisIterationData, ref element, Service );
					}
					Get_Max_mu( ref Mu_max_hog, ref Mu_max_sag, ref incrementStepData, ref maxMuIsFound, ref iLoop1, Service );
					Evaluate_looping( ref incrementalMethodMainData, ref chi_i, ref maxMuIsFound, ref continueChiLoop, ref chiLoopTerminationCriteria, Service );
				}
				// Checked once per direction, after its curvature loop has ended.
				Give_error_message_if_max_Mu_was_not_found( ref ErrorList, ref AnalysisTypeString, ref maxMuIsFound, ref iLoop1, ref condition, Service );
			}
			Set_max_Mu( ref Mu_max_hog, ref Mu_max_sag, ref incrementalMethodMainData, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, Service );
			// Each table is written from its own context. The task's HDF5Group, ItemArrayName and
			// ReplaceKeyVariableName strings equal keys placed in that context just above.
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			context ["HDF5Path"] = HDF5Path;
			context ["fatHdf5Group"] = fatHdf5Group;
			context ["IncrementHistoryArray"] = IncrementHistoryArray;
			context ["XPositionInmm"] = XPositionInmm;
			// Appends to the table with XPositionInmm named as replace key. Records from both
			// directions go into the one table.
			new WriteRuleObjectsToHDF5  {HDF5Group = "fatHdf5Group", HDF5Table = "IncrementHistory", ItemArrayName = "IncrementHistoryArray", ItemType = "IncrementHistory", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append}.Execute(null, context);
			GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			context2 ["HDF5Path"] = HDF5Path;
			context2 ["fatHdf5Group"] = fatHdf5Group;
			context2 ["NeutralAxisIterationArray"] = NeutralAxisIterationArray;
			context2 ["XPositionInmm"] = XPositionInmm;
			new WriteRuleObjectsToHDF5  {HDF5Group = "fatHdf5Group", HDF5Table = "NeutralAxisIteration", ItemArrayName = "NeutralAxisIterationArray", ItemType = "NeutralAxisIteration", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append}.Execute(null, context2);
			// Capacity results are written only when the flag is set. With the flag cleared, the
			// list stays empty because nothing was added to it.
			if (writeCapacityModelResults)
			{
				List<MultiStepElementInterface> capacityModelResultsInterface = null;
				Build_interfaces4d995052_31ec_4e71_a1a3_53b3aa8148a9( ref CapacityModelResults, ref capacityModelResultsInterface, Service );
				GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context3 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				context3 ["HDF5Path"] = HDF5Path;
				context3 ["fatHdf5Group"] = fatHdf5Group;
				context3 ["capacityModelResultsInterface"] = capacityModelResultsInterface;
				context3 ["XPositionInmm"] = XPositionInmm;
				new WriteRuleObjectsToHDF5  {HDF5Group = "fatHdf5Group", HDF5Table = "CapacityModelResults", ItemArrayName = "capacityModelResultsInterface", ItemType = "GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElementInterface", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Append}.Execute(null, context3);
			}
			Write__Finished_calculations_( Service );
			
			// Mu_max_hog and Mu_max_sag hold the sagging and hogging maxima of this run only,
			// since they were zeroed at the start.
			Mu_max_hogParam = Mu_max_hog;
			Mu_max_sagParam = Mu_max_sag;
			XPositionInmmParam = XPositionInmm;
			fatHdf5GroupParam = fatHdf5Group;
			incrementalMethodMainDataParam = incrementalMethodMainData;
			
			ErrorListParam = ErrorList;
			areaCapacityModelsParam = areaCapacityModels;
			areaHullGirderCalcParam = areaHullGirderCalc;
			
			theShipParam = theShip;
			
			crossSectionParam = crossSection;
			Mu_max_hog_collisionParam = Mu_max_hog_collision;
			Mu_max_sag_collisionParam = Mu_max_sag_collision;
			Mu_max_hog_groundingParam = Mu_max_hog_grounding;
			Mu_max_sag_groundingParam = Mu_max_sag_grounding;
			Mu_max_hog_intactParam = Mu_max_hog_intact;
			Mu_max_sag_intactParam = Mu_max_sag_intact;
			capacityModelArrayParam = capacityModelArray;
			AnalysisTypeStringParam = AnalysisTypeString;
			HDF5PathParam = HDF5Path;
			totalIntactAreaParam = totalIntactArea;
			worstDamageParam = worstDamage;
			writeCapacityModelResultsParam = writeCapacityModelResults;
			
			return true;
		}
	}
}
