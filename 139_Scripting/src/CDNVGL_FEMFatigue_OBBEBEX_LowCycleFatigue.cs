namespace Scripting
{
    using System; 
    using Allegro.TaskExecution; 
    using GALDALOR.ShipRules.Common; 
    using GALDALOR.Nauticus.Hull.HullModel; 
    using GALDALOR.Nauticus.Hull.FatigueComponent; 
    using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel; 
    using static GALDALOR.ShipRules.Common.DiagramLink; 
	using RuleInterfaces.MELVENIX_RV5;
	
	
    /// <summary>
    /// Task diagram, CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue
    /// </summary>
    public class CDNVGL_FEMFatigue_OBBEBEX_LowCycleFatigue : TaskDiagramBase
    {
        /// <summary>
        /// Used for accessing all rule bases.
        /// </summary>
        /// <remarks>
        /// Calling static rules will impact performance a lot. Use a local Rules object instance for best performance
        /// <code>
        /// LocalRules r = Rules;              // get local copy of rules
        /// r.SomeRule(x);                     // faster
        /// Rules.SomeRule(x);                 // much slower
        /// </code>
        /// </remarks>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

		
		

        /// <summary>
        /// <para>Prepare parameters</para>
        /// </summary>
        /// <param name="lowCycleFatResults">-</param>
        /// <param name="D_LCF">-</param>
        /// <param name="n_LCF">-</param>
        /// <param name="R_eH">-</param>
        /// <param name="D_HCF">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Prepare(ref FEMLowCycleFatigue lowCycleFatResults, ref double D_LCF, ref double n_LCF, ref double R_eH, ref double D_HCF, IRuleService Service = null)
        {
			// D_LCF starts at zero and is set later from Dk_LCF. A nonzero value is therefore
			// never carried in from an earlier run.
			D_LCF = 0d;
			n_LCF = lowCycleFatResults.n_LCF ;
			R_eH = lowCycleFatResults.R_eH;
			D_HCF = lowCycleFatResults.D_HCF;
            return true;
        }

        /// <summary>
        /// <para>Find worst stress range</para>
        /// </summary>
        /// <param name="allLoadCases_LowCycle">-</param>
        /// <param name="delta_sigma_comb">-</param>
        /// <param name="delta_sigma_k_comb">-</param>
        /// <param name="counterI">counter used when running a list</param>
        /// <param name="maxRight">-</param>
        /// <param name="minRight">-</param>
        /// <param name="maxLeft">-</param>
        /// <param name="minLeft">-</param>
        /// <param name="maxStressRangeRight">-</param>
        /// <param name="maxStressRangeLeft">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Find_worst_stress_range(ref ListFEMLoadCase_LowCycle allLoadCases_LowCycle, ref double delta_sigma_comb, ref double delta_sigma_k_comb, ref int counterI, ref double maxRight, ref double minRight, ref double maxLeft, ref double minLeft, ref double maxStressRangeRight, ref double maxStressRangeLeft, IRuleService Service = null)
        {
			// With an empty list the max and min values keep whatever the caller passed in, which
			// is zero from RunLinkCompiled. Both ranges then come out as zero.
			if ((allLoadCases_LowCycle.Count > 0))
			{
				maxRight = allLoadCases_LowCycle[0].sigma_HS1_right;
				minRight = allLoadCases_LowCycle[0].sigma_HS1_right;
				maxLeft = allLoadCases_LowCycle[0].sigma_HS1_left;
				minLeft = allLoadCases_LowCycle[0].sigma_HS1_left;
				// Index 0 seeds the extremes, so the scan starts at 1.
				counterI = 1;
				while ((counterI < allLoadCases_LowCycle.Count))
				{
					maxRight = Math.Max(allLoadCases_LowCycle[counterI].sigma_HS1_right, maxRight);
					minRight = Math.Min(allLoadCases_LowCycle[counterI].sigma_HS1_right, minRight);
					maxLeft = Math.Max(allLoadCases_LowCycle[counterI].sigma_HS1_left, maxLeft);
					minLeft = Math.Min(allLoadCases_LowCycle[counterI].sigma_HS1_left, minLeft);
					counterI = (counterI + 1);
				}
			}
			// Each range is max minus min over all load cases for one side. For example, right
			// stresses of -40, 10 and 120 give a range of 160.
			maxStressRangeRight = (maxRight - minRight);
			maxStressRangeLeft = (maxLeft - minLeft);
			// The larger of the right and left ranges governs. Abs keeps the result non-negative,
			// though max minus min is never negative anyway.
			delta_sigma_k_comb = Math.Max(Math.Abs(maxStressRangeRight), Math.Abs(maxStressRangeLeft));
			// The combined range and the k range are set to the same value, because only one range
			// is evaluated here.
			delta_sigma_comb = delta_sigma_k_comb;
            return true;
        }

        /// <summary>
        /// <para>Calculate Dk, LCF</para>
        /// </summary>
        /// <param name="lowCycleIntermediateResultsList">-</param>
        /// <param name="n_LCF">-</param>
        /// <param name="R_eH">-</param>
        /// <param name="delta_sigma_comb">-</param>
        /// <param name="delta_sigma_k_comb">-</param>
        /// <param name="Dk_LCF">-</param>
        /// <param name="m">-</param>
        /// <param name="logK2">-</param>
        /// <param name="N_k">-</param>
        /// <param name="delta_sigma_k_eff">-</param>
        /// <param name="lambda_n">-</param>
        /// <param name="intermediateResultsLowCycle">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Calculate_Dk_LCF(ref ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref double n_LCF, ref double R_eH, ref double delta_sigma_comb, ref double delta_sigma_k_comb, ref double Dk_LCF, ref double m, ref double logK2, ref double N_k, ref double delta_sigma_k_eff, ref double lambda_n, ref FEMLowCycleIntermediateResults intermediateResultsLowCycle, IRuleService Service = null)
        {
			Dk_LCF = 0d;
			// The fatigue curve slope m = 3 and log K2 = 12.164 are fixed here and are not read
			// from the hot spot.
			m = 3d;
			logK2 = 12.164;
			N_k = 0d;
			delta_sigma_k_eff = 0d;
			lambda_n = 0d;
			// The effective range depends on the yield stress R_eH and the combined range. The
			// outputs lambda_n and the effective range feed the next two calls.
			Rules.EffectivePseudoStressRange_OK(R_eH, delta_sigma_comb, delta_sigma_k_comb, out lambda_n , out delta_sigma_k_eff);
			Rules.NumberOfCyclesToFailure_OK(m, logK2, delta_sigma_k_eff, out N_k );
			// The damage ratio is formed from the cycle count n_LCF and the cycles to failure N_k.
			Rules.DamageRatio_loadCondition_OK(n_LCF, N_k, out Dk_LCF );
			// A fresh intermediate result is added on every run. Repeated calls with the same list
			// therefore append more entries.
			intermediateResultsLowCycle = new FEMLowCycleIntermediateResults();
			lowCycleIntermediateResultsList.Add(intermediateResultsLowCycle);
			// Only one direction is evaluated here, so the single entry is always named "Direction
			// 1".
			intermediateResultsLowCycle.Name = "Direction 1";
			intermediateResultsLowCycle.delta_sigma_comb = delta_sigma_comb;
			intermediateResultsLowCycle.lambda_n = lambda_n;
            return true;
        }

        /// <summary>
        /// <para>Calculate D, LCF</para>
        /// </summary>
        /// <param name="D_LCF">-</param>
        /// <param name="Dk_LCF">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Calculate_D_LCF(ref double D_LCF, ref double Dk_LCF, IRuleService Service = null)
        {
			// There is a single load-condition term, so the total low-cycle damage equals that one
			// term.
			D_LCF = Dk_LCF;
            return true;
        }

        /// <summary>
        /// <para>Combined fatigue damage</para>
        /// </summary>
        /// <param name="lowCycleFatResults">-</param>
        /// <param name="T_DF">-</param>
        /// <param name="D_LCF">-</param>
        /// <param name="D_HCF">-</param>
        /// <param name="delta_sigma_k_comb">-</param>
        /// <param name="N_k">-</param>
        /// <param name="delta_sigma_k_eff">-</param>
        /// <param name="D_F">-</param>
        /// <param name="statusIsOK">-</param>
        /// <param name="T_F_combined">-</param>
        /// <param name="Service">Other available services (default=null)</param>
        /// <returns>True as long as no fatal error occurs</returns>
        public static bool Combined_fatigue_damage(ref FEMLowCycleFatigue lowCycleFatResults, ref double T_DF, ref double D_LCF, ref double D_HCF, ref double delta_sigma_k_comb, ref double N_k, ref double delta_sigma_k_eff, ref double D_F, ref bool statusIsOK, ref double T_F_combined, IRuleService Service = null)
        {
			// The status comes only from the rule call. Everything after it copies results back
			// onto lowCycleFatResults.
			Rules.CombinedFatigueDamageHighAndLowCycleFatigue_OK(D_HCF, D_LCF, out D_F , out statusIsOK );
			lowCycleFatResults.N_k = N_k ;
			lowCycleFatResults.delta_sigma_k_comb = delta_sigma_k_comb ;
			lowCycleFatResults.delta_sigma_k_eff = delta_sigma_k_eff ;
			lowCycleFatResults.D_LCF = D_LCF ;
			lowCycleFatResults.D_F_combined = D_F ;
			// The fatigue life uses the combined damage D_F, so it must run after D_F has been
			// computed.
			Rules.FatigueLifeCalculation_CombinedHighLow_OK(D_F, T_DF, out T_F_combined );
			lowCycleFatResults.T_F_combined = T_F_combined ;
			// The default is "Not OK" and becomes "OK" only when the rule reports success, so a
			// false status never shows as passed.
			lowCycleFatResults.Status_combined = "Not OK";
			if (statusIsOK)
			{
				lowCycleFatResults.Status_combined = "OK";
			}
            return true;
        }

        /// <summary>
        /// <para>Runs the diagram and passes input parameters and output parameters</para>
        /// </summary>
        /// <param name="allLoadCases_LowCycle">-</param>
        /// <param name="lowCycleFatResults">-</param>
        /// <param name="lowCycleIntermediateResultsList">-</param>
        /// <param name="T_DF">-</param>
		/// <param name="Service">Other available services (default=null)</param>
	   /// <returns>True as long as no fatal error occurs</returns>
        public static bool RunLinkCompiled(ref ListFEMLoadCase_LowCycle allLoadCases_LowCycle, ref FEMLowCycleFatigue lowCycleFatResults, ref ListFEMLowCycleIntermediateResults lowCycleIntermediateResultsList, ref double T_DF, IRuleService Service = null)
        {
			// A null service falls back to the shared GlobalService.
			Service = Service ?? GlobalService;
			double D_LCF = 0d;
			double n_LCF = 0d;
			double R_eH = 0d;
			double D_HCF = 0d;
			double delta_sigma_comb = 0d;
			double delta_sigma_k_comb = 0d;
			int counterI = 0;
			double maxRight = 0d;
			double minRight = 0d;
			double maxLeft = 0d;
			double minLeft = 0d;
			double maxStressRangeRight = 0d;
			double maxStressRangeLeft = 0d;
			double Dk_LCF = 0d;
			double m = 0d;
			double logK2 = 0d;
			double N_k = 0d;
			double delta_sigma_k_eff = 0d;
			double lambda_n = 0d;
			FEMLowCycleIntermediateResults intermediateResultsLowCycle = null;
			double D_F = 0d;
			bool statusIsOK = false;
			double T_F_combined = 0d;
			// The steps run in a fixed order. Prepare loads the material and damage inputs, the
			// worst range is found next, and that range feeds the low-cycle damage, which feeds
			// the combined damage.
			Prepare(ref lowCycleFatResults,ref D_LCF, ref n_LCF, ref R_eH, ref D_HCF, Service);
			Find_worst_stress_range(ref allLoadCases_LowCycle,ref delta_sigma_comb, ref delta_sigma_k_comb, ref counterI, ref maxRight, ref minRight, ref maxLeft, ref minLeft, ref maxStressRangeRight, ref maxStressRangeLeft, Service);
			Calculate_Dk_LCF(ref lowCycleIntermediateResultsList, ref n_LCF, ref R_eH, ref delta_sigma_comb, ref delta_sigma_k_comb, ref Dk_LCF, ref m, ref logK2, ref N_k, ref delta_sigma_k_eff, ref lambda_n, ref intermediateResultsLowCycle, Service);
			Calculate_D_LCF(ref D_LCF, ref Dk_LCF, Service);
			Combined_fatigue_damage(ref lowCycleFatResults, ref T_DF, ref D_LCF, ref D_HCF, ref delta_sigma_k_comb, ref N_k, ref delta_sigma_k_eff, ref D_F, ref statusIsOK, ref T_F_combined, Service);
            return true;
        }
    }
}
