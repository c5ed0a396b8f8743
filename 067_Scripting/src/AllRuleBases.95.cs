/*
 * Evaluates a set of sub-rules for hull strength, buckling and load checks. Each method tests a
 * condition and, when it holds, computes one or more out values; otherwise it returns false with
 * every out value left at zero. Methods come in Sub1/Sub2 pairs for the same quantity, and their
 * conditions split the cases between them (dry cargo or not, bow door or not, BSR or BSP load
 * case), so the caller can take the first that returns true. They share the runtime service rts
 * for tracing and set a per-rule Executed flag field on every call. With full tracing, the calls
 * run in a fixed order: EnterPredicate, then _TrueLog or _FalseLog, then ExitPredicate.
 */
using System;
using System.Reflection;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Markup;
using GALDALOR.BRIX.Rules.Markup.Common;
using GALDALOR.BRIX.Rules.Runtime;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CSIS.BasicModel;
using GALDALOR.Nauticus.Hull.CSIS.HullModel;
using GALDALOR.Nauticus.Hull.Structures.Panels;
using GALDALOR.Nauticus.Hull.Structures.Plates;
using GALDALOR.Nauticus.Hull.Stiffeners;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CSIS.ConstsTypeMappingManagement;
using GALDALOR.Nauticus.Hull.Structures.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core.Attribute;
using GALDALOR.Nauticus.Hull.TankManagement;

using RuleInterfaces.MELVENIX_RV5;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using MELVENIX.RuleManager;
using MELVENIX.RuleManager.HSRChapter;
using MELVENIX.RuleManager.HSRChapter.PanelBuckling;
using MELVENIX.RuleManager.RendaFen.PanelBuckling;
using MELVENIX.RuleManager.RendaFen.ShipStrength;
using GALDALOR.Nauticus.Hull.WaveLoad;
using GALDALOR.Nauticus.Hull.WaveLoad.Pressure;
using GALDALOR.Nauticus.Hull.StrengthAssessment;
using GALDALOR.Nauticus.Hull.StrengthAssessment.Common;
using GALDALOR.Nauticus.Hull.StrengthAssessment.Prescriptive;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveSupport.Model;

using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent.HSRChapter;
using OBBEBEX.ShipRules.PanelCalcComponent.RendaFen;

using GALDALOR.Common;


namespace Scripting {
	// generated class for BRIX rules of type: SubRule
	public partial class AllRuleBases {
		/// <summary>
		/// Name            : Coefficient_C_tau _OK
		/// GUID            : 6bfc4af5-ad60-441b-9df8-ffc9f4895b5d
		/// Rule Number     : 10.1
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.PanelBuckling.BucklingCapacity:10.1
		/// Type            : SubRule
		/// </summary>
		private bool C_tau_cpp_OK_Sub2( RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase Case , double lambda , out double C_tau ) {
			// Returns true only when Case is Curved_panel; in every other case C_tau comes back as
			// 0 and the caller must use another sub-rule.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			// Tracing needs both a non-null rts and the Full service level, and every later rts
			// call is guarded by this flag, so a null rts just turns tracing off.
			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "Case", "lambda" }, Case, lambda);
			}

			double v_C_tau = (double)0;

			// The flag is set before the condition is tested, so it records that this sub-rule was
			// tried, not that it matched.
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = true;
			_result = Case == RuleInterfaces.MELVENIX_RV5.EnumCurvedPlateBucklingCase.Curved_panel;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// Piecewise curve in lambda: 1.0 up to 0.4, a straight line up to 1.2, then 0.65/lambda². For
// lambda 0.8 that gives 1.274-0.5488=0.7252, and for lambda 2 it gives 0.65/4=0.1625. The pieces
// nearly meet at the breaks: 0.9996 against 1.0 at 0.4, and 0.4508 against 0.4514 at 1.2. Zero or
// negative lambda falls into the first branch, so the division only runs for lambda above 1.2.
v_C_tau=((lambda<=0.4)?(1.0):((lambda<=1.2)?(1.274-0.686*lambda):(0.65/System.Math.Pow(lambda,2.0))));
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			// ExitPredicate gets the out value on both paths, so a failed predicate is traced with
			// C_tau equal to 0.
			if (isTraceR5) { rts.ExitPredicate(new string[] { "C_tau" }, v_C_tau); }
			C_tau = v_C_tau;
			return _result;
		}
		/// <summary>
		/// Name            : f_har _ OK
		/// GUID            : 2861f29a-bd4d-48ec-96d7-1e32a4e19c27
		/// Rule Number     : 
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.ShipStrength.Section5:3.2.1.1:1
		/// Type            : SubRule
		/// </summary>
		private bool f_har_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship theShip , out double f_har ) {
			// Gives f_har = 0.5 for ships whose applicable rules mark them as dry cargo;
			// f_har_OK_Sub2 covers the other ships.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, theShip);
			}

			double v_f_har = (double)0;

			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers_Executed = true;
			// The condition is evaluated outside the try block, so an exception here (for example
			// a null theShip) leaves the method without being logged and skips ExitPredicate.
			_result = theShip.ApplicableRules.IsDryCargo;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// A constant, so the try/catch around it never catches anything in practice.
