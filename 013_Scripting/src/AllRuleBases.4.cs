using System;
using System.Linq;
using System.IO;
using Scripting;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;

namespace Scripting {
	/**
	 * File operations
	 */
	using System.IO;
	
	/**
	 * Path operations
	 */
	using System.IO;
	
	/**
	 * Security cryptography 
	 */
	using System.Security.Cryptography;
	
	/**
	 * Hull rules Runtime services
	 */
	using GALDALOR.BRIX.Rules.Runtime;
	
	/**
	 * Math functions
	 */
	using System;
	
	/**
	 * Serialization
	 */
	
	/**
	 * Reflection API
	 */
	using System.Reflection;
	
	/**
	 * Basic Rules information
	 */
	using GALDALOR.BRIX.Rules;
	
	/**
	 * Nauticus hull reportdata 
	 */
	using GALDALOR.Nauticus.Hull.ReportModel;
	
	/**
	 * Nauticus hull report 
	 */
	using GALDALOR.Nauticus.Hull.Reports;
	
	/**
	 * Nauticus hull report design tool 
	 */
	using GALDALOR.Nauticus.Hull.Reports.Design;
	
	/**
	 * Nauticus hull model access
	 */
	using GALDALOR.Nauticus.Hull.Model;
	
	/**
	 * Nauticus hull model geometry access
	 */
	using GALDALOR.Nauticus.Hull.Geometry3D;
	
	/**
	 * Nauticus hull CSIS model access
	 */
	using GALDALOR.Nauticus.Hull.CsisModel;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	
	/**
	 * Nauticus hull Basis model access
	 */
	using GALDALOR.Nauticus.Hull.Basis;
	using GALDALOR.Nauticus.Hull.Basis.Collision;
	
	/**
	 * Nauticus hull report service support
	 */
	using GALDALOR.Nauticus.Hull.ReportHandler;
	
	/**
	 * Nauticus hull methods
	 */
	using GALDALOR.Nauticus.Hull.Methods;
	
	/**
	 * Nauticus hull service access
	 */
	using GALDALOR.Nauticus.Hull.Handler;
	
	/**
	 * Nauticus hull math extensions
	 */
	using GALDALOR.Nauticus.Hull.Math;
	
	/**
	 * Nauticus hull solvers
	 */
	using GALDALOR.Nauticus.Hull.Solver;
	
	/**
	 * Nauticus Hull Exceptions
	 */
	using GALDALOR.Nauticus.Hull.Exceptions;
	
	/**
	 * Prescriptive classes
	 */
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	/**
	 * Prescriptive consts
	 */
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Constants;
	
	/**
	 * Panel classes
	 */
	using OBBEBEX.ShipRules.PanelCalcComponent;
	using OBBEBEX.ShipRules.PanelCalcComponent.PlatingColumn;
	
	/**
	 * External Wrapper functions for Script
	 */
	using Scripting;
	
	public  partial  class  AllRuleBases {
		
		/**
		 * Rule Scope
		 */
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts;
#endif
		
