using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Attributes;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.Utilities;
using System;
using System.Reflection;

namespace Scripting
{
		#region Rule Modules

    public partial class AllRuleBases 
    {

	/// <summary>
	/// While this is null, logging and exhaustive evaluation are both off. Every rule checks it
	/// before use.
	/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	private IRuleRuntimeServices rts=null;
#endif
        /// <summary>
        /// These flags are set when a rule is entered, whether it passes or fails, and nothing here
        /// resets them.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool CPB_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPB)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												// Tracing runs only when a runtime is attached at
												// Cruise level. Otherwise EnterPredicate, the
												// true/false logs and ExitPredicate are all skipped.
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"},shipHM,rlsdef,pressCoeffPos,HSRCommon,HSRDesignLoads,assessment);
												}
									// The output is reset first, so a failing rule always returns
									// 0, and ExitPredicate logs that 0.
									CPB = 0;
					// The Executed flag is set on entry, before any sub-rule runs, so it records
					// that the rule was reached, not that it passed.
					double e = 0;			double c = 0;			double d = 0;			double f = 0;			double g = 0;							HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = true;
					// The && short-circuits, so if the coefficient lookup fails, CP_OK is never
					// called and CPB is returned as 0 with false. CPB, CPC, CPD and CPE differ
					// only in which lookup (b_, c_, d_ or e_coeff_OK) feeds the shared CP_OK.
					executeRule = true && 
						b_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out c,   out d,   out e,   out f,   out g) && 
						CP_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   assessment,   c,   d,   e,   f,   g,   out CPB)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"CPB"}, CPB);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool CPC_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPC)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"},shipHM,rlsdef,pressCoeffPos,HSRCommon,HSRDesignLoads,assessment);
												}
									CPC = 0;
					double e = 0;			double c = 0;			double d = 0;			double f = 0;			double g = 0;							HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = true;
					executeRule = true && 
						c_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out c,   out d,   out e,   out f,   out g) && 
						CP_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   assessment,   c,   d,   e,   f,   g,   out CPC)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"CPC"}, CPC);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool CPD_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPD)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"},shipHM,rlsdef,pressCoeffPos,HSRCommon,HSRDesignLoads,assessment);
												}
									CPD = 0;
					double e = 0;			double c = 0;			double d = 0;			double f = 0;			double g = 0;							HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = true;
					executeRule = true && 
						d_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out c,   out d,   out e,   out f,   out g) && 
						CP_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   assessment,   c,   d,   e,   f,   g,   out CPD)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"CPD"}, CPD);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool CPE_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPE)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"},shipHM,rlsdef,pressCoeffPos,HSRCommon,HSRDesignLoads,assessment);
												}
									CPE = 0;
					double e = 0;			double c = 0;			double d = 0;			double f = 0;			double g = 0;							HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = true;
					executeRule = true && 
						e_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out c,   out d,   out e,   out f,   out g) && 
						CP_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   assessment,   c,   d,   e,   f,   g,   out CPE)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"CPE"}, CPE);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool Pi_pressure_OK(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Pi)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","x_dist","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"},shipHM,x_dist,rlsdef,pressCoeffPos,HSRCommon,HSRDesignLoads,assessment);
												}
									Pi = 0;
					double a_dw = 0;			double rho_sw = 0;			double g = 0;			double pi = 0;			double Lref = 0;			double Cw = 0;			double fnL = 0;			double CPA = 0;			double CPB = 0;			double CPC = 0;			double CPD = 0;			double CPE = 0;			double fc = 0;			double fd = 0;			double fe = 0;			double fxl = 0;			double fB = 0;			double fps = 0;							HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = true;
					// Every factor must succeed before Pi is computed. The first one that fails
					// stops the chain and Pi stays 0. Lref is fetched before Cw because Cw takes
					// it as input.
					executeRule = true && 
						L_OK( shipHM,   out a_dw) && 
						rho_seawater_OK( HSRCommon,   out rho_sw) && 
						g_OK( HSRCommon,   out g) && 
						pi_OK( HSRCommon,   out pi) && 
						Lref_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   out Lref) && 
						Cw_OK( shipHM,   Lref,   assessment,   out Cw) && 
						fnl_OK( shipHM,   x_dist,   rlsdef,   HSRDesignLoads,   assessment,   out fnL) && 
						CPA_OK( shipHM,   rlsdef,   pressCoeffPos,   HSRCommon,   HSRDesignLoads,   assessment,   out CPA) && 
						CPB_OK( shipHM,   rlsdef,   pressCoeffPos,   HSRCommon,   HSRDesignLoads,   assessment,   out CPB) && 
						CPC_OK( shipHM,   rlsdef,   pressCoeffPos,   HSRCommon,   HSRDesignLoads,   assessment,   out CPC) && 
						CPD_OK( shipHM,   rlsdef,   pressCoeffPos,   HSRCommon,   HSRDesignLoads,   assessment,   out CPD) && 
						CPE_OK( shipHM,   rlsdef,   pressCoeffPos,   HSRCommon,   HSRDesignLoads,   assessment,   out CPE) && 
						f_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out fc) && 
						g_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out fd) && 
						h_coeff_OK( pressCoeffPos,   rlsdef,   assessment,   out fe) && 
						fxl_OK( shipHM,   x_dist,   out fxl) && 
						fBeta_OK( shipHM,   rlsdef,   assessment,   out fB) && 
						fps_OK( shipHM,   rlsdef,   out fps)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// pi here comes from HSRCommon, not Math.PI. A zero CPE or fe does not throw:
					// double division gives infinity, the cosine becomes NaN, and Pi is NaN
					// without reaching the catch. With fxl = CPD and fxl = fd both cosines are 1,
					// so Pi = rho_sw * g * Cw * (CPA + CPB * fxl + CPC + fc).
					Pi = rho_sw * g * Cw * (CPA + CPB * fxl + CPC * Math.Cos(2 * pi * (fxl - CPD) / CPE) + fc * Math.Cos(2 * pi * (fxl - fd) / fe));
					// Only the yield assessment applies fB, fps and fnL. For any other assessment
					// they are still computed and must succeed, but they leave Pi unchanged.
					if(assessment== AssessmentType.Yield)
							{
					Pi = Pi * fB * fps * fnL;
				}
				} 			catch(System.Exception e)			{
				// An exception in the formula is only logged. The rule still returns true, and Pi
				// keeps whatever value it held before the throw.
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"Pi"}, Pi);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				private bool fz_OK(Ship shipHM, double zl, RLOAD_SCENARIO rlsdef, out double fz)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","zl","rlsdef"},shipHM,zl,rlsdef);
												}
									fz = 0;
					double zl_m = 0;							HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = true;
					try			{
					// zl is taken in millimetres. For example, zl = 6000 with Tlc = 12 gives fz =
					// 0.5.
					zl_m = zl / 1000;				} 			catch(System.Exception e)			{
				_PreActionExceptionLog(e);			}
					// Tlc must be strictly positive. A zero or negative value fails the rule and
					// leaves fz at 0 instead of being used as a divisor.
					executeRule = rlsdef.Tlc > 0;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					fz = zl_m / rlsdef.Tlc;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"fz"}, fz);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool pEDW_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW)
				{
				bool executeRule = false;
				// Sub1 is tried first. Sub2 runs only when Sub1 fails or exhaustive evaluation is
				// on. The result is true if either succeeded. Sub2's output replaces pEDW only when
				// Sub1 had not succeeded.
				bool __rbexeenable = rts!=null?(rts.ExhaustiveEvaluation):false;			bool __logenable = rts!=null?(rts.ServiceLevel==RuntimeServiceLevel.Cruise):false;	executeRule = pEDW_OK_Sub1(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW);
				if(!executeRule || __rbexeenable)
				{
					if (pEDW_OK_Sub2(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pEDW2) && !executeRule) { pEDW = pEDW2; executeRule = true; }
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool pRoll_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pRoll)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment);
												}
									pRoll = 0;
					double rho_sw = 0;			double g = 0;			double pi = 0;			double theta_roll = 0;			double CYG = 0;			double yl_m = 0;							HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = true;
					try			{
					yl_m = yl / 1000;				} 			catch(System.Exception e)			{
				_PreActionExceptionLog(e);			}
					executeRule = rho_seawater_OK( HSRCommon,   out rho_sw) && 
						g_OK( HSRCommon,   out g) && 
						pi_OK( HSRCommon,   out pi) && 
						RollAmplitude_OK( shipHM,   HSRCommon,   rlsdef,   HSRDesignLoads,   assessment,   out theta_roll) && 
						CYG_OK( shipHM,   rlsdef,   HSRCommon,   HSRDesignLoads,   assessment,   out CYG)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// yl is converted from millimetres to metres and the roll amplitude from
					// degrees to radians before multiplying. Because of the leading minus,
					// positive yl, theta_roll and CYG give a negative pressure. For example,
					// rho_sw = 1.025, g = 9.81, yl = 10000, theta_roll = 20 and CYG = 1 give about
					// -35.1.
					pRoll = -rho_sw * g * yl_m * (theta_roll * pi / 180) * CYG;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"pRoll"}, pRoll);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
				public bool pW_IACS_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW)
				{
				bool executeRule = false;
				// Sub1 to Sub8 are tried in order, and the first one that succeeds fixes pW. With
				// exhaustive evaluation all eight run, and pW still comes from the first success. The
				// result stays true if any of them succeeded.
				bool __rbexeenable = rts!=null?(rts.ExhaustiveEvaluation):false;			bool __logenable = rts!=null?(rts.ServiceLevel==RuntimeServiceLevel.Cruise):false;	executeRule = pW_IACS_OK_Sub1(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub2(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW2) && !executeRule) { pW = pW2; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub3(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW3) && !executeRule) { pW = pW3; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub4(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW4) && !executeRule) { pW = pW4; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub5(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW5) && !executeRule) { pW = pW5; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub6(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW6) && !executeRule) { pW = pW6; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub7(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW7) && !executeRule) { pW = pW7; executeRule = true; }
				}
				if(!executeRule || __rbexeenable)
				{
					if (pW_IACS_OK_Sub8(  shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out var pW8) && !executeRule) { pW = pW8; executeRule = true; }
				}
				return executeRule;
				}
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				public bool pWWL_IACS_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","x_dist","yl","rlsdef","HSRDesignLoads","assessment"},shipHM,HSRCommon,x_dist,yl,rlsdef,HSRDesignLoads,assessment);
												}
									p = 0;
					double pEDW = 0;			double prol = 0;			double Tlci = 0;			double rho_sw = 0;			double g = 0;			double yl1 = 0;			double zl1 = 0;							HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = true;
					// pEDW and the roll pressure below are evaluated at the waterline point yl1,
					// zl1 from SetWaterLinePosition_OK, not at the input yl.
					executeRule = g_OK( HSRCommon,   out g) && 
						rho_seawater_OK( HSRCommon,   out rho_sw) && 
						SetWaterLinePosition_OK( yl,   rlsdef,   out yl1,   out zl1) && 
						Tlci_OK( rlsdef,   out Tlci) && 
						pEDW_OK( shipHM,   HSRCommon,   x_dist,   yl1,   zl1,   rlsdef,   HSRDesignLoads,   assessment,   out pEDW)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// The result is clipped at zero, so p is never negative. For the *_2 load
					// cases listed here the sign of pEDW is flipped before clipping. For example,
					// pEDW = -12 gives p = 0 in general but p = 12 for HSM_2.
					p = Math.Max(pEDW, 0);				if(IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))				{
					p = Math.Max(-pEDW, 0);				}
				// The BSR cases come after the clipping above and replace its result, adding the
				// roll pressure on top. The return value of pRoll_OK is ignored. When it fails,
				// prol stays at 0 and p falls back to the clipped pEDW, or to the clipped -pEDW
				// for BSR_2.
				if(IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))				{
				pRoll_OK( shipHM,  HSRCommon,  x_dist,  yl1,  rlsdef,  HSRDesignLoads,  assessment,  out prol);			p = Math.Max(pEDW + prol, 0);				}
				if(IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))				{
				pRoll_OK( shipHM,  HSRCommon,  x_dist,  yl1,  rlsdef,  HSRDesignLoads,  assessment,  out prol);			p = Math.Max(-pEDW + prol, 0);				}
					} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"p"}, p);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				private bool ka3_OSA_Jan2017_OK(double fxl, double fT, double fyb, out double ka3)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
												{
													rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"fxl","fT","fyb"},fxl,fT,fyb);
												}
									ka3 = 0;
					double ka1 = 0;							HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = true;
					executeRule = ka1_OSA_OK( fxl,   fT,   fyb,   out ka1)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// This uses Math.PI, unlike the rules that take pi from HSRCommon. The cosine
					// is 1 at fxl = 0.05 and -1 at fxl = 0.5. With fT = 2 and fyb = 1 the factor
					// is -0.55, so ka3 = ka1 - 0.55 at fxl = 0.05 and ka1 + 0.55 at fxl = 0.5.
					ka3 = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05) / 0.45);				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"ka3"}, ka3);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				private bool RollAmplitudeForPBSR_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double RollAmplitude)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
				{
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"},shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment);
				}
									RollAmplitude = 0;
					double fp = 0;			double B = 0;			double pi = 0;			double T = 0;							HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed = true;
					executeRule = fp_OK( shipHM,   HSRCommon,   rlsdef,   HSRDesignLoads,   assessment, fpEnum.fatigue,   out fp) && 
						pi_OK( HSRCommon,   out pi) && 
						B_OK( shipHM,   out B) && 
						Tr_OK( shipHM,   HSRCommon,   rlsdef,   HSRDesignLoads,   out T)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// With T = 12 and B = 32: 9000 * 0.98 = 8820, divided by 91.8 gives about
					// 96.1, and divided by pi gives about 30.6.
					RollAmplitude = 9000 * (1.4 - 0.035 * T) / (1.15 * B + 55) / pi;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"RollAmplitude"}, RollAmplitude);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				private bool Slope_OK(double slope_in, out double slope)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
				{
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"slope_in"},slope_in);
				}
									slope = 0;
					HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = true;
					// Zero is accepted and negative values are rejected. The value passes through
					// unchanged, with no millimetre conversion, unlike Bh_OK.
					executeRule = slope_in >= 0;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					slope = slope_in;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"slope"}, slope);
				}
				return executeRule;
				}