v_f_har=0.5;
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "f_har" }, v_f_har); }
			f_har = v_f_har;
			return _result;
		}
		/// <summary>
		/// Name            : f_har _ OK
		/// GUID            : 1d96513d-a32a-4882-a6f8-c658dd2307ad
		/// Rule Number     : 
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.ShipStrength.Section5:3.2.1.1:1
		/// Type            : SubRule
		/// </summary>
		private bool f_har_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship theShip , out double f_har ) {
			// The complement of f_har_OK_Sub1: it holds when IsDryCargo is false. Both give 0.5,
			// so exactly one of the pair returns true for any ship whose condition can be read.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, theShip);
			}

			double v_f_har = (double)0;

			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKCorrectionFactorForHarbourInGeneral_Executed = true;
			_result = !theShip.ApplicableRules.IsDryCargo;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
v_f_har=0.5;
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "f_har" }, v_f_har); }
			f_har = v_f_har;
			return _result;
		}
		/// <summary>
		/// Name            : gamma_bi OK
		/// GUID            : bf91643b-120e-4537-8e84-af2fef351689
		/// Rule Number     : 1.3
		/// Rule Type       : 
		/// Type            : SubRule
		/// </summary>
		private bool gamma_bi_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship ship , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment , double beta , bool isBowDoor , out double gamma ) {
			// Bow-door branch of the bow impact coefficient: when isBowDoor is true, gamma is 0.
			// The other parameters are only passed to the trace.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "ship", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "beta", "isBowDoor" }, ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor);
			}

			double v_gamma = (double)0;

			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpactBowDoor_Executed = true;
			_result = isBowDoor;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// Zero is assigned explicitly, but it matches the default the caller would get from a false
// result, so the return value is what tells the two apart.
v_gamma=0.0;
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "gamma" }, v_gamma); }
			gamma = v_gamma;
			return _result;
		}
		/// <summary>
		/// Name            : gamma_bi OK
		/// GUID            : 407114c8-1afa-49f9-a6fb-1b5827ab2788
		/// Rule Number     : 1
		/// Rule Type       : 
		/// Type            : SubRule
		/// </summary>
		private bool gamma_bi_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship ship , RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon , RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef , RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads , RuleInterfaces.MELVENIX_RV5.AssessmentType assessment , double beta , bool isBowDoor , out double gamma ) {
			// Non-bow-door branch: gamma is built from the roll and pitch amplitudes that the two
			// called sub-rules return. It returns false if isBowDoor is true or if either
			// amplitude rule fails.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "ship", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "beta", "isBowDoor" }, ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, beta, isBowDoor);
			}

			double v_gamma = (double)0;

			// These locals take the amplitude outputs of RollAmplitude_OK and PitchAmplitude_OK
			// and are then converted in place.
			double v_phi = (double)0;
			double v_theta = (double)0;

			MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpact_Executed = true;
			// The && operators stop at the first false operand: with a bow door, neither amplitude
			// rule runs, and if the roll rule fails, the pitch rule is never called and v_theta
			// stays 0.
			_result = !isBowDoor && RollAmplitude_OK(ship,HSRCommon,rlsdef,HSRDesignLoads,assessment,out v_phi) && PitchAmplitude_OK(ship,HSRCommon,rlsdef,HSRDesignLoads,assessment,false,out v_theta);
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// The amplitudes are treated as degrees and turned into radians before they are weighted. This
// conversion must come before the gamma formula.
v_phi=v_phi*System.Math.PI/180;
v_theta=v_theta*System.Math.PI/180;
// beta is also in degrees: roll is weighted by cos(beta) and pitch by sin(beta). With phi 30° and
// theta 10°, beta 0 gives 0.4*0.5236 = 0.2094, and beta 90 gives about 0.4*0.1745 = 0.0698.
v_gamma=0.4*(v_phi*System.Math.Cos(beta*System.Math.PI/180)+v_theta*System.Math.Sin(beta*System.Math.PI/180));
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "gamma" }, v_gamma); }
			gamma = v_gamma;
			return _result;
		}
		/// <summary>
		/// Name            : OBBEBEX_Check_Parameter
		/// GUID            : b1d5b7fb-c48b-4e31-b2ad-8350111316a1
		/// Rule Number     : 11A
		/// Rule Type       : MELVENIX.RuleManager.RendaFen.PanelBuckling.S11:11
		/// Type            : SubRule
		/// </summary>
		private bool OBBEBEX_Check_Parameter_Sub1( string iValueName , double iValue , double iLowValue , double iHighValue , out int oNumErr , GALDALOR.Common.MessageLog uMessageLog ) {
			// A range check that always returns true. The outcome is reported through oNumErr, the
			// number of errors found for iValue against the bounds iLowValue..iHighValue, both of
			// which count as valid.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iValueName", "iValue", "iLowValue", "iHighValue", "uMessageLog" }, iValueName, iValue, iLowValue, iHighValue, uMessageLog);
			}

			int v_oNumErr = (int)0;
			int v_err = (int)0;

			OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = true;
			try {
// The pre-action reset runs before the condition and has its own exception logger, separate from
// the true-branch logger.
v_oNumErr=0;
			} catch (Exception ex) { _PreActionExceptionLog(ex); }
			// There is no condition, so the true branch always runs and _FalseLog is never
			// reached.
			_result = true;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// With a message log, the method notes the current Count, adds an error named by iValueName if the
