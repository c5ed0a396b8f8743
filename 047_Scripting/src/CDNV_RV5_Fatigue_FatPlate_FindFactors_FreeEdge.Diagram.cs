using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting;

/// <summary>
/// Finds the stress factor at which the free-edge fatigue life matches the design life T_DF. The
/// result is reported as K_perm. It starts from the already calculated life T_F_calculated and
/// rescales every load condition's stress range by one common factor.
/// </summary>
public class CDNV_RV5_Fatigue_FatPlate_FindFactors_FreeEdge : TaskDiagramBase
{
    // Call this from code to be able to use the API.
    public static AllRuleBases Rules => AllRuleBases.Instance;

    #region DiagramNodes

    // BEGIN DiagramNode: Declare variables
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Declare_variablescfce6fd5_d093_41ea_9f6e_f72d83dacad8(ref double T_F_calculated, ref bool continueLoop, ref double T_F, IRuleService Service = null)
    {
        // Set target life node
        {
            continueLoop = true;
            // This seeds T_F with the unscaled life, so the first pass of "Adjust factors" scales
            // from it. A factor of 1.0 is corrected by (T_F_calculated / T_DF)^(1/m).
            T_F = T_F_calculated;
        }
        return true;
    }
    // END DiagramNode: Declare variables

    // BEGIN DiagramNode: SN curve data
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Sn_curve_datad3ec4dce_91b0_42c4_a084_135b6a9c0b8c(ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref double m, ref double K_2, ref double delta_Sigma_q, IRuleService Service = null)
    {
        // Get SN-curve parameters.
        Rules.S_N_paramsAir(snClass, out K_2, out m, out delta_Sigma_q);
        // The first pass of the loop needs m. If m were zero, the exponent 1/m in "Adjust factors"
        // would be infinite.
        return true;
    }
    // END DiagramNode: SN curve data

    // BEGIN DiagramNode: Init
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Init(ref double T_F_calculated, ref double K_perm, ref double T_DF, ref bool continueLoop, ref double stressFactor, ref double stressMin, ref double stressMax, ref bool stressMinSet, ref bool stressMaxSet, ref int counter, IRuleService Service = null)
    {
        // To avoid infinite loops
        {
            counter = 0;
            continueLoop = true;

            // Init min and max stressFactor
            stressMinSet = false;
            stressMaxSet = false;

            stressFactor = 1.0;
            // Factor 1.0 already gives the life T_F_calculated. If that is longer than T_DF, 1.0
            // is a lower bound on the answer; otherwise it is an upper bound. The bisection
            // fallbacks in "Adjust factors" use these bounds.
            if (T_F_calculated > T_DF)
            {
                stressMinSet = true;
                stressMin = 1.0;
            }
            else
            {
                stressMaxSet = true;
                stressMax = 1.0;
            }

            // Check if lacking input
            if (double.IsNaN(T_F_calculated) || double.IsInfinity(T_F_calculated) || T_F_calculated < MConst.TOLERANCE)
            {
                continueLoop = false;
                K_perm = double.NaN;
            }
        }
        return true;
    }
    // END DiagramNode: Init

    // BEGIN DiagramNode: Adjust factors
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Adjust_factorsc358d1b5_5db0_483d_85c5_bf3bdb7604cc(ref double T_DF, ref double D_air, ref double D, ref double m, ref double stressFactor, ref double T_F, ref double stressMin, ref double stressMax, ref bool stressMinSet, ref bool stressMaxSet, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, IRuleService Service = null)
    {
        // Adjust stressFactor
        {
            // Life scales as stress^-m, so this factor should bring the life to T_DF. Example: T_F
            // = 40, T_DF = 25, m = 3 gives (1.6)^(1/3) ≈ 1.17, so the factor rises by about 17%.
            stressFactor = System.Math.Pow(T_F / T_DF, 1 / m) * stressFactor;

            // The power-law step can overshoot a known bound. When both bounds are known, the
            // factor falls back to their midpoint; with only one bound, it moves a whole unit past
            // that bound.
            if (stressMinSet)
            {
                if (stressFactor < stressMin)
                {
                    if (stressMaxSet)
                    {
                        stressFactor = (stressMin + stressMax) / 2.0;
                    }
                    else
                    {
                        stressFactor = stressMin + 1.0;
                    }
                }
                else if (stressMaxSet)
                {
                    if (stressFactor > stressMax)
                    {
                        stressFactor = (stressMin + stressMax) / 2.0;
                    }
                }
            }
            else
            {
                // With only an upper bound known, a step above it is pulled to stressMax - 1.0.
                // That value can reach zero or below when stressMax is at most 1.
                if (stressMaxSet && stressFactor > stressMax)
                {
                    stressFactor = stressMax - 1.0;
                }
            }

            // Damage sums and the container accumulator must start empty on each pass. Otherwise
            // damage from earlier factors would carry into this factor's life.
            D_air = 0;
            D = 0;
            temporaryDataforContainer = new TempFatiguePlateContainer();
        }
        return true;
    }
    // END DiagramNode: Adjust factors

