/*
 * Computes the hull girder's ultimate bending moment in hogging and in sagging by stepping up the
 * curvature of the cross section. At each step it searches for the neutral axis position where the
 * compression and tension forces of all capacity-model elements balance, and then sums the element
 * moments about that axis. RunLinkCompiled calls the other static methods in a fixed order and
 * threads all working state through ref locals: main data, curvature, loop flags, bracketing
 * bounds for the neutral axis, and history lists. The largest moments found are stored per
 * analysis type. The increment history, the neutral axis iterations and, if requested, per-element
 * results are written to HDF5 tables keyed by XPositionInmm.
 */
using System;
using System.Linq;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;

#line default
#line hidden
namespace Scripting
{
    public partial class CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative : TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the shared rule formulas: every Rules call in this class goes through the
        /// single AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Gives the caller fresh history lists and resets both maxima to zero. Get_Max_mu compares
        /// each new moment against Mu_max_hog and Mu_max_sag, so these must start at zero before
        /// any increment runs. Otherwise a value left from an earlier section would hide the peak.
        /// </summary>
        public static bool Initialize_main_parameters(ref double Mu_max_hog, ref double Mu_max_sag, ref RuleInterfaces.MELVENIX_RV5.ListIncrementHistory IncrementHistoryArray, ref RuleInterfaces.MELVENIX_RV5.ListNeutralAxisIteration NeutralAxisIterationArray, ref ListMultiStepElement CapacityModelResults, IRuleService Service = null)
        {
            Console.WriteLine("Start incremental-iterative method");

            IncrementHistoryArray = new RuleInterfaces.MELVENIX_RV5.ListIncrementHistory();
            NeutralAxisIterationArray = new RuleInterfaces.MELVENIX_RV5.ListNeutralAxisIteration();
            CapacityModelResults = new ListMultiStepElement();

            Mu_max_hog = 0d;
            Mu_max_sag = 0d;

            return true;
        }

        /// <summary>
        /// The helper fills minYield from the cross section and the moulded depth D, and reports
        /// its problems into ErrorList. The result becomes R_eH, which Calculate_chi_F and
        /// Calculate_deltaChi both use, so this must run before them.
        /// </summary>
        public static bool Get_ReH_for_the_deck(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Ship theShip, ref MCrossSection crossSection, ref double minYield, IRuleService Service = null)
        {
            ULSHelper.MinimumYieldStressAboveD(theShip.MainDimensions.D, crossSection, ErrorList, ref minYield);
            incrementalMethodMainData.R_eH = minYield;

            return true;
        }

        /// <summary>
        /// Sets the material constants and checks that the area summed over the capacity model
        /// agrees with the area from the prescriptive calculation. diffArea is the gap as a
        /// percentage of areaHullGirderCalc. For a grounding run the check is repeated against the
        /// intact area minus the damaged area.
        /// </summary>
        public static bool Set_parameters(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double areaCapacityModels, ref double areaHullGirderCalc, ref Ship theShip, ref string AnalysisTypeString, ref double totalIntactArea, ref RuleInterfaces.MELVENIX_RV5.DamageArea worstDamage, ref double diffArea, ref double totalGroundingArea, IRuleService Service = null)
        {
            incrementalMethodMainData.E = theShip.MaterialData.E;
            // nu is fixed at 0.3 and passed to the load end shortening curves. delta2 is the
            // convergence tolerance for the neutral axis step in
            // Evaluate_loop3993d9dd_95fb_4d7f_b730_f17b0a376d1e.
            incrementalMethodMainData.nu = 0.3;
            incrementalMethodMainData.delta2 = 0.0001;

            diffArea = Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc * 100d;

            // The ratio is tested rather than the percentage, so the thresholds are 3 % for a
            // fatal error and 0.1 % for a warning. For example, 1.02 against 1.00 gives 2 % and
            // only a warning, while 1.04 gives 4 % and a fatal error. Calculation still continues
            // after either one.
            if (Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc > 0.03)
            {
                ErrorList.FatalError(AnalysisTypeString + ": The area of the cross section calculated in prescriptive and HULS are differing. ", "Cross sectional area calculated by HULS: " + areaCapacityModels.ToString("0.000") +
                    ", cross sectional area calculated by prescriptive analysis: " + areaHullGirderCalc.ToString("0.000") + ", difference: " + diffArea.ToString("0.000") + " %");
            }
            else if (Math.Abs(areaCapacityModels - areaHullGirderCalc) / areaHullGirderCalc > 0.001)
            {
                ErrorList.AddWarning(AnalysisTypeString + ": The area of the cross section calculated in prescriptive and HULS are differing. ", "Cross sectional area calculated by HULS: " + areaCapacityModels.ToString("0.000") +
                    ", cross sectional area calculated by prescriptive analysis: " + areaHullGirderCalc.ToString("0.000") + ", difference: " + diffArea.ToString("0.000") + " %");
            }

            incrementalMethodMainData.AreaHullGirderCalc = areaHullGirderCalc;
            incrementalMethodMainData.AreaCapacityModels = areaCapacityModels;

            // An intact run records its area in totalIntactArea through the ref parameter. A later
            // grounding run depends on the caller passing that same variable back, because the
            // grounding branch reads it and never sets it.
            if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Intact)
            {
                totalIntactArea = areaHullGirderCalc;
            }
            else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
            {
                // The damaged area is divided by 100 before it is subtracted. The check below then
                // compares the remainder with the capacity model area, using the same 3 % and 0.1
                // % limits. Collision runs skip this second check.
                totalGroundingArea = totalIntactArea - worstDamage.DamagedArea / 100.0;

                diffArea = Math.Abs(totalGroundingArea - areaCapacityModels) / totalGroundingArea * 100d;

                if (Math.Abs(totalGroundingArea - areaCapacityModels) / totalGroundingArea > 0.03)
                {
                    ErrorList.FatalError(AnalysisTypeString + ": Areas calculated for the cross section are differing. ", "Area of capacity models in HULS: " + areaCapacityModels.ToString() +
                        ", totalIntactArea -  worstGroundingDamage.DamagedArea: " + totalGroundingArea.ToString() + ", difference: " + diffArea.ToString() + " %");
                }
                else if (Math.Abs(totalGroundingArea - areaCapacityModels) / totalGroundingArea > 0.001)
                {
                    ErrorList.AddWarning(AnalysisTypeString + ": Areas calculated for the cross section are differing. ", "Area of capacity models in HULS: " + areaCapacityModels.ToString() +
                        ", totalIntactArea -  worstGroundingDamage.DamagedArea: " + totalGroundingArea.ToString() + ", difference: " + diffArea.ToString() + " %");
                }
            }