// value is out of range, and reports the change in Count. Without a log, it reports 1 for out of
// range and 0 otherwise. Example: value 5 with bounds 0..4 gives one error, and value 4 gives
// none. A NaN value fails both comparisons, so it is treated as in range.
if(uMessageLog!=null){v_err=uMessageLog.Count;if(iValue<iLowValue||iValue>iHighValue){uMessageLog.AddError("ERROR",iValueName);}v_oNumErr=uMessageLog.Count-v_err;}else if(iValue<iLowValue||iValue>iHighValue){v_oNumErr=1;}
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "oNumErr" }, v_oNumErr); }
			oNumErr = v_oNumErr;
			return _result;
		}
		/// <summary>
		/// Name            : OBBEBEX_Check_Parameter
		/// GUID            : 0703f311-6b07-49da-9a8b-b3b2111b251d
		/// Rule Number     : 11
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.PanelBuckling.S11:11
		/// Type            : SubRule
		/// </summary>
		private bool OBBEBEX_Check_Parameter_Sub2( string iValueName , double iValue , double iLowValue , double iHighValue , out int oNumErr , GALDALOR.Common.MessageLog uMessageLog ) {
			// The range-check logic matches OBBEBEX_Check_Parameter_Sub1, so a change to one
			// should be mirrored in the other. This copy marks a differently named Executed flag.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "iValueName", "iValue", "iLowValue", "iHighValue", "uMessageLog" }, iValueName, iValue, iLowValue, iHighValue, uMessageLog);
			}

			int v_oNumErr = (int)0;
			int v_err = (int)0;

			MELVENIX_Pt5_Ch2_OBBEBEX_Check_Parameter_Executed = true;
			try {
v_oNumErr=0;
			} catch (Exception ex) { _PreActionExceptionLog(ex); }
			_result = true;
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// Same check as OBBEBEX_Check_Parameter_Sub1; only the executed flag differs.
if(uMessageLog!=null){v_err=uMessageLog.Count;if(iValue<iLowValue||iValue>iHighValue){uMessageLog.AddError("ERROR",iValueName);}v_oNumErr=uMessageLog.Count-v_err;}else if(iValue<iLowValue||iValue>iHighValue){v_oNumErr=1;}
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "oNumErr" }, v_oNumErr); }
			oNumErr = v_oNumErr;
			return _result;
		}
		/// <summary>
		/// Name            : a coeff _ OK
		/// GUID            : 437707b8-6a74-4df3-bd6b-4f9280284d8c
		/// Rule Number     : 
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.ShipStrength.Section2:5.3.3.1.1:2
		/// Type            : SubRule
		/// </summary>
		/// <param name="posEnum" type="MELVENIX_RV5.PressureCoefficientPositionEnum">Pressure Coefficient Position Enum</param>
		/// <param name="rlsdef" type="MELVENIX_RV5.RLOAD_SCENARIO">DesignLoadScenario</param>
		/// <param name="assessment" type="MELVENIX_RV5.AssessmentType">Assessmnt Type</param>
		/// <param name="a1" type="double">coefficient A1</param>
		/// <param name="a2" type="double">coefficient A2</param>
		/// <param name="a3" type="double">coefficient A3</param>
		/// <param name="a4" type="double">coefficient A4</param>
		/// <param name="a5" type="double">coefficient A5</param>
		private bool a_coeff_OK_Sub1( MELVENIX_RV5.PressureCoefficientPositionEnum posEnum , MELVENIX_RV5.RLOAD_SCENARIO rlsdef , MELVENIX_RV5.AssessmentType assessment , out double a1 , out double a2 , out double a3 , out double a4 , out double a5 ) {
			// Supplies the five coefficients A1..A5 for BSR load cases. The values are picked by
			// assessment type and by the position of the pressure point relative to the side named
			// in the load case (P or S).
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, posEnum, rlsdef, assessment);
			}

			double v_a1 = (double)0;
			double v_a2 = (double)0;
			double v_a3 = (double)0;
			double v_a4 = (double)0;
			double v_a5 = (double)0;

			ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = true;
			// Only BSR scenarios reach the table; any other scenario returns false with all
			// coefficients at 0, which leaves a_coeff_OK_Sub2 to handle BSP.
			_result = IsLoadCaseBSR_OK(rlsdef);
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// Because && binds tighter than ||, each side-shell test reads (P case and port position) or (S
// case and starboard position). The table is mirrored: a P case at PortShell gets the same row as
// an S case at StarbordShell, and likewise for the bilges. BottomShell ignores the side. Example:
// FullReqs at BottomShell gives 17.6, 27.5, -47.3, 4.5, -21.6. An assessment type other than
// FullReqs or SingleVariable, or a position that matches no row, still returns true but with all
// five coefficients at 0.
if(assessment==MELVENIX_RV5.AssessmentType.FullReqs){if(posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.BottomShell){v_a1=17.6;v_a2=27.5;v_a3=-47.3;v_a4=4.5;v_a5=-21.6;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell){v_a1=-22.4;v_a2=-30.7;v_a3=19.0;v_a4=2.8;v_a5=5.1;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge){v_a1=-25.9;v_a2=-48.4;v_a3=97.8;v_a4=12.2;v_a5=4.7;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge){v_a1=-2.9;v_a2=-9.8;v_a3=-40.9;v_a4=9.5;v_a5=0.6;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell){v_a1=-15.4;v_a2=7.7;v_a3=-29.9;v_a4=0.4;v_a5=17.9;}}else if(assessment==MELVENIX_RV5.AssessmentType.SingleVariable){if(posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.BottomShell){v_a1=0.0;v_a2=0.5;v_a3=-1.4;v_a4=0.6;v_a5=-1.3;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell){v_a1=-0.1;v_a2=-0.1;v_a3=0.0;v_a4=0.4;v_a5=-0.2;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge){v_a1=0.0;v_a2=-0.8;v_a3=2.6;v_a4=0.3;v_a5=-0.2;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge){v_a1=-2.4;v_a2=-2.8;v_a3=0.6;v_a4=-3.3;v_a5=5.7;}else if((IsLoadCaseBSR_1P_OK(rlsdef)||IsLoadCaseBSR_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell||(IsLoadCaseBSR_1S_OK(rlsdef)||IsLoadCaseBSR_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell){v_a1=-0.4;v_a2=1.7;v_a3=-3.7;v_a4=1.1;v_a5=-0.5;}}
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, v_a1, v_a2, v_a3, v_a4, v_a5); }
			// Each out parameter gets its value here, so an exception in the table leaves the
			// values assigned before it and zeros after.
			a1 = v_a1;
			a2 = v_a2;
			a3 = v_a3;
			a4 = v_a4;
			a5 = v_a5;
			return _result;
		}
		/// <summary>
		/// Name            : a coeff _ OK
		/// GUID            : d0d03457-d954-4a86-8661-3ef2a84a35ab
		/// Rule Number     : 
		/// Rule Type       : MELVENIX.RuleManager.HSRChapter.ShipStrength.Section2:5.3.3.1.1:2
		/// Type            : SubRule
		/// </summary>
		/// <param name="posEnum" type="MELVENIX_RV5.PressureCoefficientPositionEnum">Pressure Coefficient Position Enum</param>
		/// <param name="rlsdef" type="MELVENIX_RV5.RLOAD_SCENARIO">DesignLoadScenario</param>
		/// <param name="assessment" type="MELVENIX_RV5.AssessmentType">Assessment Type</param>
		/// <param name="a1" type="double">coefficient A1</param>
		/// <param name="a2" type="double">coefficient A2</param>
		/// <param name="a3" type="double">coefficient A3</param>
		/// <param name="a4" type="double">coefficient A4</param>
		/// <param name="a5" type="double">coefficient A5</param>
		private bool a_coeff_OK_Sub2( MELVENIX_RV5.PressureCoefficientPositionEnum posEnum , MELVENIX_RV5.RLOAD_SCENARIO rlsdef , MELVENIX_RV5.AssessmentType assessment , out double a1 , out double a2 , out double a3 , out double a4 , out double a5 ) {
			// The BSP counterpart of a_coeff_OK_Sub1, with the same branch layout and a different
			// table of coefficients.
			bool _result = false;

			if (rts != null) {
				bool doExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool isTraceR5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Full;
			if (isTraceR5) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, posEnum, rlsdef, assessment);
			}

			double v_a1 = (double)0;
			double v_a2 = (double)0;
			double v_a3 = (double)0;
			double v_a4 = (double)0;
			double v_a5 = (double)0;

			ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = true;
			// Returns false with zero coefficients for anything that is not a BSP scenario, so
			// only one of the two a-coeff sub-rules can match a given scenario if BSR and BSP
			// cases do not overlap.
			_result = IsLoadCaseBSP_OK(rlsdef);
			if (_result) {
				if (isTraceR5) {
					_TrueLog();
				}
	
				try {
// The mirrored side mapping and operator grouping are the same as for BSR. Example: FullReqs at
// BottomShell gives -3.9, -4.0, 106.8, 11.9, 0.5, and SingleVariable at BottomShell gives -1.5,
// -3.9, 29.6, 2.8, -0.1. An unmatched combination again returns true with all five coefficients at
// 0.
if(assessment==MELVENIX_RV5.AssessmentType.FullReqs){if(posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.BottomShell){v_a1=-3.9;v_a2=-4.0;v_a3=106.8;v_a4=11.9;v_a5=0.5;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell){v_a1=-70.0;v_a2=29.0;v_a3=-32.2;v_a4=0.7;v_a5=1.2;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge){v_a1=-17.7;v_a2=8.2;v_a3=-12.0;v_a4=2.1;v_a5=-0.8;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge){v_a1=10.6;v_a2=-15.9;v_a3=19.0;v_a4=1.4;v_a5=-6.9;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell){v_a1=-3.7;v_a2=-11.6;v_a3=60.6;v_a4=7.8;v_a5=-2.1;}}else if(assessment==MELVENIX_RV5.AssessmentType.SingleVariable){if(posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.BottomShell){v_a1=-1.5;v_a2=-3.9;v_a3=29.6;v_a4=2.8;v_a5=-0.1;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell){v_a1=-7.0;v_a2=-13.0;v_a3=8.8;v_a4=-7.3;v_a5=-3.1;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge){v_a1=-0.3;v_a2=-11.5;v_a3=17.6;v_a4=4.1;v_a5=-1.5;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.SB_Bilge||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PS_Bilge){v_a1=-2.1;v_a2=-19.1;v_a3=35.8;v_a4=-7.4;v_a5=10.7;}else if((IsLoadCaseBSP_1P_OK(rlsdef)||IsLoadCaseBSP_2P_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.StarbordShell||(IsLoadCaseBSP_1S_OK(rlsdef)||IsLoadCaseBSP_2S_OK(rlsdef))&&posEnum==MELVENIX_RV5.PressureCoefficientPositionEnum.PortShell){v_a1=-0.4;v_a2=-8.6;v_a3=50.0;v_a4=8.1;v_a5=-10.4;}}
				} catch (Exception ex) { _TrueActionExceptionLog(ex); } 
			} else if (!_result) {
				if (isTraceR5) {
					_FalseLog();
				}
				_result = false;
			}
			if (isTraceR5) { rts.ExitPredicate(new string[] { "a1", "a2", "a3", "a4", "a5" }, v_a1, v_a2, v_a3, v_a4, v_a5); }
			// These copies give the out parameters their values on both the true and the false
			// path, as C# requires before the method returns.
			a1 = v_a1;
			a2 = v_a2;
			a3 = v_a3;
			a4 = v_a4;
			a5 = v_a5;
			return _result;
		}
	}
}