    // BEGIN DiagramNode: Elementary fatigue damage
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Elementary_fatigue_damageea5bd81b_2ba5_4893_a2af_bbe52a5ac868(ref double L, ref double m, ref double K_2, ref double delta_Sigma_q, ref double v_j, ref double mu_j, ref double D_E_j, ref double stressFactor, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref double N_D, IRuleService Service = null)
    {
        // Calculate elementary fatigueDamage
        {
            // Only the stress range is scaled by stressFactor. The S-N parameters and loadCond.Ti
            // stay as they are.
            Rules.ElementaryFatigueDamage(L, loadCond.delta_sigma_FS_j * stressFactor, m, K_2, delta_Sigma_q, loadCond.Ti, out N_D, out v_j, out mu_j, out D_E_j);
        }
        return true;
    }
    // END DiagramNode: Elementary fatigue damage

    // BEGIN DiagramNode: Combined fatigue damage
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Combined_fatigue_damagec87918d7_80d5_4556_8474_b79886eb673e(ref double f0, ref bool isContainerCarrier, ref double T_C_25, ref double T_DF, ref double D_air, ref double D, ref double D_E_j, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, ref RuleInterfaces.MELVENIX_RV5.TempDataForFactorCalculations loadCond, ref double D_j, ref double alpha_j, IRuleService Service = null)
    {
        // Calculate combined fatigue damage
        {
            Rules.CombinedFatigueDamage(D_E_j, T_C_25, T_DF, out D_j);
            alpha_j = loadCond.alpha_j;

            // For container carriers, damage is kept separately for the max and min hogging
            // conditions, so the larger one can be chosen later. Conditions flagged as neither add
            // nothing. For other ships all conditions add to D and D_air.
            if (isContainerCarrier)
            {
                if (loadCond.isMaxLoadCond)
                {
                    // Each term is weighted by f0 and the condition's alpha_j, the same weighting
                    // used in the non-container branch.
                    temporaryDataforContainer.D_max_hog =
                        temporaryDataforContainer.D_max_hog + f0 * alpha_j * D_j;
                    temporaryDataforContainer.D_air_max_hog =
                        temporaryDataforContainer.D_air_max_hog + f0 * alpha_j * D_E_j;
                }
                else if (loadCond.isMinLoadCond)
                {
                    temporaryDataforContainer.D_min_hog =
                        temporaryDataforContainer.D_min_hog + f0 * alpha_j * D_j;
                    temporaryDataforContainer.D_air_min_hog =
                        temporaryDataforContainer.D_air_min_hog + f0 * alpha_j * D_E_j;
                }
            }
            else
            {
                D_air = D_air + f0 * alpha_j * D_E_j;
                D = D + f0 * alpha_j * D_j;
            }
        }
        return true;
    }
    // END DiagramNode: Combined fatigue damage

