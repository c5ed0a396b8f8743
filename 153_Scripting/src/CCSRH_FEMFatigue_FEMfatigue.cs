using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace Scripting {
    /// <summary>
    /// Runs the fatigue check for one hot spot. Damage is summed over every load condition, and the
    /// fatigue life is derived from the totals only after the last condition has been processed.
    /// </summary>
    public class CCSRH_FEMFatigue_FEMfatigue : TaskDiagramBase {
        /// <summary>Gets the rules.</summary>
        /// <value>The rules.</value>
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>This task in the diagram initializes the A constant factor and other controlling factors.</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="aconstForParallelStress">The aconst for parallel stress.</param>
        /// <param name="employStressGradientFactor">Stres gradient factor</param>
        /// <param name="employSupportFactor">The support factor</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side.</param>
        public static bool DeclareAndInit(ref FEMHotSpot theHotSpot, ref double aconstForParallelStress, ref bool employStressGradientFactor, ref bool employSupportFactor, ref bool alsoCalculateLeftSide, IRuleService Service = null) {
            // The three damage sums are zeroed here because the per-condition loop only adds to
            // them. Without this reset, a hot spot that is run twice would carry over its earlier
            // damage.
            theHotSpot.D_air = 0.0;
            theHotSpot.D_corr = 0.0;
            theHotSpot.D_tot = 0.0;
        
            // If the location type matches none of the branches, the ref outputs keep whatever
            // values the caller passed in. RunLinkCompiled passes 0.0 and false, so parallel
            // stresses would then be scaled by zero.
            if ((theHotSpot.HSlocNo == FEMFatigueHotSpotType.InternalWebUnwelded)) {
        //        '/* RULE 190001.[Condition: #HSlocNo=='InternalWebUnwelded'] */
                aconstForParallelStress = 0.9;
                employSupportFactor = false;
                employStressGradientFactor = false;
                alsoCalculateLeftSide = true;
            }
            else if ((theHotSpot.HSlocNo == FEMFatigueHotSpotType.InternalWeldedStructure)) {
        //        '/* RULE 190001.[Condition: #HSlocNo=='InternalWeldedStructure'] */
                aconstForParallelStress = 0.9;
                employSupportFactor = true;
                employStressGradientFactor = true;
                alsoCalculateLeftSide = false;
            }
            else if ((theHotSpot.HSlocNo == FEMFatigueHotSpotType.FreeEdgeOfPlating)) {
        //        '/* RULE 190001.[Condition: #HSlocNo=='FreeEdgeOfPlating'] */
                aconstForParallelStress = 1.0;
                employSupportFactor = true;
                employStressGradientFactor = true;
                alsoCalculateLeftSide = false;
            }
            else if ((theHotSpot.HSlocNo == FEMFatigueHotSpotType.EdgeOfAShellOpening)) {
        //        '/* RULE 190001.[Condition: #HSlocNo=='EdgeOfAShellOpening'] */
                aconstForParallelStress = 0.9;
                employSupportFactor = false;
                employStressGradientFactor = false;
                alsoCalculateLeftSide = false;
            }
            else if ((theHotSpot.HSlocNo == FEMFatigueHotSpotType.EdgeOfAnOpeningInAShellOpening)) {
        //        '/* RULE 190001.[Condition: #HSlocNo=='EdgeOfAnOpeningInAShellOpening'] */
                aconstForParallelStress = 0.9;
                employSupportFactor = true;
                employStressGradientFactor = true;
                alsoCalculateLeftSide = false;
            }
            return true;
        }
        
        /// <summary>This task resets the load case counter</summary>
        /// <param name="caseCounter">The case counter.</param>
        public static bool Reset_case_counter(ref int caseCounter, IRuleService Service = null) {
            // The counter restarts at zero for each load condition. PredomLoadCaseNo is therefore
            // an index among that condition's matching cases, not an index into the full load case
            // list.
            caseCounter = 0;
            return true;
        }
        
        /// <summary>This task in the diagram updates hotspot's load case with highest stresses.</summary>
        /// <param name="sigma_max1">The sigma_max1.</param>
        /// <param name="sigma_max2">The sigma_max2.</param>
        /// <param name="sigma_max1Left">Sigma max 1 left.</param>
        /// <param name="sigma_max2Left">Sigma max 2 left.</param>
        /// <param name="alsoCalculateLeftSide">if set to <c>true</c> also calculate left side.</param>
        /// <param name="theLoadCase">The the load case.</param>
        public static bool Update_sigma_max(ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, ref bool alsoCalculateLeftSide, ref FEMLoadCase theLoadCase, IRuleService Service = null) {
            // The current sigma_max values are copied onto each case before the stress range step.
            // Mean stress correction reads Sigma_max1 and Sigma_max2 from the case, not from these
            // parameters.
            theLoadCase.Sigma_max1 = sigma_max1;
            theLoadCase.Sigma_max2 = sigma_max2;
        
            // Left-side maxima are stored only when the hot spot type needs them. Otherwise the
            // case keeps its earlier left values, which are then never read.
            if (alsoCalculateLeftSide) {
                theLoadCase.Sigma_max1Left = sigma_max1Left;
                theLoadCase.Sigma_max2Left = sigma_max2Left;
            }
            return true;
        }
        
        /// <summary>This task in the diagram call the subdiagram 'FEMStressRange'</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="aconstForParallelStress">The aconst for parallel stress.</param>
        /// <param name="employStressGradientFactor">Employ stress gradient factor</param>
        /// <param name="employSupportFactor">The employ support factor.</param>
        /// <param name="alsoCalculateLeftSide">The also calculate left side</param>
        /// <param name="theCase">The the case.</param>
        public static bool Call_CCSRH_FEMFatigue_FEMStressRange_190001(ref FEMHotSpot theHotSpot, ref double aconstForParallelStress, ref bool employStressGradientFactor, ref bool employSupportFactor, ref bool alsoCalculateLeftSide, ref FEMLoadCase theCase, IRuleService Service = null) {
            Scripting.CCSRH_FEMFatigue_FEMStressRange.RunLinkCompiled(ref theCase, ref theHotSpot, ref aconstForParallelStress, ref employStressGradientFactor, ref employSupportFactor, ref alsoCalculateLeftSide, Service);
            return true;
        }
        
        /// <summary>This task in the diagram saves predominant load cases for both env. uncorrosive and env. corrosive</summary>
        /// <param name="caseCounter">The case counter.</param>
        /// <param name="theLoadCond">The load condition</param>
        /// <param name="theLoadCase">The load case</param>
        public static bool Save_predominant_LoadCase(ref int caseCounter, ref FEMLoadCondition theLoadCond, ref FEMLoadCase theLoadCase, IRuleService Service = null) {
            // The comparison is strict, so on a tie the earlier case stays predominant. If no case
            // exceeds the starting delta_sigma_FS_j, PredomLoadCase is left unset.
            if ((theLoadCase.delta_SigmaFS > theLoadCond.delta_sigma_FS_j)) {
                theLoadCond.delta_sigma_FS_j = theLoadCase.delta_SigmaFS;
                theLoadCond.PredomLoadCase = theLoadCase.LoadCase;
                theLoadCond.PredomLoadCaseNo = caseCounter;
            }
            // The counter advances for every matching case, including ones that are not kept as
            // predominant. This keeps the index aligned with the order of the cases.
            caseCounter = (caseCounter + 1);
            return true;
        }
        
        /// <summary>This task in the diagram extracts relevant paramters for air usage</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="isCorrosiveEnvironment">The is corrosive environment.</param>
        /// <param name="K2">The B.</param>
        /// <param name="m">The m.</param>
        /// <param name="delSig_q">The limiting stress.</param>
        public static bool S_N_params_in_airf5ee96ef_2d4d_416f_9510_f28ce92acd90(ref FEMHotSpot theHotSpot, ref bool isCorrosiveEnvironment, ref double K2, ref double m, ref double delSig_q, IRuleService Service = null) {
            //'/* BOUND Set_airWith_S_N_class */ */
            isCorrosiveEnvironment = false;
            //'/* BOUND Table_S_N_params_for_HotSpots */ */
            Rules.Tbl_S_N_params(isCorrosiveEnvironment, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
            return true;
        }
        
        /// <summary>This task in the diagram damage per load case j. Due to cyclic loading in air atubdiagram Fatigue_life</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="isCorrosiveEnvironment">The is corrosive environment.</param>
        /// <param name="K2">The B.</param>
        /// <param name="m">The m.</param>
        /// <param name="delSig_q">The limiting stress.</param>
        /// <param name="theLoadCond">The the load cond.</param>
        /// <param name="D_E_air_j">The d_ e_ air_j.</param>
        /// <param name="v_j_air">The v_j_air.</param>
        /// <param name="mu_air_j">The mu_air_j.</param>
        public static bool D_E_air_j_24ab4aa0_df24_4049_b517_696304d06214(ref FEMHotSpot theHotSpot, ref bool isCorrosiveEnvironment, ref double K2, ref double m, ref double delSig_q, ref FEMLoadCondition theLoadCond, ref double D_E_air_j, ref double v_j_air, ref double mu_air_j, IRuleService Service = null) {
            //'/* BOUND Calc_D_E_j_in_Air_only_with_air_params */ */
            Rules.D_Ej(isCorrosiveEnvironment, theHotSpot, theLoadCond.alpha_j, m, K2, delSig_q, theLoadCond.delta_sigma_FS_j, out v_j_air, out mu_air_j, out D_E_air_j);
            // Results are copied onto the load condition because the later combine and total steps
            // read them from theLoadCond, not from the local variables.
            theLoadCond.mu_air_j = mu_air_j;
            theLoadCond.v_j_air = v_j_air;
            theLoadCond.D_E_air_j = D_E_air_j;
            return true;
        }
        
        
        /// <summary>This task in the diagram extracts relevant paramters for corrosive usage</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="isCorrosiveEnvironment">The is corrosive environment.</param>
        /// <param name="K2">The B.</param>
        /// <param name="m">The m.</param>
        /// <param name="delSig_q">The limiting stress.</param>
        public static bool S_N_params_corrosived24b733f_6919_4703_b95d_2de58a3bac51(ref FEMHotSpot theHotSpot, ref bool isCorrosiveEnvironment, ref double K2, ref double m, ref double delSig_q, IRuleService Service = null) {
            //'/* BOUND S_N_params_corrosive */ */
            isCorrosiveEnvironment = true;
            //'/* BOUND Table_S_N_params_for_HotSpots */ */
            Rules.Tbl_S_N_params(isCorrosiveEnvironment, theHotSpot.S_N_Class, out K2, out m, out delSig_q);
            return true;
        }
        
        /// <summary>This task in the diagram Damage per load case j. Due to cyclic loading in corrosive</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="isCorrosiveEnvironment">The is corrosive environment.</param>
        /// <param name="K2">The B.</param>
        /// <param name="m">The m.</param>
        /// <param name="delSig_q">The limiting stress.</param>
        /// <param name="theLoadCond">The the load cond.</param>
        /// <param name="D_E_corrosive_j">The d_ e_ corrosive_j.</param>
        /// <param name="v_j_corrosive">The v_j_corrosive.</param>
        /// <param name="mu_corrosive_j">The mu_corrosive_j.</param>
        public static bool D_E_corrosive_j_52364487_1282_4757_b719_a948a742886c(ref FEMHotSpot theHotSpot, ref bool isCorrosiveEnvironment, ref double K2, ref double m, ref double delSig_q, ref FEMLoadCondition theLoadCond, ref double D_E_corrosive_j, ref double v_j_corrosive, ref double mu_corrosive_j, IRuleService Service = null) {
            //'/* BOUND Calc_D_E_j_In_Corrosive_only */ */
            Rules.D_Ej(isCorrosiveEnvironment, theHotSpot, theLoadCond.alpha_j, m, K2, delSig_q, theLoadCond.delta_sigma_FS_j, out v_j_corrosive, out mu_corrosive_j, out D_E_corrosive_j);
            // Unlike the air branch, v_j_corrosive is not stored on the condition.
            theLoadCond.mu_corrosive_j = mu_corrosive_j;
            theLoadCond.D_E_corrosive_j = D_E_corrosive_j;
            return true;
        }
        
        /// <summary>This task in the diagram combines the air and corrosive damages</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="theLoadCond">The the load cond.</param>
        /// <param name="D_E_air_j">The d_ e_ air_j.</param>
        /// <param name="D_E_corrosive_j">The d_ e_ corrosive_j.</param>
        /// <param name="D_j">The d_j.</param>
        public static bool D_combined__j_1cd9eb7b_f8d3_4873_a7b1_f74cd04457e8(ref FEMHotSpot theHotSpot, ref FEMLoadCondition theLoadCond, ref double D_E_air_j, ref double D_E_corrosive_j, ref double D_j, IRuleService Service = null) {
            //'/* BOUND D_combined_j */ */
            Rules.D_j(theHotSpot, theLoadCond.D_E_air_j, theLoadCond.D_E_corrosive_j, out D_j);
            // The combined damage D_j is computed by Rules.D_j from the air and corrosive damages
            // stored on the condition, not by simply adding them. D_tot therefore sums D_j and not
            // D_air plus D_corr.
            theLoadCond.D_j = D_j;
            return true;
        }
        
        /// <summary>This task in the diagram accumulates the damage over all load situations j</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="theLoadCond">The the load cond.</param>
        /// <param name="D_E_air_j">The d_ e_ air_j.</param>
        /// <param name="D_E_corrosive_j">The d_ e_ corrosive_j.</param>
        /// <param name="D_j">The d_j.</param>
        public static bool D_totalc4a823a3_7ad7_4129_b53e_0e31531e8f5a(ref FEMHotSpot theHotSpot, ref FEMLoadCondition theLoadCond, ref double D_E_air_j, ref double D_E_corrosive_j, ref double D_j, IRuleService Service = null) {
            // These are running sums across load conditions. For example, two conditions with
            // D_E_air_j of 0.1 and 0.25 give D_air = 0.35.
            theHotSpot.D_air = (theHotSpot.D_air + theLoadCond.D_E_air_j);
            theHotSpot.D_corr = (theHotSpot.D_corr + theLoadCond.D_E_corrosive_j);
            theHotSpot.D_tot = (theHotSpot.D_tot + theLoadCond.D_j);
            return true;
        }
        
        /// <summary>This task in the diagram calculates the fatigue life T_F of the hot spot</summary>
        /// <param name="theHotSpot">The hot spot.</param>
        public static bool Fatigue_life38237c26_f6ca_4cc1_8e02_15664a636999(ref FEMHotSpot theHotSpot, IRuleService Service = null) {
            //'/*  BOUND Calc T_F at end of algorithm */ */
            Rules.T_F(theHotSpot);
            return true;
        }
        
        /// <summary>Runs the link.</summary>
        /// <param name="LoadConds">The load conds.</param>
        /// <param name="theHotSpot">The hot spot.</param>
        /// <param name="allLoadCases">The all load cases.</param>
        /// <param name="sigma_max1">The sigma_max1.</param>
        /// <param name="sigma_max2">The sigma_max2.</param>
        /// <param name="sigma_max1Left">Sigma max 1 left.</param>
        /// <param name="sigma_max2Left">Sigma max 2 left.</param>
        public static bool RunLinkCompiled(ref ListFEMLoadCondition LoadConds, ref FEMHotSpot theHotSpot, ref ListFEMLoadCase allLoadCases, ref double sigma_max1, ref double sigma_max2, ref double sigma_max1Left, ref double sigma_max2Left, IRuleService Service = null) {
            // A missing service falls back to the shared GlobalService, so every step below
            // receives a non-null service.
            if ((Service == null)) {
                Service = GlobalService;
            }
            bool isCorrosiveEnvironment = false;

            double K2 = 0.0;
            double m = 0.0;
            double delSig_q = 0.0;
            int caseCounter = 0;
            double aconstForParallelStress = 0.0;
            bool employStressGradientFactor = false;
            bool employSupportFactor = false;
            bool alsoCalculateLeftSide = false;

            
            // This runs once per hot spot, before the loop, because its flags depend only on
            // HSlocNo and are reused for every load case.
            DeclareAndInit(ref theHotSpot, ref aconstForParallelStress, ref employStressGradientFactor, ref employSupportFactor, ref alsoCalculateLeftSide, Service);

            
            // Each pass reduces one load condition to its governing stress range and then turns
            // that range into damage. If LoadConds is empty, the damages stay at zero and T_F is
            // still computed.
            for (int i = 0, loopTo = LoadConds.Count; (i < loopTo); i++) {
                FEMLoadCondition theLoadCond = LoadConds[i];

                double D_E_air_j = 0.0;
                double v_j_air = 0.0;
                double mu_air_j = 0.0;
                double D_E_corrosive_j = 0.0;
                double v_j_corrosive = 0.0;
                double mu_corrosive_j = 0.0;
                double D_j = 0.0;

                // This is a per-condition reset; see Reset_case_counter.
                Reset_case_counter(ref caseCounter, Service);
                
                // The full case list is scanned for each condition, and only cases whose LoadCond
                // matches are used. A condition with no matching case keeps its starting
                // delta_sigma_FS_j.
                for (int ix = 0, loopTo1 = allLoadCases.Count; ix < loopTo1; ix++) {
                    FEMLoadCase theCase = allLoadCases[ix];
                    if ((theCase.LoadCond == theLoadCond.LoadCond)) {
                        Update_sigma_max(ref sigma_max1, ref sigma_max2, ref sigma_max1Left, ref sigma_max2Left, ref alsoCalculateLeftSide, ref theCase, Service);
                        // This must come after Update_sigma_max, because mean stress correction
                        // inside it reads the sigma_max values just written to the case.
                        Call_CCSRH_FEMFatigue_FEMStressRange_190001(ref theHotSpot, ref aconstForParallelStress, ref employStressGradientFactor, ref employSupportFactor, ref alsoCalculateLeftSide, ref theCase, Service);
                        Save_predominant_LoadCase(ref caseCounter, ref theLoadCond, ref theCase, Service);
                    }
                }
            
                // The order matters: the air S-N parameters are loaded before the air damage is
                // computed. The corrosive lookup then overwrites K2, m and delSig_q before the
                // corrosive damage is computed.
                S_N_params_in_airf5ee96ef_2d4d_416f_9510_f28ce92acd90(ref theHotSpot, ref isCorrosiveEnvironment, ref K2, ref m, ref delSig_q, Service);
                D_E_air_j_24ab4aa0_df24_4049_b517_696304d06214(ref theHotSpot, ref isCorrosiveEnvironment, ref K2, ref m, ref delSig_q, ref theLoadCond, ref D_E_air_j, ref v_j_air, ref mu_air_j, Service);
                S_N_params_corrosived24b733f_6919_4703_b95d_2de58a3bac51(ref theHotSpot, ref isCorrosiveEnvironment, ref K2, ref m, ref delSig_q, Service);
                D_E_corrosive_j_52364487_1282_4757_b719_a948a742886c(ref theHotSpot, ref isCorrosiveEnvironment, ref K2, ref m, ref delSig_q, ref theLoadCond, ref D_E_corrosive_j, ref v_j_corrosive, ref mu_corrosive_j, Service);
                // Combining needs both environment damages already stored on theLoadCond by the
                // two steps above.
                D_combined__j_1cd9eb7b_f8d3_4873_a7b1_f74cd04457e8(ref theHotSpot, ref theLoadCond, ref D_E_air_j, ref D_E_corrosive_j, ref D_j, Service);
                D_totalc4a823a3_7ad7_4129_b53e_0e31531e8f5a(ref theHotSpot, ref theLoadCond, ref D_E_air_j, ref D_E_corrosive_j, ref D_j, Service);
            }

            // Fatigue life is derived from the damages summed over all conditions, so it must run
            // after the loop.
            Fatigue_life38237c26_f6ca_4cc1_8e02_15664a636999(ref theHotSpot, Service);

            return true;
        }
    }
}