            return true;
        }

        /// <summary>
        /// Works out the deck corner and the bottom and deck section moduli from I_y_n50 and zn.
        /// Those two values must already be in incrementalMethodMainData when this runs. minMax
        /// gives the lowest z of the section for the bottom modulus.
        /// </summary>
        public static bool Calc_sectional_modulus(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref Ship theShip, ref MCrossSection crossSection, ref double V_D, ref double Z_B_n50, ref double Z_D_n50, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool success, ref string warningString, IRuleService Service = null)
        {
            minMax = new MMinMax();

            crossSection.FindMinMax(ref minMax);

            success = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);

            // If the deck corner cannot be found, only a warning is logged. The coordinates that
            // the helper left in y_deckCorner and z_deckCorner are still used for z_D and V_D
            // below.
            if (!success)
            {
                ErrorList.AddWarning(warningString, "");
            }

            incrementalMethodMainData.z_D = z_deckCorner;

            // The continuous-member centroid coordinates are divided by 1000 to match the scale of
            // the deck corner and zn. V_D from this call feeds the deck modulus on the following
            // lines.
            Rules.EquivalentDeckLine(theShip.MainDimensions.B, crossSection.Ya_contmemb / 1000.0, crossSection.Za_contmemb / 1000.0, y_deckCorner, z_deckCorner, incrementalMethodMainData.zn, out V_D);
            incrementalMethodMainData.V_D = V_D;
            Rules.SectionModulusAtBottom(incrementalMethodMainData.I_y_n50, incrementalMethodMainData.zn, minMax.minZ, out Z_B_n50);
            incrementalMethodMainData.Z_B_n50 = Z_B_n50;
            Rules.SectionModulusAtDeck(incrementalMethodMainData.I_y_n50, incrementalMethodMainData.V_D, out Z_D_n50);
            incrementalMethodMainData.Z_D_n50 = Z_D_n50;

            return true;
        }

        /// <summary>
        /// M_Y is the smaller of the two yield moments, 1000 * R_eH * Z, taken at the bottom and at
        /// the deck. chi_F is 0.003 * M_Y / (E * I). For example, R_eH = 315, Z_B = 20, Z_D = 15, E
        /// = 206000 and I = 150 give M_Y = 4 725 000 and chi_F ≈ 4.59e-4. chi_F sets both the first
        /// stop limit of the curvature loop and how far that limit grows.
        /// </summary>
        public static bool Calculate_chi_F(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref double Z_B_n50, ref double Z_D_n50, IRuleService Service = null)
        {
            incrementalMethodMainData.M_Y1 = 1000 * incrementalMethodMainData.R_eH * incrementalMethodMainData.Z_B_n50;
            incrementalMethodMainData.M_Y2 = 1000 * incrementalMethodMainData.R_eH * incrementalMethodMainData.Z_D_n50;
            incrementalMethodMainData.M_Y = Math.Min(incrementalMethodMainData.M_Y1, incrementalMethodMainData.M_Y2);
            incrementalMethodMainData.chi_F = 0.003 * incrementalMethodMainData.M_Y / (incrementalMethodMainData.E * incrementalMethodMainData.I_y_n50);

            return true;
        }

        /// <summary>
        /// The curvature step is the curvature that gives a strain of one hundredth of the yield
        /// strain at the deck line. For example, R_eH = 315, E = 206000 and z_D - zn = 10 give
        /// temp1 ≈ 1.53e-5 and deltaChi ≈ 1.53e-6. The value is computed once and reused for both
        /// directions; only its sign changes.
        /// </summary>
        public static bool Calculate_deltaChi(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref double temp1, ref double deltaChi, IRuleService Service = null)
        {
            temp1 = 0.01 * incrementalMethodMainData.R_eH / incrementalMethodMainData.E;
            deltaChi = temp1 / (incrementalMethodMainData.z_D - incrementalMethodMainData.zn);

            return true;
        }

        /// <summary>
        /// Runs at the start of each direction. The increment counter goes back to zero so that
        /// Start_new_increment takes zn as the first neutral axis. Curvature restarts from zero,
        /// and the stop limit starts at chi_F.
        /// </summary>
        public static bool Initialize(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref double chi_i, ref int noIterationsChiLoop, ref bool maxMuIsFound, ref bool continueChiLoop, ref double chiLoopTerminationCriteria, IRuleService Service = null)
        {
            noIterationsChiLoop = 0;
            chi_i = 0d;
            maxMuIsFound = false;
            continueChiLoop = true;

            chiLoopTerminationCriteria = incrementalMethodMainData.chi_F;
            return true;
        }

        /// <summary>
        /// Forces the sign of the step from its magnitude rather than flipping it. The step
        /// therefore has the right sign whatever the previous direction left in deltaChi: hogging
        /// (0) uses negative curvature and sagging (1) positive.
        /// </summary>
        public static bool Change_sign_of_increment_for_sagging(ref double deltaChi, ref int hogZeroOrSagOne, IRuleService Service = null)
        {
            if (hogZeroOrSagOne == 0)
            {
                deltaChi = -System.Math.Abs(deltaChi);
            }
            else
            {
                deltaChi = System.Math.Abs(deltaChi);
            }

            return true;
        }

        /// <summary>
        /// Creates the history record for one curvature step and adds it to the list before it is
        /// filled in. The record is then updated in place: chi_i here, Mu later. The first
        /// increment of a direction starts from the elastic neutral axis zn. Later increments start
        /// from the axis to which the previous step's iteration converged.
        /// </summary>
        public static bool Start_new_increment(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref RuleInterfaces.MELVENIX_RV5.ListIncrementHistory IncrementHistoryArray, ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref int noIterationsChiLoop, ref double deltaChi, ref int hogZeroOrSagOne, IRuleService Service = null)
        {
            incrementStepData = new RuleInterfaces.MELVENIX_RV5.IncrementHistory();
            IncrementHistoryArray.Add(incrementStepData);

            incrementStepData.XPos = XPositionInmm;

            if (hogZeroOrSagOne == 1)
            {
                incrementStepData.HogOrSag = "Sag";
            }
            else
            {
                incrementStepData.HogOrSag = "Hog";
            }

            noIterationsChiLoop = noIterationsChiLoop + 1;

            if (noIterationsChiLoop == 1)
            {
                incrementStepData.NeutralAxis = incrementalMethodMainData.zn;
            }
            else
            {
                incrementStepData.NeutralAxis = neutralAxisIterationData.z_NA;
            }

            incrementStepData.deltaChi = deltaChi;

            return true;
        }

        /// <summary>
        /// Curvature is cumulative. It adds the step stored on the record, which
        /// Start_new_increment copied from deltaChi. After n increments chi_i equals n * deltaChi.
        /// </summary>
        public static bool Increment_chi_i(ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref double chi_i, ref double deltaChi, IRuleService Service = null)
        {
            chi_i = chi_i + incrementStepData.deltaChi;
            incrementStepData.chi_i = chi_i;

            return true;
        }

        /// <summary>
        /// Resets the neutral axis search for a new curvature step. The bracketing flags, bounds
        /// and forces must be cleared here. Otherwise Adjust_neutral_axis would interpolate between
        /// bounds found at a different curvature.
        /// </summary>
        public static bool Initialize0bc29cbf_af90_4e8c_8e84_4e6798f5ad74(ref bool continueNeutralAxisLoop, ref int noIterationsNeutralAxisLoop, ref bool compressionLargest, ref double maxValueIteration, ref double minValueIteration, ref bool maxValueIsSet, ref bool minValueIsSet, ref double minForce, ref double maxForce, ref bool doLastRun, IRuleService Service = null)
        {
            compressionLargest = false;

            continueNeutralAxisLoop = true;
            noIterationsNeutralAxisLoop = 0;
            maxValueIteration = 0;
            minValueIteration = 0;
            maxValueIsSet = false;
            minValueIsSet = false;
            minForce = 0;
            maxForce = 0;
            doLastRun = false;

            return true;
        }

        /// <summary>
        /// Creates the record for one neutral axis trial and adds it to the list. Its force sums
        /// are zeroed because the element loop adds to them. The first trial of an increment uses
        /// the increment's starting axis. Later trials use the axis and step proposed by
        /// Adjust_neutral_axis in the previous pass.
        /// </summary>
        public static bool Start_new_iteration(ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.ListNeutralAxisIteration NeutralAxisIterationArray, ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref int noIterationsNeutralAxisLoop, ref double nextNeutralAxis, ref double na_increment, IRuleService Service = null)
        {
            noIterationsNeutralAxisLoop = noIterationsNeutralAxisLoop + 1;

            neutralAxisIterationData = new RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration();
            NeutralAxisIterationArray.Add(neutralAxisIterationData);

            neutralAxisIterationData.XPos = XPositionInmm;
            neutralAxisIterationData.i = noIterationsNeutralAxisLoop;
            neutralAxisIterationData.HogOrSag = incrementStepData.HogOrSag;
            neutralAxisIterationData.chi_i = incrementStepData.chi_i;

            //values below are expected to be set in the for-loop below during the next step of the calculations
            neutralAxisIterationData.compressionForce = 0;
            neutralAxisIterationData.tensionForce = 0;

            if (noIterationsNeutralAxisLoop == 1)
            {
                neutralAxisIterationData.z_NA = incrementStepData.NeutralAxis;
                neutralAxisIterationData.na_increment = 0; //not used in this iteration.
            }
            else
            {
                neutralAxisIterationData.z_NA = nextNeutralAxis;
                neutralAxisIterationData.na_increment = na_increment;
            }

            return true;
        }

        /// <summary>
        /// Copies the current direction, curvature and trial axis onto the shared element object.
        /// The element is the same instance every time, so these values are overwritten on each
        /// trial and on each increment.
        /// </summary>
        public static bool Set_values_on_element(ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, IRuleService Service = null)
        {
            element.HogOrSag = incrementStepData.HogOrSag;
            element.Chi_i = incrementStepData.chi_i;
            element.z_NA = neutralAxisIterationData.z_NA;

            return true;
        }

        /// <summary>
        /// The strain comes from the curvature and the element's distance from the trial neutral
        /// axis. It must be stored on the element before Calculate_stress, which reads the element.
        /// </summary>
        public static bool Calculate_strain(ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, IRuleService Service = null)
        {
            double epsilon_i;

            Rules.ElementStrain(incrementStepData.chi_i, neutralAxisIterationData.z_NA, element.z_i, out epsilon_i);

            element.Epsilon_i = epsilon_i;

            return true;
        }

        /// <summary>
        /// Girder elements skip the load end shortening curves, so their Sigma_i is not set here.
        /// The force and moment sums use whatever Sigma_i the element already holds.
        /// </summary>
        public static bool Calculate_stress(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, ref double sigma, IRuleService Service = null)
        {
            if (element.ElementType != CSRHMultiStepElementType.Girder)
            {
                Rules.LoadEndShorteningCurves(incrementalMethodMainData.E, incrementalMethodMainData.nu, element, out sigma);
                element.Sigma_i = sigma;
            }

            return true;
        }

        /// <summary>
        /// GetSpecialArea splits the element area into tension and compression parts about the
        /// trial axis. The axis is multiplied by 1000, the same factor by which cross-section
        /// coordinates are divided elsewhere. Each part is weighted by |Sigma_i|, so both force
        /// sums add magnitudes. Direction only enters through the sagging flag passed to
        /// GetSpecialArea.
        /// </summary>
        public static bool Calc_compression_and_tension_forces(ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref int hogZeroOrSagOne, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, ref double tensionArea, ref double compressionArea, IRuleService Service = null)
        {
            element.GetSpecialArea(hogZeroOrSagOne == 1, neutralAxisIterationData.z_NA * 1000.0, ref tensionArea, ref compressionArea);

            neutralAxisIterationData.compressionForce = neutralAxisIterationData.compressionForce + compressionArea * System.Math.Abs(element.Sigma_i);
            neutralAxisIterationData.tensionForce = neutralAxisIterationData.tensionForce + tensionArea * System.Math.Abs(element.Sigma_i);

            return true;
        }

        /// <summary>
        /// Each element is cloned because the original is changed again on the next trial. Without
        /// the clone every entry would show the last state. The list gains one entry per element
        /// for every neutral axis trial of every increment in both directions.
        /// </summary>
        public static bool Add_element_to_CapacityModelResults(ref bool writeCapacityModelResults, ref ListMultiStepElement CapacityModelResults, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement cloneElement, IRuleService Service = null)
        {
            if (writeCapacityModelResults)
            {
                cloneElement = element.CloneMultiStepElement();
                CapacityModelResults.Add(cloneElement);
            }

            return true;
        }

        /// <summary>
        /// totalForce is compression minus tension. Adjust_neutral_axis uses only its magnitude,
        /// together with compressionLargest, which records which side dominates.
        /// </summary>
        public static bool Calc_totalForce(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref double chi_i, ref bool compressionLargest, ref bool doLastRun, ref int hogZeroOrSagOne, ref string condition, IRuleService Service = null)
        {
            neutralAxisIterationData.totalForce = neutralAxisIterationData.compressionForce - neutralAxisIterationData.tensionForce;

            if (System.Math.Abs(neutralAxisIterationData.compressionForce) > System.Math.Abs(neutralAxisIterationData.tensionForce))
            {
                compressionLargest = true;
            }
            else
            {
                compressionLargest = false;
            }

            return true;
        }

        /// <summary>
        /// Brackets the balanced axis between a bound where one force side dominates and a bound
        /// where the other side dominates. Until both bounds exist, the axis moves by 0.5 in the
        /// direction that reduces the dominant side. Which side counts as min or max swaps between
        /// sagging and hogging.
        /// </summary>
        public static bool Adjust_neutral_axis(ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref bool compressionLargest, ref double nextNeutralAxis, ref double na_increment, ref double maxValueIteration, ref double minValueIteration, ref bool maxValueIsSet, ref bool minValueIsSet, ref double minForce, ref double maxForce, ref int hogZeroOrSagOne, IRuleService Service = null)
        {
            if (hogZeroOrSagOne == 1)
            {
                if (compressionLargest)
                {
                    minValueIsSet = true;
                    minValueIteration = neutralAxisIterationData.z_NA;
                    nextNeutralAxis = neutralAxisIterationData.z_NA + 0.5;
                    minForce = System.Math.Abs(neutralAxisIterationData.totalForce);
                }
                else
                {
                    maxValueIsSet = true;
                    maxValueIteration = neutralAxisIterationData.z_NA;
                    nextNeutralAxis = neutralAxisIterationData.z_NA - 0.5;
                    maxForce = System.Math.Abs(neutralAxisIterationData.totalForce);
                }
            }
            else
            {
                if (compressionLargest)
                {
                    maxValueIsSet = true;
                    maxValueIteration = neutralAxisIterationData.z_NA;
                    nextNeutralAxis = neutralAxisIterationData.z_NA - 0.5;
                    maxForce = System.Math.Abs(neutralAxisIterationData.totalForce);
                }
                else
                {
                    minValueIsSet = true;
                    minValueIteration = neutralAxisIterationData.z_NA;
                    nextNeutralAxis = neutralAxisIterationData.z_NA + 0.5;
                    minForce = System.Math.Abs(neutralAxisIterationData.totalForce);
                }
            }

            // Once both bounds exist, the next axis is interpolated, weighted by the imbalance
            // magnitudes. For example, a min bound of 10.0 with force 300 and a max bound of 10.5
            // with force 100 give 10.0 + 0.75 * 0.5 = 10.375. Every new trial replaces one bound,
            // so the bracket keeps narrowing.
            if (maxValueIsSet & minValueIsSet)
            {
                nextNeutralAxis = minValueIteration + (minForce / (minForce + maxForce)) * (maxValueIteration - minValueIteration);
            }

            // na_increment is the change just proposed. Its size is the convergence measure tested
            // against delta2.
            na_increment = nextNeutralAxis - neutralAxisIterationData.z_NA;

            return true;
        }

        /// <summary>
        /// The doLastRun flag is checked before it is set. When the step first falls below delta2,
        /// one more trial therefore runs at the refined axis, and that trial ends the loop. The
        /// last trial's forces and axis are the ones used for the moment.
        /// </summary>
        public static bool Evaluate_loop3993d9dd_95fb_4d7f_b730_f17b0a376d1e(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref bool continueNeutralAxisLoop, ref double nextNeutralAxis, ref double na_increment, ref bool doLastRun, IRuleService Service = null)
        {
            if (doLastRun)
            {
                continueNeutralAxisLoop = false;
            }

            if (System.Math.Abs(na_increment) < incrementalMethodMainData.delta2)
            {
                doLastRun = true;
            }

            // The iteration number i is set in Start_new_iteration, so the loop ends with a fatal
            // error after the 501st trial. The moment is still computed from that last trial.
            if (neutralAxisIterationData.i > 500)
            {
                ErrorList.FatalError("Method for determining neutral axis did not converge after 500 iterations. Current neutral axis: " + nextNeutralAxis.ToString(), "");
                continueNeutralAxisLoop = false;
            }

            return true;
        }

        /// <summary>
        /// Adds the magnitude of this element's moment contribution, scaled by 0.1, about the
        /// converged axis. Mu is summed on the record from Start_new_increment, and this method
        /// adds to it once for each element.
        /// </summary>
        public static bool Calculate_moment(ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element, IRuleService Service = null)
        {
            incrementStepData.Mu = incrementStepData.Mu + 0.1 * System.Math.Abs(element.Sigma_i * element.AreaTotalMu * (element.z_i - neutralAxisIterationData.z_NA));

            return true;
        }

        public static bool Get_Max_mu(ref double Mu_max_hog, ref double Mu_max_sag, ref RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData, ref bool maxMuIsFound, ref int hogZeroOrSagOne, IRuleService Service = null)
        {
            // A peak is recognised the first time |Mu| no longer rises above the running maximum
            // for this direction. Mu_max_hog and Mu_max_sag keep the largest value seen. They
            // start at 0, so the first increment flags a peak only if its moment is zero.
            if (hogZeroOrSagOne == 0)
            {
                if (Mu_max_hog >= System.Math.Abs(incrementStepData.Mu))
                {
                    maxMuIsFound = true;
                }

                Mu_max_hog = System.Math.Max(Mu_max_hog, System.Math.Abs(incrementStepData.Mu));
            }
            else
            {
                if (Mu_max_sag >= System.Math.Abs(incrementStepData.Mu))
                {
                    maxMuIsFound = true;
                }

                Mu_max_sag = System.Math.Max(Mu_max_sag, System.Math.Abs(incrementStepData.Mu));
            }

            return true;
        }

        public static bool Evaluate_looping(ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref double chi_i, ref bool maxMuIsFound, ref bool continueChiLoop, ref double chiLoopTerminationCriteria, IRuleService Service = null)
        {
            // Stops only when curvature has passed the current limit and the moment has already
            // stopped rising. Otherwise the limit grows by 0.5 * chi_F each time, with no upper
            // bound. For example, chi_F = 1e-4 gives limits of 1e-4, 1.5e-4, 2e-4 and so on until
            // a moment that does not rise is seen.
            if (System.Math.Abs(chi_i) >= chiLoopTerminationCriteria)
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

            return true;
        }

        /// <summary>
        /// Runs once per direction after the curvature loop. If the loop ended without a peak, an
        /// error is logged naming the analysis type and the direction.
        /// </summary>
        public static bool Give_error_message_if_max_Mu_was_not_found(ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string AnalysisTypeString, ref bool maxMuIsFound, ref int hogZeroOrSagOne, ref string condition, IRuleService Service = null)
        {
            if (!maxMuIsFound)
            {
                if (hogZeroOrSagOne == 0)
                {
                    condition = AnalysisTypeString + ", hogging.";
                }
                else
                {
                    condition = AnalysisTypeString + ", sagging.";
                }
                ErrorList.AddError("Mu were not found for " + condition, "");
            }

            return true;
        }

        /// <summary>
        /// Copies both maxima into the output pair for the current analysis type. An analysis type
        /// outside Intact, Collision and Grounding leaves all six outputs unchanged.
        /// </summary>
        public static bool Set_max_Mu(ref double Mu_max_hog, ref double Mu_max_sag, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, IRuleService Service = null)
        {
            if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Intact)
            {
                Mu_max_hog_intact = Mu_max_hog;
                Mu_max_sag_intact = Mu_max_sag;
            }
            else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Collision)
            {
                Mu_max_hog_collision = Mu_max_hog;
                Mu_max_sag_collision = Mu_max_sag;
            }
            else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
            {
                Mu_max_hog_grounding = Mu_max_hog;
                Mu_max_sag_grounding = Mu_max_sag;
            }

            return true;
        }

        public static bool Write__Finished_calculations_(IRuleService Service = null)
        {
            Console.WriteLine("Finished incremental-iterative method");

            return true;
        }

        /// <summary>
        /// Runs the whole method for one cross section. It sets up the main data, moduli, chi_F and
        /// the curvature step, then runs hogging and sagging in turn. Each direction steps the
        /// curvature, iterates the neutral axis to balance, and sums the moment, until a peak is
        /// found past the stop limit. Results are then stored and written to HDF5.
        /// </summary>
        public static bool RunLinkCompiled(ref double Mu_max_hog, ref double Mu_max_sag, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.MELVENIX_RV5.IncrementalMethodMainData incrementalMethodMainData, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double areaCapacityModels, ref double areaHullGirderCalc, ref Ship theShip, ref MCrossSection crossSection, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref ListMultiStepElement capacityModelArray, ref string AnalysisTypeString, ref string HDF5Path, ref double totalIntactArea, ref RuleInterfaces.MELVENIX_RV5.DamageArea worstDamage, ref bool writeCapacityModelResults, IRuleService Service = null)
        {
            // Falls back to the shared service when the caller passes none. Every helper below is
            // then called with a non-null Service.
            Service ??= GlobalService;

            #region prepare

            //locals needed for loop
            RuleInterfaces.MELVENIX_RV5.ListIncrementHistory IncrementHistoryArray = null;
            RuleInterfaces.MELVENIX_RV5.ListNeutralAxisIteration NeutralAxisIterationArray = null;
            ListMultiStepElement CapacityModelResults = null;
            RuleInterfaces.MELVENIX_RV5.IncrementHistory incrementStepData = null;
            RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration neutralAxisIterationData = null;
            double chi_i = 0d;
            bool continueChiLoop = false;
            int noIterationsChiLoop = 0;
            bool maxMuIsFound = false;
            double deltaChi = 0d;
            bool continueNeutralAxisLoop = false;
            int hogZeroOrSagOne;
            int noIterationsNeutralAxisLoop = 0;
            bool compressionLargest = false;
            double maxValueIteration = 0d, minValueIteration = 0d;
            bool maxValueIsSet = false, minValueIsSet = false;
            double minForce = 0d, maxForce = 0d;
            bool doLastRun = false;
            double nextNeutralAxis = 0d;
            double na_increment = 0d;

            double chiLoopTerminationCriteria = 0d;
            double sigma;
            double tensionArea, compressionArea;
            GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement cloneElement;

            double temp1 = 0d;
            double minYield = 0d;
            double z_deckCorner = 0d, y_deckCorner = 0d;
            MMinMax minMax = null;
            double V_D = 0d, Z_B_n50 = 0d, Z_D_n50 = 0d;
            double diffArea = 0d, totalGroundingArea = 0d;

            bool success = false;
            string warningString = "";
            string condition;
            #endregion prepare

            // The preparation order matters. R_eH must exist before chi_F and deltaChi, and z_D
            // and the section moduli must exist before chi_F and deltaChi are computed.
            Initialize_main_parameters(ref Mu_max_hog, ref Mu_max_sag, ref IncrementHistoryArray, ref NeutralAxisIterationArray, ref CapacityModelResults, Service);

            Get_ReH_for_the_deck(ref incrementalMethodMainData, ref ErrorList, ref theShip, ref crossSection, ref minYield, Service);

            Set_parameters(ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref AnalysisTypeString, ref totalIntactArea, ref worstDamage, ref diffArea, ref totalGroundingArea, Service);

            Calc_sectional_modulus(ref incrementalMethodMainData, ref ErrorList, ref theShip, ref crossSection, ref V_D, ref Z_B_n50, ref Z_D_n50, ref minMax, ref y_deckCorner, ref z_deckCorner, ref success, ref warningString, Service);

            Calculate_chi_F(ref incrementalMethodMainData, ref Z_B_n50, ref Z_D_n50, Service);

            Calculate_deltaChi(ref incrementalMethodMainData, ref temp1, ref deltaChi, Service);
#line 162 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
            // Builds the list of direction codes: 0 for hogging and 1 for sagging. The outer loop
            // therefore always runs hogging first and then sagging.
            TaskStarted("e9568785-0611-4105-bdc4-ee3582b37968");
            ListInt sign_Array = new ListInt();

            for (int i = 0; i <= 1; ++i)
            {
                sign_Array.Add(i);
            }
            TaskCompleted("e9568785-0611-4105-bdc4-ee3582b37968");
            #line default
            #line hidden
            System.Int32 LOOPVARIABLE1;
#line hidden
#line 163 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
            // hogZeroOrSagOne counts through sign_Array, and indX is the value read from it. The
            // helpers receive indX as the direction flag.
            for (LOOPVARIABLE1 = sign_Array.Count, hogZeroOrSagOne = 0; hogZeroOrSagOne < LOOPVARIABLE1; hogZeroOrSagOne++)
            {
                System.Int32 indX = 0;
#line default
#line hidden
#line 164 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                indX = sign_Array[hogZeroOrSagOne];
                condition = "";
                #region increment stepwise the angle of the cross section chi
                // Resets the curvature, counters and stop limit for this direction. Mu_max_hog and
                // Mu_max_sag are not reset here, so each keeps its own direction's maximum.
                Initialize(ref incrementalMethodMainData, ref chi_i, ref noIterationsChiLoop, ref maxMuIsFound, ref continueChiLoop, ref chiLoopTerminationCriteria, Service);

                Change_sign_of_increment_for_sagging(ref deltaChi, ref indX, Service);
#line 177 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                // Each pass is one curvature increment. Evaluate_looping clears continueChiLoop
                // only after the curvature has reached the stop limit and the moment has stopped
                // rising.
                while (continueChiLoop)
                {
                    Start_new_increment(ref XPositionInmm, ref incrementalMethodMainData, ref IncrementHistoryArray, ref incrementStepData, ref neutralAxisIterationData, ref noIterationsChiLoop, ref deltaChi, ref indX, Service);

                    Increment_chi_i(ref incrementStepData, ref chi_i, ref deltaChi, Service);

                    #region determine the neutral axis
                    // Must run before the neutral axis loop of every increment so that no bracket
                    // from the previous curvature carries over.
                    Initialize0bc29cbf_af90_4e8c_8e84_4e6798f5ad74(ref continueNeutralAxisLoop, ref noIterationsNeutralAxisLoop, ref compressionLargest, ref maxValueIteration, ref minValueIteration, ref maxValueIsSet, ref minValueIsSet, ref minForce, ref maxForce, ref doLastRun, Service);
#line 211 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                    while (continueNeutralAxisLoop)
                    {
                        Start_new_iteration(ref XPositionInmm, ref NeutralAxisIterationArray, ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref noIterationsNeutralAxisLoop, ref nextNeutralAxis, ref na_increment, Service);
                        System.Int32 LOOPVARIABLE2, elementIndex;
#line default
#line hidden
#line 220 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                        // Sweeps every capacity-model element for the current trial axis. Each
                        // element goes through copy, strain, stress, force accumulation and
                        // optional snapshot, in that order, because every step reads what the
                        // previous one stored.
                        for (LOOPVARIABLE2 = capacityModelArray.Count, elementIndex = 0; elementIndex < LOOPVARIABLE2; elementIndex++)
                        {
                            GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element = capacityModelArray[elementIndex];
                            sigma = 0d;
                            tensionArea = 0d;
                            compressionArea = 0d;
                            cloneElement = null; //just to have an initial value

                            Set_values_on_element(ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref element, Service);

                            Calculate_strain(ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref element, Service);

                            Calculate_stress(ref incrementalMethodMainData, ref element, ref sigma, Service);

                            Calc_compression_and_tension_forces(ref neutralAxisIterationData, ref indX, ref element, ref tensionArea, ref compressionArea, Service);

                            Add_element_to_CapacityModelResults(ref writeCapacityModelResults, ref CapacityModelResults, ref element, ref cloneElement, Service);
                        }
                        // These three calls run after the element sweep because they need the
                        // completed force sums. Adjust_neutral_axis writes nextNeutralAxis and
                        // na_increment, which both Start_new_iteration and the loop check read.
                        Calc_totalForce(ref incrementalMethodMainData, ref ErrorList, ref incrementStepData, ref neutralAxisIterationData, ref chi_i, ref compressionLargest, ref doLastRun, ref indX, ref condition, Service);

                        Adjust_neutral_axis(ref neutralAxisIterationData, ref compressionLargest, ref nextNeutralAxis, ref na_increment, ref maxValueIteration, ref minValueIteration, ref maxValueIsSet, ref minValueIsSet, ref minForce, ref maxForce, ref indX, Service);

                        Evaluate_loop3993d9dd_95fb_4d7f_b730_f17b0a376d1e(ref incrementalMethodMainData, ref ErrorList, ref neutralAxisIterationData, ref continueNeutralAxisLoop, ref nextNeutralAxis, ref na_increment, ref doLastRun, Service);
                    }
                    #endregion determine the neutral axis

                    #region calculate the moment
                    System.Int32 LOOPVARIABLE3, momentElementIndex;
#line default
#line hidden
#line 278 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                    // The moment sum uses the Sigma_i values and the z_NA left by the last neutral
                    // axis trial, so it must come after that loop has finished.
                    for (LOOPVARIABLE3 = capacityModelArray.Count, momentElementIndex = 0; momentElementIndex < LOOPVARIABLE3; momentElementIndex++)
                    {
                        GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElement element = capacityModelArray[momentElementIndex];
#line default
#line hidden
#line 279 "CDNV_RV5_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.rul"
                        Calculate_moment(ref incrementStepData, ref neutralAxisIterationData, ref element, Service);
                    }
                    #endregion calculate the moment

                    #region update max for this loop and check if it can stop
                    // The moment of this increment must be complete before it is compared with the
                    // running maximum. Evaluate_looping then reads the maxMuIsFound flag set here.
                    Get_Max_mu(ref Mu_max_hog, ref Mu_max_sag, ref incrementStepData, ref maxMuIsFound, ref indX, Service);

                    Evaluate_looping(ref incrementalMethodMainData, ref chi_i, ref maxMuIsFound, ref continueChiLoop, ref chiLoopTerminationCriteria, Service);
                    #endregion update max for this loop and check if it can stop
                }
                #endregion increment stepwise the angle of the cross section chi

                Give_error_message_if_max_Mu_was_not_found(ref ErrorList, ref AnalysisTypeString, ref maxMuIsFound, ref indX, ref condition, Service);
            }
            // Called once after both directions, when Mu_max_hog and Mu_max_sag both hold their
            // final values.
            Set_max_Mu(ref Mu_max_hog, ref Mu_max_sag, ref incrementalMethodMainData, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, Service);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCALCONTEXT1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            // Each writer gets a context whose keys match the names given in its settings. Rows
            // are replaced by key on the XPositionInmm column, so a rerun at the same position
            // overwrites the earlier rows for that position.
            LOCALCONTEXT1["HDF5Path"] = (object)HDF5Path;
            LOCALCONTEXT1["fatHdf5Group"] = (object)fatHdf5Group;
            LOCALCONTEXT1["IncrementHistoryArray"] = (object)IncrementHistoryArray;
            LOCALCONTEXT1["XPositionInmm"] = (object)XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "fatHdf5Group", HDF5Table = "IncrementHistory", ItemArrayName = "IncrementHistoryArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IncrementHistory", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplaceRowsByKey }.Execute(null, LOCALCONTEXT1);
            GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCALCONTEXT2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            LOCALCONTEXT2["HDF5Path"] = (object)HDF5Path;
            LOCALCONTEXT2["fatHdf5Group"] = (object)fatHdf5Group;
            LOCALCONTEXT2["NeutralAxisIterationArray"] = (object)NeutralAxisIterationArray;
            LOCALCONTEXT2["XPositionInmm"] = (object)XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "fatHdf5Group", HDF5Table = "NeutralAxisIteration", ItemArrayName = "NeutralAxisIterationArray", ItemType = "RuleInterfaces.MELVENIX_RV5.NeutralAxisIteration", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplaceRowsByKey }.Execute(null, LOCALCONTEXT2);
            #region writing HDF5 files containing increment history and neutral axis, and writing additional resutls (if specified)
            // Per-element snapshots are written only when requested, matching
            // Add_element_to_CapacityModelResults, which leaves the list empty otherwise.
            if (writeCapacityModelResults)
            {
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext LOCALCONTEXT3 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                LOCALCONTEXT3["HDF5Path"] = (object)HDF5Path;
                LOCALCONTEXT3["fatHdf5Group"] = (object)fatHdf5Group;
                LOCALCONTEXT3["CapacityModelResults"] = (object)CapacityModelResults;
                LOCALCONTEXT3["XPositionInmm"] = (object)XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5() { HDF5Group = "fatHdf5Group", HDF5Table = "CapacityModelResults", ItemArrayName = "CapacityModelResults", ItemType = "GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElementInterface", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = GALDALOR.ShipRules.Common.HDF5Mode.ReplaceRowsByKey }.Execute(null, LOCALCONTEXT3);
            }
            #endregion writing HDF5 files containing increment history and neutral axis, and writing additional resutls (if specified)

            Write__Finished_calculations_(Service);

            return true;
        }
    }
}
#line hidden
