using System;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.ExternalPressure.Model;
using RuleInterfaces.MELVENIX_RV5.LoadHandlingRules;
using RuleInterfaces.MELVENIX_RV5.Alternative.LoadHandling;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Enums;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Model;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Model.Connection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Model.Rules;
using GALDALOR.Nauticus.Hull.CsisModel.Shared;
using GALDALOR.Nauticus.Hull.GirderCalcData;
using GALDALOR.Nauticus.Hull.Model.Rules.RulesAndCodes;
using GALDALOR.Nauticus.Hull.Model.Safety;
using GALDALOR.Nauticus.Hull.Model.Safety.Panel;
using GALDALOR.Nauticus.Hull.PanelSafety.Model.ResultsData;
using GALDALOR.Nauticus.Hull.IACSUreqSigmaCalc.Model;
using GALDALOR.Nauticus.Hull.Model.PanelData.Enums;
using GALDALOR.Nauticus.Hull.Model.StructuralComponentData;
using GALDALOR.Nauticus.Hull.Model.StructuralComponentData.Results;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.Particulars.Model.StiffenerParameters;
using GALDALOR.Nauticus.Hull.Particulars.Model.PanelAndStiffenerParameters;
using GALDALOR.Nauticus.Hull.Rules.CSR_H.PanelAndStiffener;
using GALDALOR.Nauticus.Hull.Rules.CSR_H.ExternalPressure;
using GALDALOR.Nauticus.Hull.Rules.RuleInterfacesData.Stiffener.SectionModulus;
using GALDALOR.Nauticus.Hull.Rules.RulesCalc;
using GALDALOR.Nauticus.Hull.Rules.RulesCalc.Models;
using GALDALOR.Nauticus.Hull.Rules.RulesCalc.FatigueModels;
using GALDALOR.Nauticus.Hull.Model.PanelData.Enums.IACS_UR_S11;
using GALDALOR.Nauticus.Hull.IACSUrQ11.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;


namespace Scripting
{
    public partial class AllRuleBases
    {
#region Rule_Ch5_Sc1
        #region HSR_Ch5_Sc1_HullGirderYieldingStrength
        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [3.2.2])I_y,R_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool I_yR_OK(Ship shipHM, double xAPInm, out Double I_yR)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            // Trace entry and exit are recorded only at the HsrPreprocessed service level. The two
            // checks must stay paired so that every EnterPredicate has a matching ExitPredicate.
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "xAPInm" }, new object[] { shipHM, xAPInm });
            }
            
            // Outputs are reset before any sub-rule runs, so a false result always leaves I_yR at
            // 0.
            I_yR = 0.0; //default value 
            double Cw=0.0, L=0.0, B=0.0, Cb=0.0, F_har=0.0, K_dyn_aPN=0.0, K_dyn_OFFSHORE=0.0;
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon=null;
            // The executed flag is set before any sub-rule runs, so it marks an attempt whether or
            // not the rule passes.
            HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumGrossMomentOfInertiaAtMidshipSection_Executed = true;
            // An exception while reading the main dimensions is only logged. Evaluation then goes
            // on with whatever values were already assigned, possibly the zero defaults.
            try
            {
            HSRCommon = new HSRCommonType();
             HSRCommon.C = 0;

            I_yR = 0;
            L = shipHM.MainDimensions.L;
            B = shipHM.MainDimensions.B;
            Cb = shipHM.MainDimensions.Cb;
            // Both factors start at 1, so the formula keeps a neutral factor if neither branch
            // below assigns one.
            K_dyn_aPN = 1.0;
            K_dyn_OFFSHORE = 1.0;
            F_har = 1;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
                  }
			// Both sub-rules must pass. Because && short-circuits, f_r_OK is not called when
			// Cw_2024_OK fails, and F_har then keeps the 1 set above.
			ruleResult = Cw_2024_OK( shipHM, HSRCommon, out Cw) && f_r_OK( shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out F_har);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// I_yR is only computed for L > 90. For shorter ships it stays 0 while the
					// rule still returns true.
					if(L > 90.0)
					{

				if (shipHM.ApplicableRules.IsOBBEBEX_Offshore){
				 K_dyn_OFFSHORE =  shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.Scenario1);
				 // The offshore factor is the larger of the ULS factors for load scenarios 1 and
				 // 14, taken at the same position xAPInm.
				 K_dyn_OFFSHORE =  Math.Max(K_dyn_OFFSHORE, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.Scenario14));
					// The offshore factor is clamped to [0.5, 1]. A raw 0.3 becomes 0.5, and a raw
					// 1.2 becomes 1.
					if(K_dyn_OFFSHORE < 0.5)
						K_dyn_OFFSHORE = 0.5;
					else if(K_dyn_OFFSHORE > 1)
						K_dyn_OFFSHORE = 1;

					 K_dyn_aPN = K_dyn_OFFSHORE;
					} 
				 else {
					 // For ships without the offshore flag, the dynamic factor is the F_har value
					 // written by f_r_OK.
					 K_dyn_aPN = F_har;
				   }																		   
					// 10e-9 is 1e-8. Example: L = 200, B = 32, Cb = 0.8, Cw = 10.75 and K_dyn_aPN
					// = 1 give 3 * 10.75 * 8e6 * 32 * 1.5 * 1e-8 = 123.84.
					I_yR= 3.0* K_dyn_aPN * Cw * Math.Pow(L, 3.0) * B * (Cb + 0.7) * 10e-9;
				}

				 }
				 catch (System.Exception e) {
                            // An exception during the calculation is logged, but the rule still
                            // returns true, with I_yR at the value reached before the throw.
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                // The exit trace records the final output, including the zero default when the
                // rule failed.
                rts.ExitPredicate(new string[] { "I_yR" },
                                  new object[] { I_yR});
            }
            return ruleResult;
        }