		/**
		 * Execution protocol.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi_OKBendingMomentFactorBowImpact_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi_OKMinimumNetPlasticSectionModulusBowImpact_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_F_Bi_OKCoefficientBowImpact_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi_OKVert_Dist_BowImpact_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi_OKCoefficientBowImpact_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi_OKBowImpactPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi_OKBowImpactPSMPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi_OKBowImpactPSMShearForceDistributionFactor_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi_OKBowImpactPSMBendingMomentFactor_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Min_PSM_Bi_OKBowImpactPSMMinimumElasticSectionModulus_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_Ashr_Min_PSM_Bi_OKBowImpactPSMMinimumEffectiveShearArea_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_R_BowDoor_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean HSR_TotalCorrosionAddition_GetPlate_TC_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean HSR_TotalCorrosionAddition_GetStiffener_TC_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean HSR_TotalCorrosionAddition_GetGrossThickness_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public Boolean HSR_TotalCorrosionAddition_Get_TC1side_Executed;
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._f_pl_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  f_pl_bi_OK ( Double  n_s , out Double  f_pl ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"n_s"}, n_s);
			// This predicate is always true. The try block only logs an exception, and f_pl keeps
			// 0 if that happens.
			f_pl = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi_OKBendingMomentFactorBowImpact_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					// For example, n_s=2 gives f_pl = 8·2 = 16, and n_s=0 gives 8.
					f_pl = 8*(1+n_s/2);
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"f_pl"},f_pl);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"f_pl"},f_pl);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._Z_pl_min_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  Z_pl_min_bi_OK ( Double  P_st , Double  s , Double  l_bdg , Double  R_eH , Double  n_s , Double  t_w , Double  t_wa , Double  h_w , Double  t_p , Double  f_pl , out Double  Z_pl_min ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"P_st", "s", "l_bdg", "R_eH", "n_s", "t_w", "t_wa", "h_w", "t_p", "f_pl"}, P_st, s, l_bdg, R_eH, n_s, t_w, t_wa, h_w, t_p, f_pl);
			Z_pl_min = 0.0;
			Double W = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi_OKMinimumNetPlasticSectionModulusBowImpact_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					// The ratio t_w/t_wa is capped at 1.0 so that the term 1−W² stays
					// non-negative.
					W = Math.Min(t_w/t_wa, 1.0);
					// The first term is 1.2·P_st·s·l_bdg²/(f_pl·R_eH). The second term adds a web
					// contribution, scaled by n_s, that is zero when t_w ≥ t_wa (W=1). Since W is
					// capped at 1, the square root never sees a negative argument.
					Z_pl_min = (1.2*P_st*s*Math.Pow(l_bdg, 2))/(f_pl*R_eH)+n_s*(1-Math.Sqrt(1-Math.Pow(W, 2)))*h_w*t_w*(h_w+t_p)/8000;
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"Z_pl_min"},Z_pl_min);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"Z_pl_min"},Z_pl_min);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._n_s
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  n_s ( PrStiffener  prStiffener , out Double  n_s ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"prStiffener"}, prStiffener);
			n_s = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					// The default end fixation factor is 2. Buckling stiffeners get 0, which drops
					// the web term from Z_pl_min and gives f_pl=8.
					n_s = 2.0;
					if (prStiffener.IsBucklingStiffener)
						n_s = 0.0;
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new String[]{"n_s"},n_s);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"n_s"},n_s);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._isBowImpactApplicable
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  isBowImpactApplicable ( Ship  ship , Double  XPositionInmm ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"ship", "XPositionInmm"}, ship, XPositionInmm);
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed = true;
			// Each test compares the position in metres (XPositionInmm/1000) against a distance
			// measured back from Lbp. The 0.1·L zone always counts. The other zones count only
			// with their flag: 0.2·L needs Has40DegImpactAngleAt015L and 0.15·L needs
			// Has40DegImpactAngleAt01L. For example, with Lbp=100 and L=98 the plain zone starts
			// at x > 90.2 m.
			predicateEvaluation = (((ship.BowImpactData.Has40DegImpactAngleAt015L && ((XPositionInmm/1000) > (ship.MainDimensions.Lbp-0.2*ship.MainDimensions.L))) || (ship.BowImpactData.Has40DegImpactAngleAt01L && ((XPositionInmm/1000) > (ship.MainDimensions.Lbp-0.15*ship.MainDimensions.L)))) || ((XPositionInmm/1000) > (ship.MainDimensions.Lbp-0.1*ship.MainDimensions.L)));
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{});
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{});
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._C_f_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  C_f_bi_OK ( Ship  ship , HSRCommonType  HSRCommon , RLOAD_SCENARIO  rlsdef , HSRDesignLoadsType  HSRDesignLoads , AssessmentType  assessment , Double  alpha , Double  beta , Boolean  isBowDoor , out Double  C_f ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"ship", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "alpha", "beta", "isBowDoor"}, ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha, beta, isBowDoor);
			C_f = 0.0;
			Double gamma_bow_imp = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_F_Bi_OKCoefficientBowImpact_Executed = true;
			try { 
				gamma_bow_imp = 0.0;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				// C_f stays 0 whenever gamma_bi_OK reports false.
				predicateEvaluation = gamma_bi_OK(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out gamma_bow_imp);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// alpha is converted from degrees to radians, but gamma_bow_imp is added
						// as it comes from gamma_bi_OK, with no conversion. The clamp to [0,10]
						// also absorbs the negative and huge tangent values that appear near ±90
						// degrees.
						C_f = 1.5*Math.Tan(alpha*Math.PI/180+gamma_bow_imp);
						C_f = Math.Min(C_f, 10.0);
						C_f = Math.Max(C_f, 0.0);
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"C_f"},C_f);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"C_f"},C_f);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._gamma_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  gamma_bi_OK ( Ship  ship , HSRCommonType  HSRCommon , RLOAD_SCENARIO  rlsdef , HSRDesignLoadsType  HSRDesignLoads , AssessmentType  assessment , Double  beta , Boolean  isBowDoor , out Double  gamma ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			// Sub2 runs only when Sub1 fails, or when exhaustive tracing asks for all outcomes. In
			// that second case gamma stays with Sub1 when Sub1 held, and the predicate remains true.
			predicateEvaluation = gamma_bi_OK_Sub1(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out gamma);
			if (!predicateEvaluation || shouldTraceAllOutcomes) {
				if (gamma_bi_OK_Sub2(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor, out var gamma2) && !predicateEvaluation) { gamma = gamma2; predicateEvaluation = true; }
			}
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._h_0_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  h_0_bi_OK ( Ship  ship , Double  z_pos , out Double  h_0 ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"ship", "z_pos"}, ship, z_pos);
			h_0 = 0.0;
			Double T = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi_OKVert_Dist_BowImpact_Executed = true;
			try { 
				T = ship.MainDimensions.T;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = ( true/* Nothing to assert beforehand */);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// This is the height of the point above the draught T. It is clamped at 0,
						// so points at or below T count as h_0=0.
						h_0 = z_pos-T;
						h_0 = Math.Max(h_0, 0.0);
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"h_0"},h_0);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"h_0"},h_0);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._C_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.63.cs
		public  Boolean  C_bi_OK ( Ship  ship , HSRCommonType  HSRCommon , Double  z_pos , Boolean  isBowDoor , out Double  h_0 , out Double  C ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"ship", "HSRCommon", "z_pos", "isBowDoor"}, ship, HSRCommon, z_pos, isBowDoor);
			h_0 = 0.0;
			C = 0.0;
			Double Cw = 0.0;
			Double f_r = 0.0;
			Double f_r_bowDoor = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi_OKCoefficientBowImpact_Executed = true;
			try { 
				h_0 = 0.0;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				// The three helpers run in this order and stop at the first one that fails. When
				// they all succeed, h_0 holds the clamped height above the draught.
				predicateEvaluation = ((Cw_2024_OK(ship, HSRCommon, out Cw) && h_0_bi_OK(ship, z_pos, out h_0)) && f_r_OK(ship.ApplicableRules.IsOBBEBEX_Offshore, ship, out f_r));
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// For bow doors, f_r is replaced by the result of f_r_bowDoor_OK. The
						// return value of that call is ignored.
						if (isBowDoor) {
							f_r_bowDoor_OK(ship.ApplicableRules.IsOBBEBEX_Offshore, ship.ApplicableRules.ServiceCode, f_r, out f_r_bowDoor);
							f_r = f_r_bowDoor;
						}
						// C = 0.18·(f_r·Cw − 0.5·h_0), clamped to [0,1]. For example, f_r=1, Cw=6
						// and h_0=2 give 0.18·5 = 0.9.
						C = 0.18*(f_r*Cw-0.5*h_0);
						C = Math.Min(C, 1.0);
						C = Math.Max(C, 0.0);
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"h_0", "C"},h_0, C);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"h_0", "C"},h_0, C);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._P_FB_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  P_FB_bi_OK ( Ship  ship , HSRCommonType  HSRCommon , RLOAD_SCENARIO  rlsdef , HSRDesignLoadsType  HSRDesignLoads , AssessmentType  assessment , Double  alpha , Double  beta , Double  x_dist , Double  z_pos , Boolean  isBowDoor , out Double  C , out Double  h_0 , out Double  C_f , out Double  fwv_uls , out Double  P_FB ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"ship", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "alpha", "beta", "x_dist", "z_pos", "isBowDoor"}, ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha, beta, x_dist, z_pos, isBowDoor);
			C = 0.0;
			h_0 = 0.0;
			C_f = 0.0;
			fwv_uls = 0.0;
			P_FB = 0.0;
			Double V = 0.0;
			Double L = 0.0;
			Double gamma_imp = 0.0;
			Double L_half = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi_OKBowImpactPressure_Executed = true;
			try { 
				V = ship.GeneralShipData.V;
				L = ship.MainDimensions.L;
				L_half = L/2;
				fwv_uls = 1.0;
				gamma_imp = 1.0;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				// All three helpers must succeed. If C_bi_OK fails, the others are skipped by
				// short-circuit evaluation, and C, h_0, C_f and fwv_uls keep the values already
				// assigned.
				predicateEvaluation = (C_bi_OK(ship, HSRCommon, z_pos, isBowDoor, out h_0, out C) && C_f_bi_OK(ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha, beta, isBowDoor, out C_f)) && fWV_ULS_OK(ship, L_half, rlsdef.loadScenario, out fwv_uls);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// Sets a zero pressure only when the flare angle is 5 degrees or less and
						// the point lies aft of Lbp−0.1·L. Either a larger angle or a point
						// further forward goes on to the full formula. x_dist is divided by 1000
						// in the same way as in isBowImpactApplicable.
						if (alpha <= 5 && x_dist/1000 < (ship.MainDimensions.Lbp-0.1 *ship.MainDimensions.L)) 
							P_FB = 0.0;
						else
						{
							if (ship.ApplicableRules.IsOBBEBEX_Offshore) {
						
								// Offshore rules put a floor of 8 on V before it enters the
								// pressure formula. Other rule sets use V as it is.
								if (V < 8) V = 8;
								// For offshore rules that are not a well intervention unit, the
								// pressure is scaled by the fWV_ULS factor from fWV_ULS_OK. A well
								// intervention unit keeps gamma_imp=1, and its reported fwv_uls is
								// also reset to 1. The non-offshore path keeps gamma_imp=1 but
								// reports whatever fwv_uls value fWV_ULS_OK returned.
								if (!ship.ApplicableRules.IsWellInterventionUnit)
									gamma_imp = fwv_uls;
								else 
									fwv_uls = 1.0;
						
							}
							// The result is C·(2.2+C_f)·(0.4·V·sin β + 0.6·√L)²·gamma_imp, with
							// beta in degrees. For example, with C=1, C_f=0, V=10, β=90 and L=100:
							// (4+6)²=100, so P_FB = 2.2·100 = 220.
							P_FB = C*(2.2+C_f)*Math.Pow(0.4*V*Math.Sin(beta*Math.PI/180)+0.6*Math.Sqrt(L), 2)*gamma_imp;
						}
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"C", "h_0", "C_f", "fwv_uls", "P_FB"},C, h_0, C_f, fwv_uls, P_FB);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"C", "h_0", "C_f", "fwv_uls", "P_FB"},C, h_0, C_f, fwv_uls, P_FB);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._P_PSM_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  P_PSM_bi_OK ( Double  P_FB , out Double  P_PSM ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"P_FB"}, P_FB);
			P_PSM = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi_OKBowImpactPSMPressure_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					// The pressure used for the PSM checks is 40 % of the bow impact pressure. For
					// example, P_FB=250 gives P_PSM=100.
					P_PSM = 0.4*P_FB;
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"P_PSM"},P_PSM);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"P_PSM"},P_PSM);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._f_shr_PSM_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  f_shr_PSM_bi_OK ( out Double  f_shr ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{});
			f_shr = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi_OKBowImpactPSMShearForceDistributionFactor_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					f_shr = 0.7;
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"f_shr"},f_shr);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"f_shr"},f_shr);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._f_bdg_PSM_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  f_bdg_PSM_bi_OK ( Double  f_bdg , out Double  f_bdg_bi ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"f_bdg"}, f_bdg);
			f_bdg_bi = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi_OKBowImpactPSMBendingMomentFactor_Executed = true;
			predicateEvaluation = true;
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
				try { 
					// The bending factor used for bow impact is never below 10. For example,
					// f_bdg=8 becomes 10, and f_bdg=12 stays 12.
					f_bdg_bi = Math.Max(f_bdg, 10.0);
				} catch(Exception exp) { 
					_TrueActionExceptionLog(exp); 
				}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"f_bdg_bi"},f_bdg_bi);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"f_bdg_bi"},f_bdg_bi);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._Z_min_PSM_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  Z_min_PSM_bi_OK ( Double  P_PSM , Double  S , Double  l_bdg , Double  f_bdg , Double  ReH , out Double  Z_min_net ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"P_PSM", "S", "l_bdg", "f_bdg", "ReH"}, P_PSM, S, l_bdg, f_bdg, ReH);
			Z_min_net = 0.0;
			Double f_bdg_bi = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Min_PSM_Bi_OKBowImpactPSMMinimumElasticSectionModulus_Executed = true;
				predicateEvaluation = f_bdg_PSM_bi_OK(f_bdg, out f_bdg_bi);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// The 1000 factor is part of the unit conversion for the result. For
						// example, P_PSM=100, S=0.8, l_bdg=2, f_bdg_bi=10 and ReH=355 give
						// 320000/3550 ≈ 90.1.
						Z_min_net = 1000*P_PSM*S*Math.Pow(l_bdg, 2)/(f_bdg_bi*ReH);
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"Z_min_net"},Z_min_net);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"Z_min_net"},Z_min_net);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._Ashr_min_PSM_bi_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  Ashr_min_PSM_bi_OK ( Double  P_PSM , Double  S , Double  l_shr , Double  R_eH , out Double  Ashr_min_net ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"P_PSM", "S", "l_shr", "R_eH"}, P_PSM, S, l_shr, R_eH);
			Ashr_min_net = 0.0;
			Double f_shr = 0.0;
			Double VonMisses = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Ashr_Min_PSM_Bi_OKBowImpactPSMMinimumEffectiveShearArea_Executed = true;
			try { 
				// This is the shear yield stress R_eH/√3, which is about 205 for R_eH=355. If
				// R_eH=0 it is zero, and the shear area below becomes infinite.
				VonMisses = R_eH/Math.Sqrt(3);
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = f_shr_PSM_bi_OK(out f_shr);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// For example, f_shr=0.7, P_PSM=100, S=0.8 and l_shr=2 give
						// 10·0.7·100·0.8·2/205 ≈ 5.46.
						Ashr_min_net = 10*f_shr*P_PSM*S*l_shr/VonMisses;
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"Ashr_min_net"},Ashr_min_net);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"Ashr_min_net"},Ashr_min_net);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * Pt3_Ch10_Sec1_BowImpact._f_r_bowDoor_OK
		 * MELVENIX-RU-SHIP RULESET. Pt.3 Ch.10 Sec.1 [6.4.3] Bow impact.
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.64.cs
		public  Boolean  f_r_bowDoor_OK ( Boolean  isOBBEBEX_Offshore , RestrictedServiceTypes  serviceCode , Double  f_r , out Double  f_r_bowDoor ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"isOBBEBEX_Offshore", "serviceCode", "f_r"}, isOBBEBEX_Offshore, serviceCode, f_r);
			f_r_bowDoor = 0.0;
			MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_R_BowDoor_OK_Executed = true;
			try { 
				f_r_bowDoor = 1.0;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = ( true/* Nothing to assert beforehand */);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// Offshore rules always give 1.0. Every other branch raises f_r to a floor
						// that depends on the service code. A code not listed here keeps the
						// initial 1.0 and ignores f_r.
						if (isOBBEBEX_Offshore) {
							f_r_bowDoor = 1.0;
						} else if (serviceCode == RestrictedServiceTypes.EmbarkationDisembarkation) { 
							f_r_bowDoor = Math.Max(f_r, 1.0);
						} else if (serviceCode == RestrictedServiceTypes.Evacuation) { 
							f_r_bowDoor = Math.Max(f_r, 1.0);
						} else if (serviceCode == RestrictedServiceTypes.HelicopterLandingAndTakingOff) { 
							f_r_bowDoor = Math.Max(f_r, 0.9);
						} else if (serviceCode == RestrictedServiceTypes.HelicopterTakingOff) { 
							f_r_bowDoor = Math.Max(f_r, 0.8);
						} else if (serviceCode == RestrictedServiceTypes.HelicopterLanding) { 
							f_r_bowDoor = Math.Max(f_r, 0.7);
						} else if (serviceCode == RestrictedServiceTypes.NoPassengers) { 
							f_r_bowDoor = Math.Max(f_r, 0.6);
						}
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"f_r_bowDoor"},f_r_bowDoor);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"f_r_bowDoor"},f_r_bowDoor);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * HSR_TotalCorrosionAddition._GetPlate_TC
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public  Boolean  GetPlate_tC ( Double  tC1 , Double  tC2 , Double  t_gr_off , MEnumSteelType  steelType , Boolean  isOBBEBEXOffshoreRules , Boolean  userDefinedCorrAdd , out Double  tC ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"tC1", "tC2", "t_gr_off", "steelType", "isOBBEBEXOffshoreRules", "userDefinedCorrAdd"}, tC1, tC2, t_gr_off, steelType, isOBBEBEXOffshoreRules, userDefinedCorrAdd);
			tC = 0.0;
			Double tCFixed = 0.0;
			Double tC20Pct = 0.0;
			HSR_TotalCorrosionAddition_GetPlate_TC_Executed = true;
			try { 
				tCFixed = 0.5;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = ( true/* Nothing to assert beforehand */);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// High-strength steel gets only the fixed 0.5 addition. tC1, tC2 and the
						// 20 % cap do not apply to it.
						if (steelType == MEnumSteelType.HighStrengthSteel) {
							tC = tCFixed;
						} else {
							tC = tC1+tC2+tCFixed;
							// The cap of 20 % of the offshore gross thickness is skipped only when
							// offshore rules and user-defined additions are both set. For example,
							// tC1=1, tC2=1 and t_gr_off=10 give min(2.5, 2.0) = 2.0.
							if (!(isOBBEBEXOffshoreRules && userDefinedCorrAdd)) {
								tC20Pct = 0.2*t_gr_off;
								tC = Math.Min(tC, tC20Pct);
							}
						}
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"tC"},tC);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"tC"},tC);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * HSR_TotalCorrosionAddition._GetStiffener_TC
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public  Boolean  GetStiffener_tC ( Double  tC1 , out Double  tC ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"tC1"}, tC1);
			tC = 0.0;
			Double tCFixed = 0.0;
			HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = true;
			try { 
				tCFixed = 0.5;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = ( true/* Nothing to assert beforehand */);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// The one-side addition is counted for both sides plus the fixed 0.5. For
						// example, tC1=1 gives 2.5.
						tC = 2*tC1+tCFixed;
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"tC"},tC);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"tC"},tC);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * HSR_TotalCorrosionAddition._GetGrossThickness
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public  Boolean  GetGrossThickness ( Double  t_net , Double  t_c , out Double  t_gr ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"t_net", "t_c"}, t_net, t_c);
			t_gr = 0.0;
			Double t_c_t_inc = 0.0;
			HSR_TotalCorrosionAddition_GetGrossThickness_Executed = true;
			try { 
				t_c_t_inc = t_c;
			} catch(Exception exp) { 
				_PreActionExceptionLog(exp); 
			}
				predicateEvaluation = ( true/* Nothing to assert beforehand */);
				if (predicateEvaluation) { 
					/* True action: */
					if(isTraceEnabled) _TrueLog();
					try { 
						// The allowed addition increases by 0.5 for every 2 of net thickness. For
						// example, t_net=5 gives an allowance of 1.5. For t_net of 20.75 or more,
						// t_c_t_inc keeps the initial value t_c, so the full t_c is added.
						if (t_net<0.75) {
							t_c_t_inc = 0.0;
						} else if (t_net<2.75) {
							t_c_t_inc = 0.5;
						} else if (t_net<4.75) {
							t_c_t_inc = 1;
						} else if (t_net<6.75) {
							t_c_t_inc = 1.5;
						} else if (t_net<8.75) {
							t_c_t_inc = 2;
						} else if (t_net<10.75) {
							t_c_t_inc = 2.5;
						} else if (t_net<12.75) {
							t_c_t_inc = 3;
						} else if (t_net<14.75) {
							t_c_t_inc = 3.5;
						} else if (t_net<16.75) {
							t_c_t_inc = 4;
						} else if (t_net<18.75) {
							t_c_t_inc = 4.5;
						} else if (t_net<20.75) {
							t_c_t_inc = 5;
						};
						// The actual addition is the smaller of t_c and the band allowance. For
						// example, t_net=5 and t_c=2.5 give t_gr = 5 + 1.5 = 6.5.
						t_gr = t_net+Math.Min(t_c, t_c_t_inc);
					} catch(Exception exp) { 
						_TrueActionExceptionLog(exp); 
					}
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new string[]{"t_gr"},t_gr);
						return predicateEvaluation;
					}
				} else if (!predicateEvaluation) { 
					/* False action: */
					if (isTraceEnabled) _FalseLog();
					predicateEvaluation = false;
				}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"t_gr"},t_gr);
			return predicateEvaluation;
		}