#endif


#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				private bool Bh_OK(double bHoldMean_in, out double Bh)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
				{
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"bHoldMean_in"},bHoldMean_in);
				}
									Bh = 0;
					HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = true;
					// The breadth must be strictly positive because hC_BulkLoadedToUpperDeck
					// divides by it. It is converted from millimetres to metres, so 30000 becomes
					// 30.
					executeRule = bHoldMean_in > 0;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					Bh = bHoldMean_in / 1000;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"Bh"}, Bh);
				}
				return executeRule;
				}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
				public bool hC_BulkLoadedToUpperDeck(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, out double hc)
				{
									bool executeRule = false;
												if(rts!=null)
												{
													bool __rbexeenable = (rts.ExhaustiveEvaluation);
												}
												bool __logenable=rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Cruise;
												if(__logenable)
				{
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[]{"shipHM","compData","compLoad","csDimensions"},shipHM,compData,compLoad,csDimensions);
				}
									hc = 0;
					double hp = 0;			double SO = 0;			double zd = 0;			double hs = 0;			double Lh = 0;			double Bh = 0;							HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = true;
					// Only the EmptyAndBulkLoadsCombination load type is handled. Any other type
					// fails at once, without evaluating the sub-rules, and hc stays 0. The
					// compData lengths are scaled by 1000 to match the csDimensions values, which
					// Bh_OK treats as millimetres.
					executeRule = compLoad.LoadType == CompLoadTypeEnum.EmptyAndBulkLoadsCombination && 
						hHPU_OK( shipHM,   csDimensions.ZTopsideBottom,   csDimensions.InnerBottomHeightCL,   out hp) && 
						Bh_OK( csDimensions.bHoldMean,   out Bh) && 
						Lh_OK( compData.Length * 1000,   out Lh) && 
						Vhc_OK( compData.LengthOfHatch * 1000,   compData.BreadthOfHatch * 1000,   csDimensions.zDeckHatch,   compData.TopOfHatch * 1000,   out hs) && 
						S0_OK( csDimensions.YTopsideBottom,   csDimensions.YTopsideTop,   csDimensions.ZTopsideBottom,   csDimensions.ZTopsideTop,   csDimensions.zDeckHatch,   out SO)
				;
                if(executeRule)
								{
									if(__logenable)
									{
										_TrueLog();
									}
									try			{
					// zd must be formed before hc, which divides it by the breadth. For example,
					// SO = 20, hs = 300, Lh = 30 give zd = 30; with Bh = 30 and hp = 15 that gives
					// hc = 16.
					zd = SO + hs / Lh;				hc = hp + zd / Bh;				} 			catch(System.Exception e)			{
				_TrueActionExceptionLog(e);			}
				}
				else if(!executeRule)
				{
					if(__logenable)
					{
						_FalseLog();
					}
										executeRule=false;
				}
				if(__logenable)
				{
					rts.ExitPredicate(new string[]{"hc"}, hc);
				}
				return executeRule;
				}
#endif
}
		#endregion


}