    // BEGIN DiagramNode: Special container vessel handling
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Special_container_vessel_handlingf9aeb9ec_c2b3_42b0_94ab_13f9f5998b76(ref bool isContainerCarrier, ref double D_air, ref double D, ref RuleInterfaces.MELVENIX_RV5.TempFatiguePlateContainer temporaryDataforContainer, IRuleService Service = null)
    {
        // Special container vessel handling
        {
            if (isContainerCarrier)
            {
                // The set with the larger combined damage D governs. Its D_air is taken with it,
                // so the two stay paired. If the two D values are equal, the min-hog set is used.
                if (temporaryDataforContainer.D_max_hog > temporaryDataforContainer.D_min_hog)
                {
                    D = temporaryDataforContainer.D_max_hog;
                    D_air = temporaryDataforContainer.D_air_max_hog;
                }
                else
                {
                    D = temporaryDataforContainer.D_min_hog;
                    D_air = temporaryDataforContainer.D_air_min_hog;
                }
            }
        }
        return true;
    }
    // END DiagramNode: Special container vessel handling

    // BEGIN DiagramNode: Total fatigue damage
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Total_fatigue_damage66972a40_a132_4ac7_ad53_d5e1adcc52bd(ref double T_C_25, ref double T_DF, ref double D_air, ref double D, ref double T_F, IRuleService Service = null)
    {
        // Calculate fatigue life
        {
            // T_F now holds the life at the current stressFactor. "Evaluate run" compares it to
            // T_DF.
            Rules.FatigueLifeCalculation(T_C_25, D_air, D, T_DF, out T_F);
        }
        return true;
    }
    // END DiagramNode: Total fatigue damage

    // BEGIN DiagramNode: Evaluate run (and calc. also K_perm)
    // Comment: You should normally only need to use the Service parameter in the method signature. 
    public static bool Evaluate_run_and_calc__also_K_permf4d8899b_7245_4542_ae3d_b9acc2c7e223(ref double K_perm, ref string PanelScriptID, ref string PlateScriptID, ref string EPPId, ref double T_DF, ref bool continueLoop, ref double stressFactor, ref double T_F, ref double stressMin, ref double stressMax, ref bool stressMinSet, ref bool stressMaxSet, ref int counter, ref double convergenceTolerancePercent, ref int maxIterations, ref double diff, ref string warningString, IRuleService Service = null)
    {
        // Set limit values
        {
            // A life below T_DF means the factor is too high, so it tightens the upper bound.
            // Otherwise the factor is a valid lower bound. The bounds only ever narrow.
            if (T_F < T_DF)
            {
                if (!stressMaxSet)
                {
                    stressMaxSet = true;
                    stressMax = stressFactor;
                }
                else
                {
                    stressMax = System.Math.Min(stressMax, stressFactor);
                }
            }
            else
            {
                if (!stressMinSet)
                {
                    stressMin = stressFactor;
                    stressMinSet = true;
                }
                else
                {
                    stressMin = System.Math.Max(stressFactor, stressMin);
                }
            }

            // Iteration loop variables
            counter = counter + 1;
            convergenceTolerancePercent = 1.0;
            maxIterations = 20;
            // Convergence is a relative life error under 1%. Example: T_DF = 25 and T_F = 24.8
            // give diff = 0.8, which stops the loop.
            diff = (T_DF - T_F) / T_DF * 100.0;
            if (System.Math.Abs(diff) < convergenceTolerancePercent)
            {
                continueLoop = false;
            }

            // K_perm is the last tried factor, which may differ from the factor that produced the
            // converged life. If the loop does not converge, it is replaced by NaN.
            K_perm = stressFactor;

            // The check uses counter > 20, so up to 21 passes run before the result is rejected.
            if (counter > maxIterations)
            {
                warningString = "panel = " + PanelScriptID;
                warningString = warningString + ", plate = " + PlateScriptID;
                warningString = warningString + ", epp = " + EPPId;
                warningString = warningString + ": Free edge K_perm-calculation did not converge.";
                System.Console.WriteLine(warningString);
                continueLoop = false;
                K_perm = double.NaN;
            }
        }
        return true;
    }
    // END DiagramNode: Evaluate run (and calc. also K_perm)

    #endregion