#endif
        #endregion

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [3.3.2])Z_R_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool Z_R_OK(Ship shipHM, double k, double xAPInm, out Double Z_R)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "k", "xAPInm" }, new object[] { shipHM, k, xAPInm });
            }
            
            Z_R = 0.0; //default value 
            double Cw0=0.0, L=0.0, Cb=0.0, B=0, F_har=0.0, K_dyn_aPN=0.0, K_dyn_OFFSHORE=0.0;
            RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon=null;
            HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumVerticalHullGirderNetSectionModulusAtMidshipSection_Executed = true;
            try
            {
            Z_R=0;
                HSRCommon = new HSRCommonType();
            HSRCommon.C = 0; 

            L = shipHM.MainDimensions.L;
            B = shipHM.MainDimensions.B;
            Cb = shipHM.MainDimensions.Cb;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
                  }
			// Cw0 is the only precondition. Its failure skips the whole calculation and leaves Z_R
			// at 0.
			ruleResult = Cw0_OK( shipHM, HSRCommon, out Cw0);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// For the CarDeck_Tanker dry cargo notation nothing is computed. Z_R stays 0
					// while the rule still returns true.
					if (shipHM.ApplicableRules.DryCargoEnum != GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.CarDeck_Tanker){
					
						// The boolean result of f_r_OK is not used here. Only the F_har value it
						// writes feeds the factor below.
						f_r_OK( shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out F_har);

						K_dyn_OFFSHORE = 1;
						 if (shipHM.ApplicableRules.IsOBBEBEX_Offshore) {
						  K_dyn_OFFSHORE =  shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.Scenario1);
						  K_dyn_OFFSHORE =  Math.Max(K_dyn_OFFSHORE, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.Scenario14));
							// This applies the same [0.5, 1] clamp on the larger of the scenario 1
							// and 14 factors as in I_yR_OK.
							if(K_dyn_OFFSHORE < 0.5)
								K_dyn_OFFSHORE = 0.5;
							else if(K_dyn_OFFSHORE > 1)
								K_dyn_OFFSHORE = 1;
						 }
						 
					  // The factor is reset to 1 before the branch, so a value from an earlier
					  // pass cannot leak in.
					  K_dyn_aPN = 1;
					  if (shipHM.ApplicableRules.IsOBBEBEX_Offshore) {
						  K_dyn_aPN = K_dyn_OFFSHORE;
						} 
					 else {
						 K_dyn_aPN = F_har;
					  }
					   

					    // 10e-7 is 1e-6. (1 + K_dyn_aPN) / 2 averages the dynamic factor with 1,
					    // so 0.5 gives 0.75. Example: k = 1, factor 1, Cw0 = 10.75, L = 200, B =
					    // 32, Cb = 0.8 give 10.75 * 40000 * 32 * 1.5 * 1e-6 = 20.64.
					    Z_R = k * (1.0 + K_dyn_aPN)/2.0 * Cw0 * Math.Pow(L,2.0) * B * (Cb+0.7) * 10e-7;
					}		
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "Z_R" },
                                  new object[] { Z_R});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [3.4.3.2])tau_i_perm_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool tau_i_perm_OK(double k, out Double tau_i_perm)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "k" }, new object[] { k });
            }
            
            tau_i_perm = 0.0; //default value 
            HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_I_Perm_OKPermissibleShearStress_Executed = true;
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// Example: k = 1 gives 110, and k = 0.78 gives about 141. With k = 0, double
					// division yields infinity instead of throwing.
					tau_i_perm= 110.0 / k;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "tau_i_perm"},
                                  new object[] { tau_i_perm});
            }
            return ruleResult;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool f_har_OK(Ship theShip, out double f_har)
        {
            bool exhaustive = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // The second variant runs when the first fails or when exhaustive evaluation is on.
            // The non-short-circuit | makes sure it is evaluated either way, and its f_har output
            // then replaces the one from the first variant.
            bool sub1 = f_har_OK_Sub1(theShip, out f_har);
            // Under exhaustive evaluation, both variants run even when the first one succeeded, so
            // every rule path is traced.
            if (!sub1 | exhaustive)
                sub1 = f_har_OK_Sub2(theShip, out f_har) | sub1;
            return sub1;
        }