#endif
		
		/**
		 * HSR_TotalCorrosionAddition._Get_tC1side
		 */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public  Boolean  Get_tC1side ( CSRCompartmentTypeEnum  compType , Boolean  isLowerPart , Boolean  isIB3Notation , Boolean  isUpperSurfaceOfDeck , out Double  tC1side ) {
			
			 Boolean  predicateEvaluation = false;
			Boolean shouldTraceAllOutcomes = (rts != null)? rts.ExhaustiveEvaluation: false;
			Boolean isTraceEnabled = (rts != null) && (rts.ServiceLevel.Equals(RuntimeServiceLevel.ClassDatamodelUsed));
			if (isTraceEnabled)
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new String[]{"compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck"}, compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck);
			tC1side = 0.0;
			HSR_TotalCorrosionAddition_Get_TC1side_Executed = true;
			// The table lookup decides the predicate. If it fails, tC1side is whatever that lookup
			// wrote into it.
			predicateEvaluation = Get_tC1sideTableJul2019(compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, out tC1side);
			if (predicateEvaluation) { 
				/* True action: */
				if(isTraceEnabled) _TrueLog();
					 if (!shouldTraceAllOutcomes) {
						if (isTraceEnabled) 
							rts.ExitPredicate(new String[]{"tC1side"},tC1side);
						return predicateEvaluation;
					}
			} else if (!predicateEvaluation) { 
				/* False action: */
				if (isTraceEnabled) _FalseLog();
				predicateEvaluation = false;
			}
			if (isTraceEnabled)
				rts.ExitPredicate(new string[]{"tC1side"},tC1side);
			return predicateEvaluation;
		}
#endif
	}
}
