/*
 * Searches for the factor by which one stiffener end's Ka and Kb stress factors can be scaled so
 * that the fatigue life at one hot spot meets the target life T_DF. The scaled values are returned
 * as Ka_permissible and Kb_permissible. RunLinkCompiled first saves the stiffener's four
 * end-connection K factors. Each loop pass then writes scaled factors onto the aft end (hot spot
 * 1) or the forward end (any other index), reruns the hot-spot fatigue analysis, reads the
 * resulting life and narrows a lower/upper bracket on the factor. The loop stops within 1 % of
 * T_DF or after 21 passes, and the saved K factors are then written back.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting;

public class CDNV_RV5_Fatigue_FindPermissibleKfactors : TaskDiagramBase
{
    // Call this from code to be able to use the API.
    public static AllRuleBases Rules => AllRuleBases.Instance;

    #region DiagramNodes

    // BEGIN DiagramNode: Parameters
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Parameters(ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, IRuleService Service = null)
    {
        // Set parameters
        {
            // Both bracket bounds start unset; Handle_K_factors then sets exactly one of them to
            // 1.0, depending on whether the input life exceeds T_DF.
            adjustmentMaxSet = false;
            adjustmentMinSet = false;
            // A previous factor of 1.0 makes the first Adjust_K_factors step scale the unmodified
            // Ka_existing and Kb_existing by the cube-root ratio alone.
            adjustmentFactorPrevious = 1.0;
        }
        return true;
    }
    // END DiagramNode: Parameters

    // BEGIN DiagramNode: Handle K factors
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Handle_K_factors929f81d6_6f7a_4268_9265_b0c058cea020(ref MStiffener theStiffener, ref double T_DF, ref double T_F, ref double adjustmentMax, ref double adjustmentMin, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref double Ka_aft_Org, ref double Ka_fwd_Org, ref double Kb_aft_Org, ref double Kb_fwd_Org, ref bool continueRun, ref int counter, IRuleService Service = null)
    {
        // Handle K-factors in current stiffener. They should be reset for each call.
        {
            // The originals are captured before any adjustment so that Reset_K_factors can restore
            // them after the loop; the aft end keeps its values in the _2 fields and the forward
            // end in the _1 fields.
            Ka_aft_Org = theStiffener.EndConnectionAft.Ka_2;
            Kb_aft_Org = theStiffener.EndConnectionAft.Kb_2;

            Ka_fwd_Org = theStiffener.EndConnectionFwd.Ka_1;
            Kb_fwd_Org = theStiffener.EndConnectionFwd.Kb_1;

            // A factor of 1.0 is the current state. If the life already exceeds the target, no
            // scaling is still acceptable, so 1.0 is a lower bound; otherwise, including T_F equal
            // to T_DF, 1.0 is an upper bound. Example: T_F = 40 and T_DF = 25 give adjustmentMin =
            // 1.0.
            if (T_F > T_DF)
            {
                adjustmentMinSet = true;
                adjustmentMin = 1.0;
            }
            else
            {
                adjustmentMaxSet = true;
                adjustmentMax = 1.0;
            }

            continueRun = true;
            counter = 0;

            // Check if do not calculate due to errors in input.
            // In this case, give a message in output window.
            if (double.IsNaN(T_F) || double.IsInfinity(T_F) || T_F < MConst.TOLERANCE)
            {
                // A NaN, infinite or near-zero life would make the ratio T_F / T_DF meaningless,
                // so the loop is skipped. Ka_permissible and Kb_permissible then keep whatever the
                // caller passed in, while the K factors are still restored afterwards.
                continueRun = false;
                System.Console.WriteLine("Do not calculate permissible K-factor due to error in input. T_F = " + T_F);
            }
        }
        return true;
    }
    // END DiagramNode: Handle K factors

    // BEGIN DiagramNode: Reset parameters
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Reset_parameters(ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResults, ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray, ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref bool stiffenerOk, IRuleService Service = null)
    {
        // Reset parameters that are "out" for rule COM call.
        {
            // Every pass hands the hot-spot analysis freshly built result containers instead of
            // the ones filled on the previous pass, and stiffenerOk restarts as false.
            stiffenerFinalResults = new StiffenerFinalResults();
            hotSpotGeneral = new HotSpotGeneral();
            conversionStiffenerResult = new ConversionStiffenerResults();
            hotSpotGeneralArray = new ListHotSpotGeneral();
            hotSpotLoadCondArray = new ListHotSpotLoadCondition();
            pressureDataArray = new ListPressureData();
            hotSpotLoadCaseArray = new ListHotSpotLoadCase();
            stiffenerOk = false;
        }
        return true;
    }
    // END DiagramNode: Reset parameters

    // BEGIN DiagramNode: Set input parameters
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Set_input_parameters(ref FatigueStiffener fatStiffener, ref double corrosionFraction, ref double corrosionFractionCopy, ref FatigueStiffener fatStiffenerCopy, IRuleService Service = null)
    {
        // Set input parameters to COM function.
        {
            corrosionFractionCopy = corrosionFraction;
            fatStiffenerCopy = fatStiffener;
        }
        return true;
    }
    // END DiagramNode: Set input parameters

    // BEGIN DiagramNode: Adjust K factors
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Adjust_K_factors(ref int hotSpotIndex, ref MStiffener theStiffener, ref double T_DF, ref double T_F, ref double Ka_existing, ref double Kb_existing, ref double Ka_permissible, ref double Kb_permissible, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref double adjustmentFactor, IRuleService Service = null)
    {
        // Adjust the Ka and Kb adjustmentFactor for the Ka_existing and Kb_existing of each stiffener displacement to get a value that begins to converge.
        {
            // The step multiplies the previous factor by the cube root of the life ratio; writing
            // 1.0 / 3 keeps this out of integer division, where 1 / 3 would be 0. Example: on the
            // first pass, T_F = 40 and T_DF = 25 give 1.6^(1/3) ≈ 1.170, times 1.0 = 1.170. If the
            // next analysis returns 22, the next step is 0.88^(1/3) ≈ 0.958 times 1.170 ≈ 1.121.
            adjustmentFactor = System.Math.Pow(T_F / T_DF, 1.0 / 3);
            adjustmentFactor = adjustmentFactor * adjustmentFactorPrevious;

            // A step that leaves the bracket is corrected. With both bounds known, it is replaced
            // by their midpoint (bisection). With only one bound known, it is moved one whole unit
            // past that bound. Example: adjustmentMax = 1.170 with no lower bound, and a step
            // giving 1.3, becomes 0.3.
            if (adjustmentMaxSet)
            {
                if (adjustmentFactor > adjustmentMax)
                {
                    if (adjustmentMinSet)
                    {
                        adjustmentFactor = (adjustmentMax + adjustmentMin) / 2.0;
                    }
                    else
                    {
                        adjustmentFactor = adjustmentFactor - 1.0;
                    }
                }
                else if (adjustmentMinSet)
                {
                    // Both bounds are known and the step fell below the lower one, so bisection
                    // takes over here as well.
                    if (adjustmentFactor < adjustmentMin)
                    {
                        adjustmentFactor = (adjustmentMax + adjustmentMin) / 2.0;
                    }
                }
            }
            else
            {
                // Only a lower bound is known and the step fell below it, so the factor jumps one
                // unit above it; for example, min 1.0 and a step of 0.9 give 2.0.
                if (adjustmentMinSet && adjustmentFactor < adjustmentMin)
                {
                    adjustmentFactor = adjustmentMin + 1.0;
                }
            }

            // The scaled factors are applied to Ka_existing and Kb_existing, not to the saved
            // originals, and are written onto the same stiffener object that the next node passes
            // to the hot-spot analysis.
            if (hotSpotIndex == 1)
            {
                theStiffener.EndConnectionAft.Ka_2 = adjustmentFactor * Ka_existing;
                theStiffener.EndConnectionAft.Kb_2 = adjustmentFactor * Kb_existing;
            }
            else
            {
                theStiffener.EndConnectionFwd.Ka_1 = adjustmentFactor * Ka_existing;
                theStiffener.EndConnectionFwd.Kb_1 = adjustmentFactor * Kb_existing;
            }

            // These outputs are overwritten on every pass, so after the loop they hold the last
            // factor tried, whether or not the search converged.
            Ka_permissible = adjustmentFactor * Ka_existing;
            Kb_permissible = adjustmentFactor * Kb_existing;
        }
        return true;
    }
    // END DiagramNode: Adjust K factors

    // BEGIN DiagramNode: Call C#-rule CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot (190001)
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Call_CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot_190001(ref Ship theShip, ref int hotSpotIndex, ref MStiffener theStiffener, ref MCrossSection crossSection, ref FatigueStiffener fatStiffener, ref RuleErrorList ErrorList, ref double corrosionFraction, ref string RelDispId, ref double XPositionInmm, ref string XPosition, ref double xPosTBHDInmm, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref ComApiUtilCommand comAPI, ref bool isRelativeDisplacementEstimated, ref double z_b1, ref double z_b2, ref double b, ref double T_DF, ref PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref double XPositionFirstAft, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray, ref RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray, ref RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray, ref bool stiffenerOk, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResult, IRuleService Service = null)
    {
        // Call Fatigue analysis rule.
        CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot.RunLinkCompiled(ref theShip, ref hotSpotIndex, ref theStiffener, ref crossSection, ref fatStiffener, ref stiffenerFinalResult, ref hotSpotGeneral, ref stiffenerOk, ref ErrorList, ref hotSpotGeneralArray, ref corrosionFraction, ref RelDispId, ref XPositionInmm, ref XPosition, ref xPosTBHDInmm, ref conversionStiffenerResult, ref fatGlobalData, ref fwdFatigueGlobalData, ref aftFatigueGlobalData, ref hotSpotLoadCaseArray, ref pressureDataArray, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref comAPI, ref isRelativeDisplacementEstimated, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref z_b1, ref z_b2, ref b, ref T_DF, ref hotSpotLoadCondArray, ref XPositionFirstAft, ref FatigueLoadCaseList, Service: Service);
        return true;
    }
    // END DiagramNode: Call C#-rule CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot (190001)

    // BEGIN DiagramNode: Evaluate run
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Evaluate_run(ref Ship theShip, ref int hotSpotIndex, ref double T_DF, ref double T_F, ref RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResults, ref RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult, ref double adjustmentMax, ref double adjustmentMin, ref double adjustmentFactorPrevious, ref bool adjustmentMaxSet, ref bool adjustmentMinSet, ref bool continueRun, ref int counter, ref double adjustmentFactor, ref double diff, IRuleService Service = null)
    {
        // Evaluate the stiffener and set new parameters for next iteration.
        {
            // When both rule flags hold, the life is taken from the conversion results; otherwise
            // it comes from the final results. Each source has one life field per hot spot, chosen
            // by the same index test as in Adjust_K_factors.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && theShip.ApplicableRules.IsConversion)
            {
                // For 'Full Operating Conversion' and 'Partial Conversion' have to use this value.
                if (hotSpotIndex == 1)
                {
                    T_F = conversionStiffenerResult.T_F_HS1;
                }
                else
                {
                    T_F = conversionStiffenerResult.T_F_HS2;
                }
            }
            else
            {
                if (hotSpotIndex == 1)
                {
                    T_F = stiffenerFinalResults.T_F_HS1;
                }
                else
                {
                    T_F = stiffenerFinalResults.T_F_HS2;
                }
            }

            // A factor whose life still exceeds T_DF is feasible and can only raise the lower
            // bound (Max keeps the largest). A factor whose life is at or below T_DF can only
            // lower the upper bound. Example: factor 1.170 giving a life of 22 against 25 sets
            // adjustmentMax = 1.170.
            if (T_F > T_DF)
            {
                if (!adjustmentMinSet)
                {
                    adjustmentMinSet = true;
                    adjustmentMin = adjustmentFactor;
                }
                else
                {
                    adjustmentMin = System.Math.Max(adjustmentMin, adjustmentFactor);
                }
            }
            else
            {
                if (!adjustmentMaxSet)
                {
                    adjustmentMax = adjustmentFactor;
                    adjustmentMaxSet = true;
                }
                else
                {
                    adjustmentMax = System.Math.Min(adjustmentFactor, adjustmentMax);
                }
            }

            // The next Adjust_K_factors call multiplies from this value, so each cube-root step is
            // relative to the last factor tried, not to 1.0.
            adjustmentFactorPrevious = adjustmentFactor;

            counter = counter + 1;
            // The difference is a percentage of the target. With T_DF = 25, a life of 24.9 gives
            // 0.4 and stops the loop, while 22 gives 12 and continues.
            diff = ((T_DF - T_F) / T_DF) * 100.0;

            if (System.Math.Abs(diff) < 1.0)
            {
                continueRun = false;
            }

            // Check max iterations
            if (counter > 20)
            {
                // The counter starts at 0 and is incremented before this test, so this stop comes
                // after the 21st analysis. The last factor and the permissible values stay as they
                // are.
                System.Console.WriteLine("Did not converge");
                continueRun = false;
            }
        }
        return true;
    }
    // END DiagramNode: Evaluate run

    // BEGIN DiagramNode: Reset K factors
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Reset_K_factors(ref MStiffener theStiffener, ref double Ka_aft_Org, ref double Ka_fwd_Org, ref double Kb_aft_Org, ref double Kb_fwd_Org, IRuleService Service = null)
    {
        // Reset the K factors in the current stiffener.
        {
            // Writes back the values captured in Handle_K_factors. Because this runs after the
            // loop, including when the input check skipped the loop, the search leaves these four
            // end-connection factors as it found them.
            theStiffener.EndConnectionAft.Ka_2 = Ka_aft_Org;
            theStiffener.EndConnectionAft.Kb_2 = Kb_aft_Org;

            theStiffener.EndConnectionFwd.Ka_1 = Ka_fwd_Org;
            theStiffener.EndConnectionFwd.Kb_1 = Kb_fwd_Org;
        }
        return true;
    }
    // END DiagramNode: Reset K factors

    #endregion

    public static bool RunLinkCompiled(ref Ship theShip, ref int hotSpotIndex, ref MStiffener theStiffener, ref MCrossSection crossSection, ref FatigueStiffener fatStiffener, ref RuleErrorList ErrorList, ref double corrosionFraction, ref string RelDispId, ref double XPositionInmm, ref string XPosition, ref double xPosTBHDInmm, ref RuleInterfaces.MELVENIX_RV5.GlobalData fatGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData fwdFatigueGlobalData, ref RuleInterfaces.MELVENIX_RV5.GlobalData aftFatigueGlobalData, ref double ScalingFactor_Sag_M_w, ref double ScalingFactor_Hog_M_w, ref ComApiUtilCommand comAPI, ref bool isRelativeDisplacementEstimated, ref double z_b1, ref double z_b2, ref double b, ref double T_DF, ref PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsAft, ref PrescriptiveRelativeDeflections prescriptiveRelativeDeflectionsForward, ref double XPositionFirstAft, ref RuleInterfaces.MELVENIX_RV5.ListEnumCSRHFatLoadCases FatigueLoadCaseList, ref double T_F, ref double Ka_existing, ref double Kb_existing, ref double Ka_permissible, ref double Kb_permissible, IRuleService Service = null)
    {
        // Falls back to GlobalService when the caller passes no service, and every node below
        // receives this one instance.
        Service ??= GlobalService;

        // Variables
        RuleInterfaces.MELVENIX_RV5.StiffenerFinalResults stiffenerFinalResults = null;
        // Locals are shared by ref across the node calls; the bracket state and counter must
        // persist across loop passes, so they are declared outside the loop.
        RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral = null;
        RuleInterfaces.MELVENIX_RV5.ConversionStiffenerResults conversionStiffenerResult = null;
        RuleInterfaces.MELVENIX_RV5.ListHotSpotGeneral hotSpotGeneralArray = null;
        RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCondition hotSpotLoadCondArray = null;
        RuleInterfaces.MELVENIX_RV5.ListPressureData pressureDataArray = null;
        RuleInterfaces.MELVENIX_RV5.ListHotSpotLoadCase hotSpotLoadCaseArray = null;
        bool stiffenerOk = false;
        double corrosionFractionCopy = 0;
        FatigueStiffener fatStiffenerCopy = null;
        double adjustmentFactor = 0;
        double adjustmentMax = 0;
        double adjustmentMin = 0;
        bool adjustmentMaxSet = false;
        bool adjustmentMinSet = false;
        double Ka_aft_Org = 0;
        double Ka_fwd_Org = 0;
        double Kb_aft_Org = 0;
        double Kb_fwd_Org = 0;
        bool continueRun = false;
        int counter = 0;
        double adjustmentFactorPrevious = 0;

        // Parameters
        if (Parameters(ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, Service: Service)) { }

        // Handle K factors
        if (Handle_K_factors929f81d6_6f7a_4268_9265_b0c058cea020(ref theStiffener, ref T_DF, ref T_F, ref adjustmentMax, ref adjustmentMin, ref adjustmentMaxSet, ref adjustmentMinSet, ref Ka_aft_Org, ref Ka_fwd_Org, ref Kb_aft_Org, ref Kb_fwd_Org, ref continueRun, ref counter, Service: Service)) { }

        // Each pass follows a fixed order: reset the containers, copy the inputs, scale the
        // factors, run the analysis, then evaluate. Only Evaluate_run can end the loop, so it must
        // stay last in the pass.
        while (continueRun)
        {
            // Declaration of variables 
            double diff = 0;

            // Reset parameters
            if (Reset_parameters(ref stiffenerFinalResults, ref hotSpotGeneral, ref conversionStiffenerResult, ref hotSpotGeneralArray, ref hotSpotLoadCondArray, ref pressureDataArray, ref hotSpotLoadCaseArray, ref stiffenerOk, Service: Service)) { }

            // Set input parameters
            if (Set_input_parameters(ref fatStiffener, ref corrosionFraction, ref corrosionFractionCopy, ref fatStiffenerCopy, Service: Service)) { }

            // Adjust K factors
            if (Adjust_K_factors(ref hotSpotIndex, ref theStiffener, ref T_DF, ref T_F, ref Ka_existing, ref Kb_existing, ref Ka_permissible, ref Kb_permissible, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref adjustmentFactor, Service: Service)) { }

            // Call C#-rule CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot (190001)
            if (Call_CDNV_RV5_Fatigue_FatigueAnalysisForHotSpot_190001(ref theShip, ref hotSpotIndex, ref theStiffener, ref crossSection, ref fatStiffener, ref ErrorList, ref corrosionFraction, ref RelDispId, ref XPositionInmm, ref XPosition, ref xPosTBHDInmm, ref fatGlobalData, ref fwdFatigueGlobalData, ref aftFatigueGlobalData, ref ScalingFactor_Sag_M_w, ref ScalingFactor_Hog_M_w, ref comAPI, ref isRelativeDisplacementEstimated, ref z_b1, ref z_b2, ref b, ref T_DF, ref prescriptiveRelativeDeflectionsAft, ref prescriptiveRelativeDeflectionsForward, ref XPositionFirstAft, ref FatigueLoadCaseList, ref hotSpotGeneral, ref conversionStiffenerResult, ref hotSpotGeneralArray, ref hotSpotLoadCondArray, ref pressureDataArray, ref hotSpotLoadCaseArray, ref stiffenerOk, ref stiffenerFinalResults, Service: Service)) { }

            // Evaluate run
            if (Evaluate_run(ref theShip, ref hotSpotIndex, ref T_DF, ref T_F, ref stiffenerFinalResults, ref conversionStiffenerResult, ref adjustmentMax, ref adjustmentMin, ref adjustmentFactorPrevious, ref adjustmentMaxSet, ref adjustmentMinSet, ref continueRun, ref counter, ref adjustmentFactor, ref diff, Service: Service)) { }

        }
        // Reset K factors
        if (Reset_K_factors(ref theStiffener, ref Ka_aft_Org, ref Ka_fwd_Org, ref Kb_aft_Org, ref Kb_fwd_Org, Service: Service)) { }

        // T_F is a ref parameter, so the caller now sees the life from the last analysis, or its
        // own value if the loop never ran.
        return true;
    }

}