    public static bool RunLinkCompiled(ref ListTempDataForFactorCalculations loadCondDataListCurrentCase, ref double L, ref double f0, ref bool isContainerCarrier, ref GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass snClass, ref double T_F_calculated, ref RuleErrorList ErrorList, ref double K_perm, ref double T_C_25, ref string PanelScriptID, ref string PlateScriptID, ref string EPPId, ref double T_DF, IRuleService Service = null)
    {
        Service ??= GlobalService;

        // Declaration of variables 
        bool continueLoop = false;
        double stressFactor = 0;
        double stressMin = 0;
        double stressMax = 0;
        double m = 0;
        double K_2 = 0;
        double delta_Sigma_q = 0;
        double v_j = 0;
        double mu_j = 0;
        double D_E_j = 0;
        double T_F = 0;
        bool stressMinSet = false;
        bool stressMaxSet = false;
        int counter = 0;
        double D = 0;
        double D_air = 0;
        double D_j = 0;
        double alpha_j = 0;

        // Set target life node
        if (Declare_variablescfce6fd5_d093_41ea_9f6e_f72d83dacad8(ref T_F_calculated, ref continueLoop, ref T_F, Service: Service)) { }

        // SN curve data
        if (Sn_curve_datad3ec4dce_91b0_42c4_a084_135b6a9c0b8c(ref snClass, ref m, ref K_2, ref delta_Sigma_q, Service: Service)) { }

        // Init
        if (Init(ref T_F_calculated, ref K_perm, ref T_DF, ref continueLoop, ref stressFactor, ref stressMin, ref stressMax, ref stressMinSet, ref stressMaxSet, ref counter, Service: Service)) { }

        // Each pass recomputes the damage over every load condition at the current factor. An
        // empty list gives zero damage, and the life that follows from it depends on
        // Rules.FatigueLifeCalculation.
        while (continueLoop)
        {
            // Declaration of variables 
            TempFatiguePlateContainer temporaryDataforContainer = null;
            double N_D = 0;
            double convergenceTolerancePercent = 0;
            int maxIterations = 0;
            double diff = 0;
            string warningString = "";

            // Adjust factors
            if (Adjust_factorsc358d1b5_5db0_483d_85c5_bf3bdb7604cc(ref T_DF, ref D_air, ref D, ref m, ref stressFactor, ref T_F, ref stressMin, ref stressMax, ref stressMinSet, ref stressMaxSet, ref temporaryDataforContainer, Service: Service)) { }

            // Loop block starts: For each load condition
            for (int i = 0; i < loadCondDataListCurrentCase.Count; i++)
            {
                TempDataForFactorCalculations loadCond = loadCondDataListCurrentCase[i];

                // Call sub-diagram: Elementary fatigue damage
                if (Elementary_fatigue_damageea5bd81b_2ba5_4893_a2af_bbe52a5ac868(ref L, ref m, ref K_2, ref delta_Sigma_q, ref v_j, ref mu_j, ref D_E_j, ref stressFactor, ref loadCond, ref N_D, Service: Service)) { }

                // Call sub-diagram: Combined fatigue damage
                if (Combined_fatigue_damagec87918d7_80d5_4556_8474_b79886eb673e(ref f0, ref isContainerCarrier, ref T_C_25, ref T_DF, ref D_air, ref D, ref D_E_j, ref temporaryDataforContainer, ref loadCond, ref D_j, ref alpha_j, Service: Service)) { }

            } // Loop block ends: For each load condition


            // Call sub-diagram: Special container vessel handling
            if (Special_container_vessel_handlingf9aeb9ec_c2b3_42b0_94ab_13f9f5998b76(ref isContainerCarrier, ref D_air, ref D, ref temporaryDataforContainer, Service: Service)) { }

            // Call sub-diagram: Total fatigue damage
            if (Total_fatigue_damage66972a40_a132_4ac7_ad53_d5e1adcc52bd(ref T_C_25, ref T_DF, ref D_air, ref D, ref T_F, Service: Service)) { }

            // Evaluate run (and calc. also K_perm)
            if (Evaluate_run_and_calc__also_K_permf4d8899b_7245_4542_ae3d_b9acc2c7e223(ref K_perm, ref PanelScriptID, ref PlateScriptID, ref EPPId, ref T_DF, ref continueLoop, ref stressFactor, ref T_F, ref stressMin, ref stressMax, ref stressMinSet, ref stressMaxSet, ref counter, ref convergenceTolerancePercent, ref maxIterations, ref diff, ref warningString, Service: Service)) { }

        }
        return true;
    }

}