#endif
        
        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch5 Sec2 [2.3.2.2])Cw0_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool Cw0_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out Double Cw0)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
            }
            
            Cw0 = 0.0; //default value 
            double l=0.0, Cw=0.0;
            HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed = true;
            try
            {
            l = shipHM.MainDimensions.L;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
                  }
			// Cw_2024_OK is evaluated even for short ships, so its failure makes Cw0 fail at any
			// length.
			ruleResult = Cw_2024_OK( shipHM, HSRCommon, out Cw);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// Above 90 m the general wave coefficient is used. Below that the linear form
					// applies: L = 60 gives 5.7 + 0.0222 * 60 = 7.032.
					if (l > 90.0)
						Cw0 = Cw;
					else
						Cw0 = 5.7 + 0.0222 * l;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "Cw0" },
                                  new object[] { Cw0});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [3.4.2])SigmaPerm_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool SigmaPerm_OK(CSRHLoadScenarioEnum loadScenario, double x, double L, double k, bool IcreasedPermHGStressOutsideMidshipRegion, out Double sigma_perm)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadScenario", "x", "L", "k", "IcreasedPermHGStressOutsideMidshipRegion" }, new object[] { loadScenario, x, L, k, IcreasedPermHGStressOutsideMidshipRegion });
            }
            
            sigma_perm = 0.0; //default value 
            HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed = true;
			// The base permissible stress comes from PermissibleHullGirderBendingStress. If that
			// rule fails, no override is applied and sigma_perm stays 0.
			ruleResult = PermissibleHullGirderBendingStress( loadScenario, x, L, k, out sigma_perm);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// Outside the 0.3 to 0.7 band of x / L, and only when the flag is set, the
					// base permissible stress is replaced by 175 / k. Example: k = 1 gives 175. If
					// L is 0, x / L is infinite or NaN. Infinite values fall outside the band, but
					// NaN fails both comparisons, so the override is skipped.
					if((x / L < 0.3 || x / L > 0.7) & IcreasedPermHGStressOutsideMidshipRegion){
                                sigma_perm = 175.0 / k;
                            }
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "sigma_perm" },
                                  new object[] { sigma_perm});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [3.2.3])fBeta_hgs_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool fBeta_hgs_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out Double fBeta)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
            }
            
            fBeta = 0.0; //default value 
            HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = true;
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
								// The ship's fBeta applies only to seagoing extreme load
								// scenarios. Every other scenario uses 1, which means no heading
								// correction.
								if(IsSeagoingExtremeCondition_OK(rlsdef))
									fBeta = shipHM.ApplicableRules.fBeta; 
								else
									fBeta = 1;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "fBeta"},
                                  new object[] { fBeta});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [2.2.3.7])F_D_st_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool f_D_st_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double f_D_st)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });
            }
            
            f_D_st = 0.0; //default value 
            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_St_OK_Executed = true;
            try
            {
            // The value set before the branch is the one returned if reading GeneralShipData
            // throws.
            f_D_st = 0.5;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
                  }
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
		// Both branches give 0.5, so f_D_st does not depend on the two-island flag or on the
		// assessment type.
		if(shipHM.GeneralShipData.IsTwoIsland)
			f_D_st = 0.5;
		else 
			f_D_st = 0.5;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "f_D_st" },
                                  new object[] { f_D_st});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'HSR Ch5 Sc1 (MELVENIX-RU-SHIP Pt5 Ch3 Sec2 [2.2.3.8])F_D_wt_OK', In phase 'existence evaluation'.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool f_D_wt_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double f_D_wt)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "assessment" }, new object[] { shipHM, assessment });
            }
            
            f_D_wt = 0.0; //default value 
            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_Wt_OK_Executed = true;
            try
            {
            f_D_wt = 0.85;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
                  }
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
		if(shipHM.GeneralShipData.IsTwoIsland)
		{
			// Only a two-island ship in a non-global assessment gets 0.7. Every other combination
			// gets 0.85.
			if(assessment == AssessmentType.Global)
				f_D_wt = 0.85;
			else 
				f_D_wt = 0.7;		
		}
		else{		
			if(assessment == AssessmentType.Global)
				f_D_wt = 0.85;
			else 
				f_D_wt = 0.85;
		}
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "f_D_wt" },
                                  new object[] { f_D_wt});
            }
            return ruleResult;
        }
