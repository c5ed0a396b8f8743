using System;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting {
	public partial class AllRuleBases {

		#region Methods
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
		public bool CZP_0_OK(

		Ship shipHM, 
		RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, 
		RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
		RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
		RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
		out double CZP_0) {
			bool CZP_0_OK = default(bool);
			// The ExhaustiveEvaluation value is read into a local that nothing uses, so it has no
			// effect on this predicate.
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			// Entry, exit and true/false logging happen only when a runtime service is attached
			// and it asks for the more-explanation service level.
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			CZP_0 = 0;
			double fTL = default(double);
			double fBL = default(double);
			double CwpLC = default(double);
			double Cb_LC = default(double);
			double Fr2 = default(double);

			// The executed flag is set whether or not the condition later holds, so it records
			// that this rule was tried, not that it succeeded.
			LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = true;
			// Every factor predicate runs only when the assessment is CSR. The && chain stops at
			// the first failing factor, so later factors are left at their defaults and the method
			// returns false with CZP_0 still 0.
			CZP_0_OK = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR && fTL_LC_OK(shipHM, rlsdef, out fTL) && fBL_OK(shipHM, out fBL) && Cwp_LC_OK(shipHM, rlsdef, out CwpLC) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && Fr2_OK(shipHM, HSRCommon, out Fr2);

			if (CZP_0_OK) {
				if (trace) {
					_TrueLog();
				}
				try {
					// Load cases are tested in a fixed order and only the first match sets CZP_0.
					// A load case that matches none of them keeps CZP_0 at 0 before the clamp.
					if(IsLoadCaseHSM_OK(rlsdef)) {
						// With fBL = 0.16 and CwpLC = 0.8, CZP_0 = -2.13 + 0.848 + 0.48 = -0.802.
						CZP_0 = -2.13 + 5.3 * fBL + 0.6 * CwpLC;
					}
					else if(IsLoadCaseFSM_OK(rlsdef)) {
						CZP_0 = -0.02;
					}
					else if(IsLoadCaseBSR_OK(rlsdef)) {
						CZP_0 = 0;
					}
					else if(IsLoadCaseBSP_OK(rlsdef)) {
						// With fTL = 0.05 and Cb_LC = 0.8, CZP_0 = 0.35 - 0.1 - 0.24 = 0.01.
						CZP_0 = 0.35 - 2 * fTL - 0.3 * Cb_LC;
					}
					else if(IsLoadCaseOST_OK(rlsdef)) {
						// With fBL = 0.16 and Fr2 = 0.03, CZP_0 = 0.4 + 0.368 - 0.117 = 0.651.
						CZP_0 = 0.4 + 2.3 * fBL - 3.9 * Fr2;
					}
					// The result is clamped to the range [-1, 1] for every load case. A raw value
					// of -1.4 becomes -1.
					CZP_0 = Math.Min(CZP_0, 1);
					CZP_0 = Math.Max(CZP_0, -1);
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!CZP_0_OK) {
				if (trace) {
					_FalseLog();
				}
				CZP_0_OK = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "CZP_0" }, CZP_0);
			}
			return CZP_0_OK;
		}
#endif



#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
		public bool fTL_LC_OK(

		Ship shipHM, 
		RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
		out double fTL) {
			bool fTL_LC_OK = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, shipHM, rlsdef);
			}
			fTL = 0;
			double Tlc = default(double);
			double L = default(double);

			LoadCalculationFactors_FTL_LC_OK_Executed = true;
			// Both the draught of the load case and L must be available. If either is missing, fTL
			// stays 0 and the method returns false.
			fTL_LC_OK = Tlc_OK(rlsdef, out Tlc) && L_OK(shipHM, out L);

			if (fTL_LC_OK) {
				if (trace) {
					_TrueLog();
				}
				try {
					// This is a plain double division. A zero L gives infinity or NaN rather than
					// an exception, so the catch does not guard against it. For example, Tlc = 10
					// and L = 200 give fTL = 0.05.
					fTL = Tlc / L;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!fTL_LC_OK) {
				if (trace) {
					_FalseLog();
				}
				fTL_LC_OK = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "fTL" }, fTL);
			}
			return fTL_LC_OK;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.74.cs
		public bool fBL_OK(

		Ship shipHM, 
		out double fBL) {
			bool fBL_OK = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, shipHM);
			}
			fBL = 0;
			double B = default(double);
			double L = default(double);

			LoadCalculationFactors_FBL_OK_Executed = true;
			try {
				// fBL is preset to 1E+66 before B and L are looked up. When either lookup fails,
				// the caller receives this large value instead of 0, together with a false result.
				fBL = 1E+66;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			fBL_OK = B_OK(shipHM, out B) && L_OK(shipHM, out L);

			if (fBL_OK) {
				if (trace) {
					_TrueLog();
				}
				try {
					// With B = 32 and L = 200, fBL = 0.16.
					fBL = B / L;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!fBL_OK) {
				if (trace) {
					_FalseLog();
				}
				fBL_OK = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "fBL" }, fBL);
			}
			return fBL_OK;
		}
