/*
 * Rule predicates for three topics: stiffener section properties, stern slamming pressure and
 * fillet weld sizing. Each method returns a bool telling whether its rule applies and delivers its
 * results through out parameters. Every method follows the same sequence. It zeroes its outputs
 * and sets its own _Executed flag. It runs a "pre" block that reads inputs, then computes retVal,
 * often by calling other predicates here joined with short-circuit &&. Only when retVal is true
 * does it compute the outputs. Exceptions in either block are handed to logging helpers and not
 * rethrown, so a true result can still come with outputs left at their defaults.
 */
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.Rules.RuntimeTypes;
using OBBEBEX.Rules.Runtime;
using OBBEBEX.Rules.Packaging;
using OBBEBEX.Rules.Metadata.Runtime;
using OBBEBEX.Rules.Definitions;

using System.Collections.Immutable;

using System;
using System.Reflection;
using System.Linq;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model.Data;
//Do not add "using" statements here
//Use the custom section below
//<CustomUsingStatements>
using System;
using System.Linq;
using System.Linq.Expressions;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using MELVENIX.ShipRules.Services.DataAccess;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Contract;
using GALDALOR.BRIX.Rules.Contract.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
//</CustomUsingStatements>
namespace Scripting {
  public partial class AllRuleBases {
	
//<GlobalCode>
//</GlobalCode>
public  
//<MethodVisibility>
//</MethodVisibility>
 bool TresElasticSectionModulusOfPcStiffener(OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan stiffener, out double Z) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		// Enter/exit tracing runs only when rts is set and its ServiceLevel is Diagnostic;
		// otherwise the predicate is evaluated without any trace calls.
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"stiffener"
				}, new object[]{
					stiffener
				});
	    Z = 0;
		// Marks this rule as evaluated before any computation, so the flag is set even when the
		// body later throws.
		OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfPcStiffener_Executed = true;
	    // This predicate has no applicability condition; it is always true and only delegates the
	    // calculation.
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// The stiffener supplies its web slope angle and its section modulus taken
				// perpendicular to the attached plate; the Params overload combines them into Z.
				// If that call throws, Z stays 0 and the method still returns true.
				TresElasticSectionModulusOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.TresSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"Z"
			}, new object[]{
				Z
				}
			);
		// The return value reflects only the applicability test, not whether Z was successfully
		// computed.
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool NetElasticMomentOfInertiaOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener stiffener, out double I) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"stiffener"
				}, new object[]{
					stiffener
				});
	    I = 0;
		OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticMomentOfInertiaOfStiffener_Executed = true;
	    // Always applicable, like the section modulus predicate above.
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Three stiffener values feed the Params overload: the web slope angle, the net
				// inertia about the neutral axis parallel to the plate's effective width, and the
				// net inertia perpendicular to the attached plate.
				NetElasticMomentOfInertiaOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.NetMomentOfInertiaNAParallelToPlateEffectiveWidth, stiffener.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate(), out I);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"I"
			}, new object[]{
				I
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool isSternSlammingApplicable(Ship ship, double XPositionInmm) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"ship",
					"XPositionInmm"
				}, new object[]{
					ship,
					XPositionInmm
				});
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_IsSternSlammingApplicable_Executed = true;
	    // Applies only when L is strictly above 150 and the position, converted from mm to the
	    // units of Lbp, lies aft of Lbp minus 0.9·L. Example: L = 200 and Lbp = 195 give a limit
	    // of 195 − 180 = 15, so XPositionInmm = 10000 (10) is true and 20000 (20) is false. L =
	    // 150 is false whatever the position.
	    retVal = (ship.MainDimensions.L > 150 && XPositionInmm/1000.0 < ship.MainDimensions.Lbp - 0.9 * ship.MainDimensions.L);
    	if (retVal) {
			if (doLog) _TrueLog();
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
			}, new object[]{
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool a_0_ss_OK(Ship Ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double a_0) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"Ship",
					"HSRCommon"
				}, new object[]{
					Ship,
					HSRCommon
				});
	    a_0 = 0;
	    double Cw = 0;
	    double L = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_A_0_Ss_OKAccelerationParamterSternSlamming_Executed = true;
	 // L is read in the pre block so it is available before Cw is known; Cw is reset here and then
	 // assigned by Cw_2024_OK.
	 try {
					Cw = 0;
				
		 			L = Ship.MainDimensions.L;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Applicability is delegated entirely to Cw_2024_OK; if it is false, a_0 stays 0.
	    retVal = Cw_2024_OK(Ship, HSRCommon, out Cw);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Example: Cw = 10 and L = 200 give 3·10/200 + 0.16 = 0.31.
				a_0 = 3*Cw/L + 0.16;
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"a_0"
			}, new object[]{
				a_0
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool h_0_ss_OK(Ship ship, double z_pos, out double h_0) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"ship",
					"z_pos"
				}, new object[]{
					ship,
					z_pos
				});
	    h_0 = 0;
	    double Tnba = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_H_0_Ss_OKVert_Dist_SternSlamming_Executed = true;
	 try {
				// A Tnba of 0 is treated as "not given" in the true branch below.
				Tnba = ship.GeneralShipData.Tnba;
			}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Falls back to the mean draught Tm when Tnba is zero.
				if(Tnba == 0){
					Tnba = ship.GeneralShipData.Tm;
				}
				// Example: Tnba = 8 and z_pos = 2 give h_0 = 6. A point above the draught gives a
				// negative h_0.
				h_0 = Tnba - z_pos;
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"h_0"
			}, new object[]{
				h_0
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool C_ss_OK(Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double z_pos, out double h_0, out double C) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"ship",
					"HSRCommon",
					"z_pos"
				}, new object[]{
					ship,
					HSRCommon,
					z_pos
				});
	    h_0 = 0;
	    C = 0;
	    double Cw = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_C_Ss_OKCoefficientSternSlamming_Executed = true;
	 try {
					Cw = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Both sub-predicates must be true. Because of short-circuiting, h_0_ss_OK is not called
	    // when Cw_2024_OK fails, and h_0 then stays 0.
	    retVal = (Cw_2024_OK(ship, HSRCommon, out Cw) && h_0_ss_OK(ship, z_pos, out h_0));
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Example: Cw = 10 and h_0 = 3 give 0.18·(10 − 6) = 0.72.
				C = 0.18*(Cw - 2*h_0);
				// Clamps C to the range 0 to 1. For example, Cw = 10 and h_0 = 6 give −0.36, which
				// becomes 0, so points well below the waterline produce no pressure.
				C = Math.Max(Math.Min(C, 1.0), 0);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"h_0",
				"C"
			}, new object[]{
				h_0,
				C
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool P_SS_OK(Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, double alpha, double xAP, double z_pos, out double C, out double h_0, out double fwv_uls, out double P_SS) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"ship",
					"HSRCommon",
					"rlsdef",
					"alpha",
					"xAP",
					"z_pos"
				}, new object[]{
					ship,
					HSRCommon,
					rlsdef,
					alpha,
					xAP,
					z_pos
				});
	    C = 0;
	    h_0 = 0;
	    fwv_uls = 0;
	    P_SS = 0;
	    double L = 0;
	    double a_0 = 0;
	    double X = 0;
	    double C_b = 0;
	    double Xp = 0;
	    double P_ss_1 = 0;
	    double P_ss_2 = 0;
	    short loadScenario = 0;
	    double ftrim = 0;
	    double length2 = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_SS_OKSternSlammingPressure_Executed = true;
	 // Xp, fwv_uls and ftrim start at 1. ftrim is never changed, so it has no effect in the
	 // formulas.
	 try {
		 			L = ship.MainDimensions.L;
				
					Xp = 1;
				
		 			loadScenario = rlsdef.loadScenario;
		 			fwv_uls = 1;
				
		 			ftrim = 1;
				
		 			// length2 is half the rule length and is passed to fWV_ULS_OK together with
		 			// the load scenario number read from rlsdef.
		 			length2 = L/2;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Five predicates must all be true, evaluated left to right. If one fails, the later ones
	    // are skipped and their outputs keep their initial values; for example, fwv_uls stays 1
	    // when a predicate before fWV_ULS_OK fails.
	    retVal = (C_ss_OK(ship, HSRCommon, z_pos, out h_0, out C) && a_0_ss_OK(ship, HSRCommon, out a_0) && X_ss_OK(ship, xAP, out X) && Cb_OK(ship, out C_b) && fWV_ULS_OK(ship, length2, loadScenario, out fwv_uls));
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
					// For ordinary units the pressure is scaled by the fwv_uls factor. For well
					// intervention units Xp stays 1 and fwv_uls is reported as 1.0, so the factor
					// is effectively removed.
					if(!ship.ApplicableRules.IsWellInterventionUnit){
						Xp = fwv_uls;
					}
					else
					{
						fwv_uls =1.0;
					}
					
				
					// The first pressure uses the local distance X. The angle alpha is in degrees
					// and converted to radians, and its sine is cubed, so alpha = 90 gives a
					// factor of 1 and smaller angles reduce the dynamic term sharply.
					P_ss_1 = 2.2*C*L*Math.Pow(0.6 + 1.65*a_0*(0.55*L - X)*Math.Pow(Math.Sin(alpha*Math.PI/180.0),3.0)/(C_b*L),2)*ftrim; 
					// The second pressure replaces (0.55·L − X)/(C_b·L) with 1/(2·C_b), which is
					// the first expression evaluated at X = 0.05·L.
					P_ss_2 = 2.2*C*L*Math.Pow(0.6 + 1.65*a_0*Math.Pow(Math.Sin(alpha*Math.PI/180.0),3.0)/(2.0*C_b) ,2)*ftrim; 
					// Taking the minimum means the X-dependent value governs only where it is
					// smaller. With positive a_0 and C_b, that is the case when X exceeds 0.05·L.
					P_SS = Math.Min(P_ss_1, P_ss_2)*Xp;
				}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"C",
				"h_0",
				"fwv_uls",
				"P_SS"
			}, new object[]{
				C,
				h_0,
				fwv_uls,
				P_SS
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool X_ss_OK(Ship Ship, double xAP, out double X) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"Ship",
					"xAP"
				}, new object[]{
					Ship,
					xAP
				});
	    X = 0;
	    double Lbp = 0;
	    double L = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_X_Ss_OKDistanceFromAESternSlamming_Executed = true;
	 try {
		 			Lbp = Ship.MainDimensions.Lbp;
		 			L = Ship.MainDimensions.L;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Shifts xAP by the difference between Lbp and L. Example: xAP = 20, Lbp = 195 and
				// L = 200 give X = 20 − (−5) = 25.
				X = xAP - (Lbp - L);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"X"
			}, new object[]{
				X
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool P_PSM_sl_OK(double P_SSL, out double P_PSM_sl) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"P_SSL"
				}, new object[]{
					P_SSL
				});
	    P_PSM_sl = 0;
		OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_PSM_Sl_OKSternSlammingPSMPressure_Executed = true;
	    // Always applicable; the result is a fixed fraction of the given pressure.
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Example: P_SSL = 100 gives P_PSM_sl = 40.
				P_PSM_sl = 0.4*P_SSL;
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"P_PSM_sl"
			}, new object[]{
				P_PSM_sl
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_tleg1(double fC, int weldingType, RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCat, StiffenerTypeEnum stiffenerType, double tasbuilt, double f, out double tleg) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"fC",
					"weldingType",
					"stiffenerCat",
					"stiffenerType",
					"tasbuilt",
					"f"
				}, new object[]{
					fC,
					weldingType,
					stiffenerCat,
					stiffenerType,
					tasbuilt,
					f
				});
	    tleg = 0;
	    double f1 = 0;
	    double f2 = 0;
	    double tw = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg1_Executed = true;
	    // All three factor predicates must succeed. Welding_f2_Ok takes a double weldingtype, so
	    // the int weldingType is widened; a value of 0 selects the same branch in both f1 and f2.
	    retVal = (Welding_f1_Ok(weldingType, out f1) && Welding_f2_Ok(weldingType, tasbuilt, f, out f2) && Welding_tw_Ok(stiffenerCat, stiffenerType, tasbuilt, out tw));
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Example: fC = 1.1, f1 = 0.3 (weldingType 0), f2 = 1.0 and tw = 12 give tleg =
				// 3.96.
				tleg = fC*f1*f2*tw;
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"tleg"
			}, new object[]{
				tleg
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_fyd_Ok(MEnumSteelType materialType, double ReH, double tensileRm, string materialName, double WeldReH, out double fyd) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"materialType",
					"ReH",
					"tensileRm",
					"materialName",
					"WeldReH"
				}, new object[]{
					materialType,
					ReH,
					tensileRm,
					materialName,
					WeldReH
				});
	    fyd = 0;
	    double k = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_Fyd_Ok_Executed = true;
	 try {
					k = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Applicability depends only on whether the material factor k can be determined.
	    retVal = MaterialFactor_k_OK(materialType, ReH, tensileRm, materialName, out k);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// First factor: sqrt(1/k). Example: k = 0.78 gives about 1.132.
				fyd = Math.Pow(1/k, 0.5);
				// Second factor: (235/WeldReH)^0.75. Continuing the example, WeldReH = 375 gives
				// about 0.704, so fyd ≈ 0.80. With k = 1 and WeldReH = 235, fyd is exactly 1.
				fyd = fyd * Math.Pow(235/WeldReH, 0.75);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"fyd"
			}, new object[]{
				fyd
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_fC_Ok(DNVRV5CompartmentData curCompContent, out double fC) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"curCompContent"
				}, new object[]{
					curCompContent
				});
	    fC = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_FC_Ok_Executed = true;
	 try {
					fC = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Always applicable; only the compartment content changes the value.
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Any one of the three content kinds selects 1.1; every other compartment gets
				// 1.0.
				if(curCompContent.IsLiquidCargoTank || curCompContent.IsBallastWaterTank || curCompContent.IsDryBulkCargoHold){
					fC = 1.1;
				}
				else{
					fC = 1.0;
				}
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"fC"
			}, new object[]{
				fC
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_WeldReH_Ok(double ReH, out double WeldReH) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"ReH"
				}, new object[]{
					ReH
				});
	    WeldReH = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_WeldReH_Ok_Executed = true;
	    // Only 235, the closed range 265 to 355, and 390 are accepted. Any other ReH, such as 250
	    // or 360, returns false with WeldReH left at 0.
	    retVal = (ReH == 235 || (ReH >= 265 && ReH <= 355) || ReH == 390);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// WeldReH is still 0 at this point, so each Math.Max simply yields its constant.
				// Example: ReH = 315 gives WeldReH = 375.
				if(ReH == 235)
					WeldReH = Math.Max(305,WeldReH);
				else if (ReH >= 265 && ReH <= 355)
					WeldReH =Math.Max(375,WeldReH);
				else if (ReH == 390)
					WeldReH =Math.Max(400,WeldReH);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"WeldReH"
			}, new object[]{
				WeldReH
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_tw_Ok(RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory stiffenerCat, StiffenerTypeEnum stiffenerType, double tasbuilt, out double tw) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"stiffenerCat",
					"stiffenerType",
					"tasbuilt"
				}, new object[]{
					stiffenerCat,
					stiffenerType,
					tasbuilt
				});
	    tw = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_Tw_Ok_Executed = true;
	 try {
					tw = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// By default the effective thickness equals the as-built thickness.
				tw = tasbuilt;
				// Only ordinary flat bars thicker than 25 are reduced: the part above 25 counts at
				// one quarter. Example: tasbuilt = 33 gives tw = 25 + 2 = 27. Exactly 25 is left
				// unchanged.
				if(stiffenerCat == RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Ordinary && stiffenerType == StiffenerTypeEnum.Flatbar && tasbuilt > 25)
					tw = 25 + 0.25*(tasbuilt - 25);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"tw"
			}, new object[]{
				tw
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_f1_Ok(int weldingType, out double f1) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"weldingType"
				}, new object[]{
					weldingType
				});
	    f1 = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_F1_Ok_Executed = true;
	 try {
					f1 = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// weldingType 0 selects 0.3; any other value, including negative ones, selects
				// 0.38.
				if(weldingType == 0)
					f1 = 0.3;
				else
					f1 = 0.38;

			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"f1"
			}, new object[]{
				f1
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_f2_Ok(double weldingtype, double tasbuilt, double f, out double f2) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"weldingtype",
					"tasbuilt",
					"f"
				}, new object[]{
					weldingtype,
					tasbuilt,
					f
				});
	    f2 = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_F2_Ok_Executed = true;
	 try {
					f2 = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// weldingtype 0 means no reduction (f2 = 1). For other types, f2 is set only when
				// tasbuilt is positive; otherwise it stays 0, and that zero carries into tleg in
				// Welding_tleg1.
				if (weldingtype == 0)
					f2 = 1.00;
				else if (tasbuilt > 0)
				{
					// Example: f = 6 and tasbuilt = 12 give 0.5 + 0.35 = 0.85.
					f2 = f/tasbuilt + 0.35;
					// Caps f2 at 1. For example, f = 10 and tasbuilt = 12 would give about 1.18
					// and become 1.00.
					f2 = Math.Min(f2, 1.00);
				}
	
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"f2"
			}, new object[]{
				f2
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_f3_Ok(int weldingType, double spacing, double lw, double sctr, double lweld, out double f3) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"weldingType",
					"spacing",
					"lw",
					"sctr",
					"lweld"
				}, new object[]{
					weldingType,
					spacing,
					lw,
					sctr,
					lweld
				});
	    f3 = 0;
	    double f0 = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_F3_Ok_Executed = true;
	 try {
					// The pre block's 1 is replaced in the true branch, since both branches below
					// assign f3.
					f3 = 1;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Applicability follows Welding_f0_Ok, which returns true in all cases.
	    retVal = Welding_f0_Ok(spacing, lw, out f0);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				if(weldingType == 0)
				{
					// Welding type 0 takes the f0 factor unchanged.
					f3 = f0;
				}
				else
				{
					// Other welding types use the ratio of sctr to lweld. Example: sctr = 150 and
					// lweld = 75 give f3 = 2.
					f3 = sctr/lweld;
				}
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"f3"
			}, new object[]{
				f3
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_f0_Ok(double spacing, double lw, out double f0) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"spacing",
					"lw"
				}, new object[]{
					spacing,
					lw
				});
	    f0 = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_F0_Ok_Executed = true;
	 try {
					f0 = 0;
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    retVal = true;
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// f0 is set to 1 regardless of spacing and lw, which appear only in the trace.
				f0 = 1;
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"f0"
			}, new object[]{
				f0
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_tleg_s(double fC, double fyd, double W1, double ls, double TauPerm, double tgap, double ts, out double tleg_s) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"fC",
					"fyd",
					"W1",
					"ls",
					"TauPerm",
					"tgap",
					"ts"
				}, new object[]{
					fC,
					fyd,
					W1,
					ls,
					TauPerm,
					tgap,
					ts
				});
	    tleg_s = 0;
	    double tleg_smin = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg_S_Executed = true;
	 try {
				tleg_s = 0;
		 		tleg_smin = 0;
		
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // Zero ls or TauPerm makes the rule inapplicable, so the division below is never reached
	    // with a zero denominator.
	    retVal = (ls != 0 && TauPerm != 0);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Leg length from the load term plus the gap allowance. Example: fyd = 1, fC = 1,
				// W1 = 100, ls = 500, TauPerm = 100 and tgap = 0 give 1.414·100000/100000 ≈ 1.414.
				tleg_s = Math.Sqrt(2) * fyd * fC *1000 * W1 /(2 * ls * TauPerm) + tgap;
		
				// Second value based on the thickness ts: √2/2 · fyd · fC · ts + tgap. With ts =
				// 12 and the same factors it is about 8.49.
				tleg_smin = Math.Sqrt(2)/2 * fyd * fC * ts + tgap;
		 		// The smaller value wins, so the thickness-based value caps the leg length. In the
		 		// example the result stays 1.414.
		 		tleg_s = Math.Min(tleg_s, tleg_smin);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"tleg_s"
			}, new object[]{
				tleg_s
				}
			);
		return retVal;
	}
	public  