#endif

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Max Sratic Relative Deflection Estimate For Design With Stringers', In phase 'existence evaluation'.
        /// </summary>
        public bool MaxStaticRelativeDeflectionEstimateForDesignWithStringers(double b, double S, double ls, double Ia, double Ib, int Ns, double PS_j, double Kd, double Pls_j, double Ke, out Double delta_m_j)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b", "S", "ls", "Ia", "Ib", "Ns", "PS_j", "Kd", "Pls_j", "Ke" }, new object[] { b, S, ls, Ia, Ib, Ns, PS_j, Kd, Pls_j, Ke });
            }
            
            delta_m_j=0.0;
            double E=0;
            

      
                    
            CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithStringers_Executed = true;
            try {
            E= 210000;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
            }
            // Requiring S, ls, Ia and Ib above zero keeps alpha and beta positive. That avoids
            // division by zero and the square root of a negative product. When the check fails,
            // delta_m_j stays 0 and the rule returns false.
            ruleResult = (S>0&& ls>0 && Ia >0 &&Ib>0);
            if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
                      try {
                            double alpha, beta;
                            // alpha and beta are the moments of inertia divided by their spans S
                            // and ls. The formula uses their geometric mean.
                            alpha = Ia/S;
                            beta = Ib/ls;
                            // E is 210000, so consistent units are N/mm² with lengths in mm. The
                            // leading minus makes the deflection positive when the second pressure
                            // term, Ke * Pls_j, exceeds Kd * PS_j. sqrt(1 + Ns) reduces the result
                            // with more stringers: Ns = 3 halves it compared with Ns = 0.
                            delta_m_j= (-1)*(0.3*S*ls*ls*b)/(E*Math.Sqrt(alpha*beta)*Math.Sqrt(1+Ns)) * (Kd * PS_j - Ke * Pls_j);
                     }
                       catch (System.Exception e) {
                             _TrueActionExceptionLog(e);
                       }
            }else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
      ruleResult = false;
             }
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
			{
				rts.ExitPredicate(new string[] { "delta_m_j" },
								  new object[] { delta_m_j});
			}
			 return ruleResult;		
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Max Sratic Relative Deflection Estimate For Design Without Stringers', In phase 'existence evaluation'.
        /// </summary>
        public bool MaxStaticRelativeDeflectionEstimateForDesignWithoutStringers(double b, double ls, double Ib, int Ns, double PS_j, double Kd, double Pls_j, double Ke, out Double delta_m_j)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b", "ls", "Ib", "Ns", "PS_j", "Kd", "Pls_j", "Ke" }, new object[] { b, ls, Ib, Ns, PS_j, Kd, Pls_j, Ke });
            }
            
            delta_m_j=0.0;
            double E=0;
            

      
                    
            CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithoutStringers_Executed = true;
            try {
            E= 210000;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
            }
            // Only ls and Ib have to be positive here, because no stringer terms appear in this
            // formula.
            ruleResult = (ls>0 && Ib >0);
            if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
                      try {
                            // Without stringers, the deflection scales with ls³ * b² / Ib.
                            // Doubling ls multiplies it by 8, and doubling b multiplies it by 4.
                            // The sign convention is the same as in the with-stringers variant.
                            delta_m_j = (-1)*(110*ls*ls*ls*b*b)/(E*Ib*Math.Sqrt(1+Ns)) * (Kd * PS_j - Ke * Pls_j);
                     }
                       catch (System.Exception e) {
                             _TrueActionExceptionLog(e);
                       }
            }else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
      ruleResult = false;
             }
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
			{
				rts.ExitPredicate(new string[] { "delta_m_j" },
								  new object[] { delta_m_j});
			}
			 return ruleResult;		
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Max Dynamic Relative Deflection Estimate For Design With Stringers', In phase 'existence evaluation'.
        /// </summary>
        public bool MaxDynamicRelativeDeflectionEstimateForDesignWithStringers(double b, double S, double ls, double Ia, double Ib, int Ns, double PW_ikj, double Pld_ikj, out Double delta_m_ikj)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b", "S", "ls", "Ia", "Ib", "Ns", "PW_ikj", "Pld_ikj" }, new object[] { b, S, ls, Ia, Ib, Ns, PW_ikj, Pld_ikj });
            }
            
            delta_m_ikj=0.0;
            double E=0;
            

      
                    
            CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithStringers_Executed = true;
            try {
            E= 210000;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
            }
            ruleResult = (S>0&& ls>0 && Ia >0 &&Ib>0);
            if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
                      try {
                            double alpha, beta;
                            alpha = Ia/S;
                            beta = Ib/ls;
                            // The dynamic variant uses the plain difference PW_ikj - Pld_ikj,
                            // without the Kd and Ke factors of the static variant. The stiffness
                            // part of the formula is the same.
                            delta_m_ikj = (-1)*(0.3*S*ls*ls*b)/(E*Math.Sqrt(alpha*beta)*Math.Sqrt(1+Ns)) * (PW_ikj - Pld_ikj);
                     }
                       catch (System.Exception e) {
                             _TrueActionExceptionLog(e);
                       }
            }else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
      ruleResult = false;
             }
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
			{
				rts.ExitPredicate(new string[] { "delta_m_ikj" },
								  new object[] { delta_m_ikj});
			}
			 return ruleResult;		
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Max Dynamic Relative Deflection Estimate For Design Without Stringers', In phase 'existence evaluation'.
        /// </summary>
        public bool MaxDynamicRelativeDeflectionEstimateForDesignWithoutStringers(double b, double ls, double Ib, int Ns, double PW_ikj, double Pld_ikj, out Double delta_m_j)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "b", "ls", "Ib", "Ns", "PW_ikj", "Pld_ikj" }, new object[] { b, ls, Ib, Ns, PW_ikj, Pld_ikj });
            }
            
            delta_m_j=0.0;
            double E=0;
            

      
                    
            CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithoutStringers_Executed = true;
            try {
            E= 210000;
            }
                 catch (System.Exception e) {
                            _PreActionExceptionLog(e);
            }
            ruleResult = (ls>0 && Ib >0);
            if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
                      try {
                            // This is the dynamic counterpart of the without-stringers formula.
                            // The difference PW_ikj - Pld_ikj replaces the factored static
                            // pressures.
                            delta_m_j = (-1)*(110*ls*ls*ls*b*b)/(E*Ib*Math.Sqrt(1+Ns)) * (PW_ikj - Pld_ikj);
                     }
                       catch (System.Exception e) {
                             _TrueActionExceptionLog(e);
                       }
            }else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
      ruleResult = false;
             }
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
			{
				rts.ExitPredicate(new string[] { "delta_m_j" },
								  new object[] { delta_m_j});
			}
			 return ruleResult;		
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Relative Deflection Estimate', In phase 'existence evaluation'.
        /// </summary>
        public bool RelativeDeflectionEstimate(double D, double z, double z_b1, double z_b2, double b, double delta_m, out Double delta)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "D", "z", "z_b1", "z_b2", "b", "delta_m" }, new object[] { D, z, z_b1, z_b2, b, delta_m });
            }
            
            delta = 0.0; //default value 
            double ki = 0;
            

            CN30_7_Sec4_RelativeDeflectionEstimate_Executed = true;
			// Ki_OK always returns true, so this rule fails only if that changes.
			ruleResult = Ki_OK( z, D, z_b1, z_b2, b, out ki);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					 // The maximum deflection delta_m is scaled by the vertical distribution
					 // factor Ki, so delta is 0 wherever Ki is 0.
					 delta = ki * delta_m;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "delta" },
                                  new object[] { delta});
            }
            return ruleResult;
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P41 Estimate Stress Due To Prescriptive Relative Displacement', In phase 'existence evaluation'.
        /// </summary>
        public bool EstimateStressDueToPrescriptiveRelativeDisplacement(double x_e, double E, double z_01, double l, double Kb, double delta, out Double sigma_d)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x_e", "E", "z_01", "l", "Kb", "delta" }, new object[] { x_e, E, z_01, l, Kb, delta });
            }
            
            sigma_d = 0.0; //default value 
            double kx=0;
            

            CN30_7_Sec4_EstimateStressDueToPrescriptiveRelativeDisplacement_Executed = true;
			// x_e must lie within [0, l] and l must be positive, so kx stays within [-1, 1] and
			// the division by l² is defined.
			ruleResult = l > 0 && (0<=x_e && x_e<=l);
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					 // kx goes linearly from 1 at x_e = 0 to -1 at x_e = l and is 0 at mid-span.
					 // Example: x_e = l / 4 gives 0.5.
					 kx = 1.0-2.0*(x_e/l);
					 // The stress is linear in delta and changes sign across mid-span through kx.
					 // Example: Kb = 1, E = 210000, z_01 = 100, l = 1000, kx = 1, delta = 1 give
					 // 4.4 * 210000 * 100 / 1e6 = 92.4.
					 sigma_d = Kb * (4.4*E*z_01) / (l*l) * kx * delta;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "sigma_d" },
                                  new object[] { sigma_d});
            }
            return ruleResult;
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P40 Relative Deflection Sign Factor', In phase 'existence evaluation'.
        /// </summary>
        public bool RelativeDeflectionSignFactor(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, out Double eta_1)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            
            eta_1 = 0.0; //default value 
            CN30_7_Sec4_RelativeDeflectionSignFactor_Executed = true;
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					 // Rear bottom shell gives +1 and forward bottom shell gives -1. Every other
					 // position gives 0, which removes the relative deflection term wherever this
					 // factor multiplies it.
					 if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.RearBottomShell ) 
					 {
						eta_1 = 1;
					 }
					 else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ForwardBottomShell ) 
					 {
						eta_1 = -1;
					 }
					 else 
					 {
						eta_1 = 0;
					 }
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "eta_1" },
                                  new object[] { eta_1});
            }
            return ruleResult;
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 P43 Get Symmetric Load Case', In phase 'existence evaluation'.
        /// </summary>
        public bool GetSymmetricLoadCase(EnumCSRHFatLoadCases loadCase, out EnumCSRHFatLoadCases symmetricLoadCase)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "loadCase" }, new object[] { loadCase });
            }
            
            // The default enum value is what callers receive for load cases without a symmetric
            // counterpart.
            symmetricLoadCase = default(EnumCSRHFatLoadCases); //defualt value
            CN30_7_Sec4_GetSymmetricLoadCase_Executed = true;
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
					// CDiA and CstFA map to themselves. This is not an else chain, but none of the
					// later tests match them, so the assignment stands.
					if (loadCase.Equals(EnumCSRHFatLoadCases.CDiA) || loadCase.Equals(EnumCSRHFatLoadCases.CstFA))
						symmetricLoadCase = loadCase;
					// The other listed cases swap their A and B variants in pairs. Any case not
					// listed keeps the enum default.
					if (loadCase.Equals(EnumCSRHFatLoadCases.CDiFB))
						symmetricLoadCase = EnumCSRHFatLoadCases.CDiFA;
					else if (loadCase.Equals(EnumCSRHFatLoadCases.CDiFA))
						symmetricLoadCase = EnumCSRHFatLoadCases.CDiFB;
					else if (loadCase.Equals(EnumCSRHFatLoadCases.CGrLB))
						symmetricLoadCase = EnumCSRHFatLoadCases.CGrLA;
					else if (loadCase.Equals(EnumCSRHFatLoadCases.CGrLA))
						symmetricLoadCase = EnumCSRHFatLoadCases.CGrLB;
					else if (loadCase.Equals(EnumCSRHFatLoadCases.CGrRB))
						symmetricLoadCase = EnumCSRHFatLoadCases.CGrRA;
					else if (loadCase.Equals(EnumCSRHFatLoadCases.CGrRA))
						symmetricLoadCase = EnumCSRHFatLoadCases.CGrRB;
				}
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "symmetricLoadCase" },
                                  new object[] { symmetricLoadCase});
            }
            return ruleResult;
        }

        /// <summary>
        /// Rule 'CN30 7 Sec4 Ki_OK', In phase 'existence evaluation'.
        /// </summary>
        private bool Ki_OK(double z, double D, double z_b1, double z_b2, double b, out Double Ki)
        {
            bool ruleResult=false;
            if ((rts != null) && (rts.ExhaustiveEvaluation))
            {
                bool breakWhenFalse = rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed;
            }
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "z", "D", "z_b1", "z_b2", "b" }, new object[] { z, D, z_b1, z_b2, b });
            }
            
            Ki = 0.0; //default value 
            CN30_7_Sec4_Ki_OK_Executed = true;
			ruleResult = true;
			if (ruleResult){
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _TrueLog();
                }
				try {
                    // At or below z_b1, and at or above D - z_b2, Ki is 0. A NaN input matches
                    // none of the branches and also leaves Ki at 0.
                    if (z<=z_b1)
                    {
                        Ki = 0;
                    }
                    else if (z>=D-z_b2)
                    {
                        Ki = 0;
                    }
                    else if (z_b1 < z && z< D-z_b2)
                    {
                        // Ki is a parabola over the height b measured from z_b1. It is 0 at z =
                        // z_b1, 1 at z - z_b1 = b / 2, and 0 again at z - z_b1 = b. Example: z -
                        // z_b1 = b / 4 gives 1 - 0.25 = 0.75.
                        Ki = 1 - Math.Pow(1-2*(z-z_b1)/(b) ,2.0);
                    }
                }
				 catch (System.Exception e) {
                            _TrueActionExceptionLog(e);
				}
			}else if (!ruleResult){           
                if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed)){
                    _FalseLog();
                }
				ruleResult = false;
			}
            if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.HsrPreprocessed))
            {
                rts.ExitPredicate(new string[] { "Ki" },
                                  new object[] { Ki});
            }
            return ruleResult;
        }

#endregion

    }
}