#endif

		private bool ThicknessEffect_Stiffener_Sub1(
			MEnumStiffenerGroup stiffenerType, 
			MEndConnection endConn, 
			double t_net,
			out double f_thick) {
			bool ThicknessEffect_Stiffener_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffenerType", "endConn", "t_net" }, stiffenerType, endConn, t_net);
			}
			f_thick = 0;
			double thk_exp = default(double);

			CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerRules_Executed = true;
			// This branch applies only when the end connection does not override the thickness
			// effect. It excludes Sub2, so at most one of the two branches yields f_thick.
			ThicknessEffect_Stiffener_Sub1 = !endConn.OverwriteThicknessEffect && ThicknessExponents(stiffenerType, out thk_exp) && ThicknessEffect(t_net, thk_exp, out f_thick);

			if (ThicknessEffect_Stiffener_Sub1) {
				if (trace) {
					_TrueLog();
				}
			}
			else if (!ThicknessEffect_Stiffener_Sub1) {
				if (trace) {
					_FalseLog();
				}
				ThicknessEffect_Stiffener_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "f_thick" }, f_thick);
			}
			return ThicknessEffect_Stiffener_Sub1;
		}

		private bool ThicknessEffect_Stiffener_Sub2(
			MEnumStiffenerGroup stiffenerType, 
			MEndConnection endConn, 
			double t_net,
			out double f_thick) {
			bool ThicknessEffect_Stiffener_Sub2 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffenerType", "endConn", "t_net" }, stiffenerType, endConn, t_net);
			}
			f_thick = 0;

			CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerOverwritten_Executed = true;
			// When the override flag is set, the user-supplied thickness effect is taken as it
			// stands, with no exponent calculation.
			ThicknessEffect_Stiffener_Sub2 = endConn.OverwriteThicknessEffect;

			if (ThicknessEffect_Stiffener_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					f_thick = endConn.ThicknessEffect;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ThicknessEffect_Stiffener_Sub2) {
				if (trace) {
					_FalseLog();
				}
				ThicknessEffect_Stiffener_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "f_thick" }, f_thick);
			}
			return ThicknessEffect_Stiffener_Sub2;
		}

		private bool MeanStressEffect_Sub1(
			bool isWeldedJoint, 
			bool ignoreMeanStressEffect, 
			double sigma_m_ij, 
			double delta_sigma_HS_ij, 
			double f_e,
			out double f_mean_ij) {
			bool MeanStressEffect_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isWeldedJoint", "ignoreMeanStressEffect", "sigma_m_ij", "delta_sigma_HS_ij", "f_e" }, isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e);
			}
			f_mean_ij = 0;

			CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectIgnore_Executed = true;
			// Ignoring the mean stress effect gives a neutral factor of 1, regardless of whether
			// the joint is welded. This makes the case exclusive with Sub2 and Sub3.
			MeanStressEffect_Sub1 = ignoreMeanStressEffect;

			if (MeanStressEffect_Sub1) {
				if (trace) {
					_TrueLog();
				}
				try {
					f_mean_ij = 1;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!MeanStressEffect_Sub1) {
				if (trace) {
					_FalseLog();
				}
				MeanStressEffect_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "f_mean_ij" }, f_mean_ij);
			}
			return MeanStressEffect_Sub1;
		}

		private bool MeanStressEffect_Sub2(
			bool isWeldedJoint, 
			bool ignoreMeanStressEffect, 
			double sigma_m_ij, 
			double delta_sigma_HS_ij, 
			double f_e,
			out double f_mean_ij) {
			bool MeanStressEffect_Sub2;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isWeldedJoint", "ignoreMeanStressEffect", "sigma_m_ij", "delta_sigma_HS_ij", "f_e" }, isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e);
			}
			f_mean_ij = 0;

			CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectBaseMaterial_Executed = true;
			// Non-welded base material: the factor lies between 0.6 and 1, with slope 0.4 on both
			// sides of zero mean stress.
			MeanStressEffect_Sub2 = !isWeldedJoint && !ignoreMeanStressEffect;

			if (MeanStressEffect_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					if (sigma_m_ij >= 0) {
						// With sigma_m = 50, f_e = 0.8 and delta_sigma = 200, f_mean = 0.8 + 0.4 *
						// 50 / 320 = 0.8625. The divisor is zero when f_e or delta_sigma is zero,
						// which gives infinity or NaN, not an exception.
						f_mean_ij = Math.Min(1,0.8 + 0.4 * sigma_m_ij / (2 * f_e * delta_sigma_HS_ij));
					}
					else {
						f_mean_ij = Math.Max(0.6,0.8 + 0.4 * sigma_m_ij / (2 * f_e * delta_sigma_HS_ij));
					}
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!MeanStressEffect_Sub2) {
				if (trace) {
					_FalseLog();
				}
				MeanStressEffect_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "f_mean_ij" }, f_mean_ij);
			}
			return MeanStressEffect_Sub2;
		}

		private bool MeanStressEffect_Sub3(
			bool isWeldedJoint, 
			bool ignoreMeanStressEffect, 
			double sigma_m_ij, 
			double delta_sigma_HS_ij, 
			double f_e,
			out double f_mean_ij) {
			bool MeanStressEffect_Sub3;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isWeldedJoint", "ignoreMeanStressEffect", "sigma_m_ij", "delta_sigma_HS_ij", "f_e" }, isWeldedJoint, ignoreMeanStressEffect, sigma_m_ij, delta_sigma_HS_ij, f_e);
			}
			f_mean_ij = 0;

			CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectWeldedDetail_Executed = true;
			// Welded detail: the factor is bounded between 0.7 and 1.
			MeanStressEffect_Sub3 = isWeldedJoint && !ignoreMeanStressEffect;

			if (MeanStressEffect_Sub3) {
				if (trace) {
					_TrueLog();
				}
				try {
					if (sigma_m_ij >= 0) {
						// With the same inputs (sigma_m = 50, f_e = 0.8, delta_sigma = 200),
						// f_mean = 0.9 + 0.2 * 50 / 320 = 0.93125.
						f_mean_ij = Math.Min(1,0.9 + 0.2 * sigma_m_ij / (2 * f_e * delta_sigma_HS_ij));
					}
					else {
						f_mean_ij = Math.Max(0.7,0.9 + 0.4 * sigma_m_ij / (2 * f_e * delta_sigma_HS_ij));
					}
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!MeanStressEffect_Sub3) {
				if (trace) {
					_FalseLog();
				}
				MeanStressEffect_Sub3 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "f_mean_ij" }, f_mean_ij);
			}
			return MeanStressEffect_Sub3;
		}

		private bool IsLowerPartOfHold_OK_Sub1(
			MCrossSection crossSection, 
			CSRCompartmentTypeEnum compartmentType, 
			double yl, 
			double zl, 
			RuleErrorList ErrorList,
			out bool isLowerPartOfHold) {
			bool IsLowerPartOfHold_OK_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList" }, crossSection, compartmentType, yl, zl, ErrorList);
			}
			isLowerPartOfHold = false;

			CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKNotCargoHold_Executed = true;
			// Any compartment other than cargo is never treated as the lower part of a hold. Sub2
			// covers the cargo case, so exactly one branch applies.
			IsLowerPartOfHold_OK_Sub1 = !(compartmentType == CSRCompartmentTypeEnum.Cargo);

			if (IsLowerPartOfHold_OK_Sub1) {
				if (trace) {
					_TrueLog();
				}
				try {
					isLowerPartOfHold = false;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!IsLowerPartOfHold_OK_Sub1) {
				if (trace) {
					_FalseLog();
				}
				IsLowerPartOfHold_OK_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "isLowerPartOfHold" }, isLowerPartOfHold);
			}
			return IsLowerPartOfHold_OK_Sub1;
		}

		private bool IsLowerPartOfHold_OK_Sub2(
			MCrossSection crossSection, 
			CSRCompartmentTypeEnum compartmentType, 
			double yl, 
			double zl, 
			RuleErrorList ErrorList,
			out bool isLowerPartOfHold) {
			bool IsLowerPartOfHold_OK_Sub2;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "crossSection", "compartmentType", "yl", "zl", "ErrorList" }, crossSection, compartmentType, yl, zl, ErrorList);
			}
			isLowerPartOfHold = false;
			double innerBottomheight = default(double);

			CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKCargoHold_Executed = true;
			IsLowerPartOfHold_OK_Sub2 = compartmentType == CSRCompartmentTypeEnum.Cargo;

			if (IsLowerPartOfHold_OK_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					innerBottomheight = CrossSectionUtils.GetCrossSectionInnerBottomHeight(crossSection);
					// zl is divided by 1000 to compare it in the same units as the inner bottom
					// height. A point counts as low when it lies within 1 above the inner bottom.
					// For example, with an inner bottom at 2.0, zl = 2900 gives 2.9 ≤ 3.0, which
					// is true.
					if(zl / 1000 <= innerBottomheight + 1) {
						isLowerPartOfHold = true;
					}
					else {
						isLowerPartOfHold = false;
					}
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!IsLowerPartOfHold_OK_Sub2) {
				if (trace) {
					_FalseLog();
				}
				IsLowerPartOfHold_OK_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "isLowerPartOfHold" }, isLowerPartOfHold);
			}
			return IsLowerPartOfHold_OK_Sub2;
		}

		private bool UnsymmetricalStiffenerWeb_Sub1(
			MStiffener stiffener, 
			MEndConnection endConn, 
			FatigueStiffener fatStiffener, 
			double corrosionFraction, 
			double t_plate_net, 
			RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral) {
			bool UnsymmetricalStiffenerWeb_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffener", "endConn", "fatStiffener", "corrosionFraction", "t_plate_net", "hotSpotGeneral" }, stiffener, endConn, fatStiffener, corrosionFraction, t_plate_net, hotSpotGeneral);
			}

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebSymmetrical_Executed = true;
			// Stiffener groups GENERAL_FL and FH get K_n2 = 1, meaning no asymmetry amplification.
			// Sub2 excludes exactly these groups.
			UnsymmetricalStiffenerWeb_Sub1 = stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.GENERAL_FL || stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.FH;

			if (UnsymmetricalStiffenerWeb_Sub1) {
				if (trace) {
					_TrueLog();
				}
				try {
					hotSpotGeneral.K_n2 = 1;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!UnsymmetricalStiffenerWeb_Sub1) {
				if (trace) {
					_FalseLog();
				}
				UnsymmetricalStiffenerWeb_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return UnsymmetricalStiffenerWeb_Sub1;
		}

		private bool UnsymmetricalStiffenerWeb_Sub2(
			MStiffener stiffener, 
			MEndConnection endConn, 
			FatigueStiffener fatStiffener, 
			double corrosionFraction, 
			double tc_plate_n50, 
			RuleInterfaces.MELVENIX_RV5.HotSpotGeneral hotSpotGeneral) {
			bool UnsymmetricalStiffenerWeb_Sub2;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffener", "endConn", "fatStiffener", "corrosionFraction", "tc_plate_n50", "hotSpotGeneral" }, stiffener, endConn, fatStiffener, corrosionFraction, tc_plate_n50, hotSpotGeneral);
			}
			double psi_Z = default(double);
			double beta = default(double);
			double lambda = default(double);
			double lambda_c = default(double);
			double Z_net = default(double);
			double eta = default(double);
			double b_f = default(double);
			double t_f_net = default(double);
			double b_g = default(double);
			double f_A = default(double);
			double t_w_net50 = default(double);
			double t_w_corr = default(double);
			double h_w = default(double);
			double corrosionAdj_t_c_flange = default(double);
			bool isFLfatigue_OK = default(bool);

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebUnsymmetrical_Executed = true;
			// These inputs are computed before the predicate chain because the chain consumes
			// them. An exception here is logged, and the chain then runs with the default values
			// of 0.
			try {
				t_w_net50 = fatStiffener.tw_net50;
				// corrosionFraction is a percentage. With tC_flange = 3 and corrosionFraction =
				// 50, the flange allowance is 1.5.
				corrosionAdj_t_c_flange = fatStiffener.tC_flange * corrosionFraction / 100;
				// Web height is measured between mid-flange and mid-plate, so half of each
				// corrosion-adjusted thickness is applied.
				h_w = stiffener.Properties.h - corrosionAdj_t_c_flange / 2 + tc_plate_n50 / 2;
				t_w_corr = fatStiffener.BruttoPlateThickness - tc_plate_n50;
				// Only a flanged heel type is passed as the flanged case to the offset factor.
				isFLfatigue_OK = endConn.HeelType == EHeelType.Flanged;
			}
			catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// The flange dimensions, beta, psi_Z, lambda and f_A must all succeed, in this order,
			// because each later step uses outputs of the earlier ones. The first failure leaves
			// hotSpotGeneral untouched.
			UnsymmetricalStiffenerWeb_Sub2 = stiffener.Properties.StiffenerGroup != MEnumStiffenerGroup.GENERAL_FL && stiffener.Properties.StiffenerGroup != MEnumStiffenerGroup.FH && GetFlangeDimensions(stiffener, fatStiffener, corrosionFraction, t_w_net50, out b_f, out t_f_net, out b_g) && Beta(stiffener, b_f, b_g, t_w_net50, out beta) && PSI_Z(stiffener, fatStiffener, corrosionFraction, h_w, t_w_net50, t_f_net, out Z_net, out psi_Z) && Lambda(stiffener, t_w_corr, h_w, hotSpotGeneral, t_w_net50, b_f, t_f_net, out eta, out lambda) && fA_offsetFactor_OK(stiffener.Properties.StiffenerGroup, stiffener.Properties.StiffenerManufact, endConn.DistStiffEdgeAndFaceEnd, isFLfatigue_OK, hotSpotGeneral.ConnectionType, out f_A);

			if (UnsymmetricalStiffenerWeb_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					hotSpotGeneral.beta = beta;
					hotSpotGeneral.psi_Z = psi_Z;
					hotSpotGeneral.lambda = lambda;
					hotSpotGeneral.Z_net = Z_net;
					hotSpotGeneral.eta = eta;
					hotSpotGeneral.f_A = f_A;
					// With lambda = 0.5, beta = 0.4 and psi_Z = 0.2, lambda_c = 1.08 / 1.016 ≈
					// 1.063.
					lambda_c = (1 + lambda * beta * beta) / (1 + lambda * beta * beta * psi_Z);
					// f_A scales the excess of lambda_c over 1. With lambda_c = 1.063 and f_A =
					// 0.5, K_n2 ≈ 1.0315, and f_A = 0 gives K_n2 = 1.
					hotSpotGeneral.K_n2 = 1 + (lambda_c - 1) * f_A;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!UnsymmetricalStiffenerWeb_Sub2) {
				if (trace) {
					_FalseLog();
				}
				UnsymmetricalStiffenerWeb_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return UnsymmetricalStiffenerWeb_Sub2;
		}

		private bool GetFlangeDimensions_Sub1(
			MStiffener stiffener, 
			FatigueStiffener fatStiffener, 
			double corrosionFraction, 
			double t_w_net,
			out double b_f,
			out double t_f_net,
			out double b_g) {
			bool GetFlangeDimensions_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "t_w_net" }, stiffener, fatStiffener, corrosionFraction, t_w_net);
			}
			b_f = 0;
			t_f_net = 0;
			b_g = 0;
			double t_simi = default(double);

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsHPBulb_Executed = true;
			// Only HP stiffeners with StType 20 qualify. The HP2 equivalent is tried first, and
			// the general HP equivalent is used only when that fails.
			GetFlangeDimensions_Sub1 = stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.HP && stiffener.Properties.StType == 20 && (HP2Equivalent(stiffener.Properties.h, stiffener.Properties.tw, out b_f, out t_simi, out b_g) || HPEquivalentGeneral(stiffener.Properties.h, stiffener.Properties.tw, out b_f, out t_simi, out b_g));

			if (GetFlangeDimensions_Sub1) {
				if (trace) {
					_TrueLog();
				}
				try {
					// The breadth loses the full web corrosion allowance times the fraction, while
					// b_g loses half of it. With corrosionFraction = 50 and tC_web = 2, b_f drops
					// by 1 and b_g by 0.5.
					b_f = b_f - corrosionFraction / 100 * fatStiffener.tC_web;
					t_f_net = t_simi - corrosionFraction / 100 * fatStiffener.tC_flange;
					b_g = b_g - 0.5 * corrosionFraction / 100 * fatStiffener.tC_web;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!GetFlangeDimensions_Sub1) {
				if (trace) {
					_FalseLog();
				}
				GetFlangeDimensions_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "b_f", "t_f_net", "b_g" }, b_f, t_f_net, b_g);
			}
			return GetFlangeDimensions_Sub1;
		}

		private bool GetFlangeDimensions_Sub2(
			MStiffener stiffener, 
			FatigueStiffener fatStiffener, 
			double corrosionFraction, 
			double t_w_net,
			out double b_f,
			out double t_f_net,
			out double b_g) {
			bool GetFlangeDimensions_Sub2;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "t_w_net" }, stiffener, fatStiffener, corrosionFraction, t_w_net);
			}
			b_f = 0;
			t_f_net = 0;
			b_g = 0;
			double delta_b_f = default(double);

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsAngle_Executed = true;
			// The angle case needs b_g from the web centreline first. If that lookup fails, b_f
			// and t_f_net stay 0.
			GetFlangeDimensions_Sub2 = stiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.ANGfl && BreadthOfFlangeFromWebCL(stiffener, t_w_net, out b_g);

			if (GetFlangeDimensions_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					delta_b_f = corrosionFraction / 100 * fatStiffener.tC_web;
					b_f = stiffener.Properties.bf - delta_b_f;
					t_f_net = fatStiffener.tf_net50;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!GetFlangeDimensions_Sub2) {
				if (trace) {
					_FalseLog();
				}
				GetFlangeDimensions_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "b_f", "t_f_net", "b_g" }, b_f, t_f_net, b_g);
			}
			return GetFlangeDimensions_Sub2;
		}

		private bool StillwaterBendingMomentIncludingBeta_j_Sub1(
			Ship theShip, 
			DNVRV5LoadingCondition loadCond, 
			double M_sw_sag, 
			double M_sw_hog, 
			double M_sw_h_min_container, 
			out double M_sw,
			double beta_j,
			out double M_sw_beta_j) {
			bool StillwaterBendingMomentIncludingBeta_j_Sub1 = default(bool);
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j" }, theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j);
			}
			M_sw = 0;
			M_sw_beta_j = 0;

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JDNVOffshore_Executed = true;
			StillwaterBendingMomentIncludingBeta_j_Sub1 = theShip.ApplicableRules.IsOBBEBEX_Offshore;

			if (StillwaterBendingMomentIncludingBeta_j_Sub1) {
				if (trace) {
					_TrueLog();
				}
				try {
					// Under offshore rules, full load, ballast-only and minimum load use the
					// hogging moment, and every other condition uses sagging.
					if(loadCond.Condition == LoadingTypeEnum.FullLoad || loadCond.Condition == LoadingTypeEnum.BallastOnlyMale || loadCond.Condition == LoadingTypeEnum.MinimumLoad) {
						M_sw = M_sw_hog;
					}
					else {
						M_sw = M_sw_sag;
					}
					// M_sw_beta_j is M_sw scaled by beta_j. With beta_j = 0.5 and M_sw = 2000, the
					// result is 1000.
					M_sw_beta_j = beta_j * M_sw;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!StillwaterBendingMomentIncludingBeta_j_Sub1) {
				if (trace) {
					_FalseLog();
				}
				StillwaterBendingMomentIncludingBeta_j_Sub1 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, M_sw, M_sw_beta_j);
			}
			return StillwaterBendingMomentIncludingBeta_j_Sub1;
		}

		private bool StillwaterBendingMomentIncludingBeta_j_Sub2(
			Ship theShip, 
			DNVRV5LoadingCondition loadCond, 
			double M_sw_sag, 
			double M_sw_hog, 
			double M_sw_h_min_container, 
			out double M_sw,
			double beta_j,
			out double M_sw_beta_j) {
			bool StillwaterBendingMomentIncludingBeta_j_Sub2;
			if (rts != null) {
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LessExecutionMoreExplanation;
			if(trace) {
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theShip", "loadCond", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "beta_j" }, theShip, loadCond, M_sw_sag, M_sw_hog, M_sw_h_min_container, beta_j);
			}
			M_sw = 0;
			M_sw_beta_j = 0;

			CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JRoroAndPassengerShip_Executed = true;
			// For RoRo and passenger groups outside offshore rules, hogging is always used,
			// whatever the loading condition. M_sw_h_min_container is not read in either branch.
			StillwaterBendingMomentIncludingBeta_j_Sub2 = !theShip.ApplicableRules.IsOBBEBEX_Offshore && (theShip.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.RoRo || theShip.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.PAX);

			if (StillwaterBendingMomentIncludingBeta_j_Sub2) {
				if (trace) {
					_TrueLog();
				}
				try {
					M_sw = M_sw_hog;
					M_sw_beta_j = beta_j * M_sw;
				}
				catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!StillwaterBendingMomentIncludingBeta_j_Sub2) {
				if (trace) {
					_FalseLog();
				}
				StillwaterBendingMomentIncludingBeta_j_Sub2 = false;
			}
			if(trace) {
				rts.ExitPredicate(new string[] { "M_sw", "M_sw_beta_j" }, M_sw, M_sw_beta_j);
			}
			return StillwaterBendingMomentIncludingBeta_j_Sub2;
		}
		#endregion
	}
}
#pragma warning restore 1591