//<MethodVisibility>
//</MethodVisibility>
 bool Welding_tleg_w(double fC, double fyd, double W2, double dwc, double SigmaPerm, double tgap, double tw, out double tleg_w) {
	    bool retVal = false;
	   	if (rts != null) {
			_ = rts.ExhaustiveEvaluation;
		}
		bool doLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic);
		if (doLog)
			rts.EnterPredicate(
				System.Reflection.MethodBase.GetCurrentMethod(),
				new string[]{
					"fC",
					"fyd",
					"W2",
					"dwc",
					"SigmaPerm",
					"tgap",
					"tw"
				}, new object[]{
					fC,
					fyd,
					W2,
					dwc,
					SigmaPerm,
					tgap,
					tw
				});
	    tleg_w = 0;
	    double tleg_wmin = 0;
		OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg_W_Executed = true;
	 try {
				tleg_w = 0;
		 		tleg_wmin = 0;
		
				}
			catch (Exception ex_) {
				_PreActionExceptionLog(ex_);
				}
	    // As in Welding_tleg_s, zero dwc or SigmaPerm makes the rule false, and tleg_w stays 0.
	    retVal = (dwc != 0 &&  SigmaPerm != 0);
    	if (retVal) {
			if (doLog) _TrueLog();
	 		try {
				// Same structure as the shear case, using W2, the length dwc and the permissible
				// normal stress SigmaPerm.
				tleg_w = Math.Sqrt(2) * fyd * fC * 1000 * W2 /(2 * dwc * SigmaPerm) + tgap;
				tleg_wmin = Math.Sqrt(2)/2 * fyd * fC * tw + tgap;
		 		// Caps the load-based leg length with the value derived from thickness tw.
		 		// Example: tw = 10 with fyd = fC = 1 and tgap = 0 caps it at about 7.07.
		 		tleg_w = Math.Min(tleg_w, tleg_wmin);
			}
			catch (Exception ex_) {
				_TrueActionExceptionLog(ex_);
			}
		} else if (!retVal) {
			if (doLog) _FalseLog();
			retVal = false;
		}
		if (doLog)
			rts.ExitPredicate(
			new string[]{
				"tleg_w"
			}, new object[]{
				tleg_w
				}
			);
		return retVal;
	}
  }
}
