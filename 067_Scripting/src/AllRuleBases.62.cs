using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using EnumPlateLocation = RuleInterfaces.MELVENIX_RV5.EnumPlateLocation;


namespace Scripting
{
	/// <summary>
	/// AllRuleBases class containing all visible rule bases and shared components
	/// </summary>
	public partial class AllRuleBases
	{
		/// <summary>
		/// r-SFC OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.2.2]
		/// Symbol: r^SFC
		/// Ratio between the sectional area of longitudinals/stiffener and the sectional area of plating associated with the longitudinals/stiffeners (see Table 5).
		/// The ratio between the sectional area of longitudinals and the sectional area of plating associated with the longitudinals is not to be taken as greater than 1.0.
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.2.2.1-4
		/// </summary>
		public bool r_SFC_OK( double A_1_gr, double A_2_gr, double b, int n_s, double l_tk, double A_T_gr, double R, out double r)
		{
			// Initializing the out parameters first guarantees a defined value (0) when the
			// calculation throws.
			bool result = false ;
		   // Initialize out parameters 
			r = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			// Entry and exit tracing happen only at the Traceable service level. The exit trace
			// records the out values as they stand after the calculation, including any left at
			// their initial value.
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"A_1_gr", "A_2_gr", "b", "n_s", "l_tk", "A_T_gr", "R"}, new object[] {A_1_gr, A_2_gr, b, n_s, l_tk, A_T_gr, R}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_R_SFC_OKLoadRatio_Executed = true ;
			// if condition 
			result = true ;
			// In these rule methods the condition is fixed to true, so the method always returns
			// true. An exception in the calculation is only logged, and the out values then keep
			// whatever was assigned before the throw.
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // This is the reciprocal of the sum of the area ratio and the stiffener
				         // term. For example, if A_2_gr / A_1_gr = 1 and the second term is also
				         // 1, then r = 0.5. A zero l_tk, A_1_gr, or a zero sum gives infinity or
				         // NaN rather than an exception, so the catch does not fire for those
				         // cases.
				         r = 
				                    1 / ((A_2_gr / A_1_gr) + 20000 * b * (n_s + 1) * A_2_gr / (l_tk * (n_s * A_T_gr + R))) ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"r"}, new object[] {r}) ;
			return result ;
		}
		

		/// <summary>
		/// R-SFC OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.4.2]
		/// Symbol: R
		/// Total efficiency of the PSM within double bottom in way of the cargo hold which is to be taken not greater than 30 cm.
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.4.2.1-3
		/// </summary>
		public bool R_SFC_OK( int n, double A_Q_gr, double gamma, out double R)
		{
			bool result = false ;
		   // Initialize out parameters 
			R = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"n", "A_Q_gr", "gamma"}, new object[] {n, A_Q_gr, gamma}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // Dividing by 2.0 keeps n / 2 fractional. For n = 5 the factor is 1.5
				         // rather than the 1 that integer division would give. For example, n = 6,
				         // A_Q_gr = 100 and gamma = 2 give R = (3 - 1) * 100 / 2 = 100. When n =
				         // 2, R is 0.
				         R = 
				                    (n / 2.0 - 1) * A_Q_gr / gamma ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"R"}, new object[] {R}) ;
			return result ;
		}
		

		/// <summary>
		/// Gamma-SFC OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.4.2]
		/// Symbol: Gamma^SFC
		/// Factor which accounts for the effect of the PSM.
		/// gamma may be taken as: equal to 1.0 if the actual section modulus gamma may be taken as is equal to the required one
		/// 	greater than 1.4 generally; or 
		/// 	greater than 1,3 if flat steel bar or other type of stiffener with less stiffness torsional resistance are fitted along the full length and on both sides of the transverse PSM, inclusive of brackets. 
		/// 					 
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.4.2.2
		/// </summary>
		public bool gamma_SFC_OK( double b, double A_Q_gr, double I_psm_gr, out double gamma)
		{
			bool result = false ;
		   // Initialize out parameters 
			gamma = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"b", "A_Q_gr", "I_psm_gr"}, new object[] {b, A_Q_gr, I_psm_gr}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       // For example, b = 2, A_Q_gr = 10 and I_psm_gr = 12000 give gamma = 1 + 300
				       // * 4 * 10 / 12000 = 2. gamma is never below 1 while A_Q_gr and I_psm_gr
				       // are positive.
				       gamma = 
				                 1 + 300 * System.Math.Pow(b, 2) * A_Q_gr / I_psm_gr ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"gamma"}, new object[] {gamma}) ;
			return result ;
		}
		

		/// <summary>
		/// F_db OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.5.1]
		/// Symbol: F_Db
		/// Maximum ( +ve) vertical force appling on double bottom structures in cargo hold
		/// Minimum (-ve) vertical force appling on double bottom structures in cargo hold
		/// M_H sagging bending moment in the loaded condition
		/// Minimum mean draught (see [6.1.2])
		/// Maximum mean draught (see [6.1.3])
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.5.1.1-2
		/// </summary>
		public bool F_db_OK( double M_H, double rho_sw, double b_2, double l_H, double T_mean_min, double T_mean_max, out double F_db_pos, out double F_db_neg)
		{
			bool result = false ;
		   // Initialize out parameters 
			F_db_pos = (double) (0) ; 
			F_db_neg = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"M_H", "rho_sw", "b_2", "l_H", "T_mean_min", "T_mean_max"}, new object[] {M_H, rho_sw, b_2, l_H, T_mean_min, T_mean_max}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_Db_OKMaxVertForceOnDoubleBottomInCargoHold_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // F_db_pos is the net of M_H and the buoyancy at the minimum draught,
				         // scaled by g = 9.81. Abs means either sign of the difference gives a
				         // positive force.
				         F_db_pos = 
				                       9.81 * System.Math.Abs(M_H - rho_sw * b_2 * l_H * T_mean_min); ;
				      
				      	// assignment #2 
				      	F_db_neg = 
				                       9.81 * System.Math.Abs(-rho_sw * b_2 * l_H * T_mean_max); ;
				      
				      	// if block start 
				      	if (T_mean_min == 0) {
				      	   F_db_pos = 
				                       0 ;  
				      	}
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"F_db_pos", "F_db_neg"}, new object[] {F_db_pos, F_db_neg}) ;
			return result ;
		}
		

		/// <summary>
		/// f_32 SFC OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.2.2]
		/// ruleId: f_32.SFC
		/// 32-3-1
		/// Shear force distribution factor along length of double hull structures members in to be taken longitudinal bhd plate
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.2.2.1
		/// </summary>
		public bool f_32_SFC_OK( double A_1_gr, double A_2_gr, out double f_32)
		{
			bool result = false ;
		   // Initialize out parameters 
			f_32 = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"A_1_gr", "A_2_gr"}, new object[] {A_1_gr, A_2_gr}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_32_SFC_OKShearForceDistributionFactorLonitudinalBhd_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       // f_32 and f_31 always sum to 0.5 for the same A_1_gr and A_2_gr. When the
				       // two areas are equal, f_32 = 0.2999 and f_31 = 0.2001.
				       f_32 = 
				                   0.391 - 0.0911 * A_1_gr / A_2_gr ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"f_32"}, new object[] {f_32}) ;
			return result ;
		}
		

		/// <summary>
		/// C_T OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.4]
		/// Symbol: C_T
		/// ruleId: C_T
		/// Fraction of the center hold load assigned to the center tank
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.4.1.1
		/// </summary>
		public bool C_T_OK( int n_L, int n_B, out double C_T)
		{
			bool result = false ;
		   // Initialize out parameters 
			C_T = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"n_L", "n_B"}, new object[] {n_L, n_B}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_C_T_OKFractionOfTheCentreHoldLoad_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // Multiplying by 1.0 forces floating-point division. Without it, int /
				         // int would truncate to 0 for any n_L smaller than n_L + n_B. For
				         // example, n_L = 2 and n_B = 2 give C_T = 0.5. When both are zero the
				         // result is NaN.
				         C_T = 
				                   n_L * 1.0 / (n_L + n_B) ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"C_T"}, new object[] {C_T}) ;
			return result ;
		}
		

		/// <summary>
		/// F_db CSRH OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.5.2]
		/// Calculation of vertical force appling on double bottom
		/// The followings are to be taken not less than 50% of their respective minimum (negative) values and will normally be taken not greater than those values.
		/// 
		/// Symbol: F_Db
		/// Maximum ( +ve) vertical force appling on double bottom structures in cargo hold
		/// 
		/// CSR-H BC-OT
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.1.5.2.2
		/// </summary>
		public bool F_db_CSRH_OK( double W_CT, double W_CWBT, double rho_sw, double b_2, double l_tk, double T_mean, out double F_db)
		{
			bool result = false ;
		   // Initialize out parameters 
			F_db = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"W_CT", "W_CWBT", "rho_sw", "b_2", "l_tk", "T_mean"}, new object[] {W_CT, W_CWBT, rho_sw, b_2, l_tk, T_mean}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_Db_CSRH_OKMaxVertForceOnDoubleBottomInCargoHoldAccordingToCSRBCOTRules_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       // The weights of the two tanks are netted against buoyancy at T_mean and
				       // scaled by 9.81. Abs removes the sign, so overweight and overbuoyant cases
				       // give the same magnitude.
				       F_db = 
				                  9.81 * Math.Abs(W_CT + W_CWBT - rho_sw * b_2 * l_tk * T_mean) ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"F_db"}, new object[] {F_db}) ;
			return result ;
		}
		

		/// <summary>
		/// t_delta_i2 OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.6.2.2]
		/// Symbol: T_delta_i
		/// Thickness deduction for Longitudinal Bulkhead Plate
		/// 
		/// Documentation:
		/// 	no doc ref required
		/// </summary>
		public bool t_delta_i2_OK( double deltaQ_3, double h_blk, double k, double x_blk, double l_h, double z_p, double h_db, out double t_delta_i)
		{
			bool result = false ;
		   // Initialize out parameters 
			t_delta_i = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"deltaQ_3", "h_blk", "k", "x_blk", "l_h", "z_p", "h_db"}, new object[] {deltaQ_3, h_blk, k, x_blk, l_h, z_p, h_db}) ;
	 
			// init 
			double v_k = (double) (0) ;
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Delta_I2_OKThicknessDeductionForLongitudinalBulkheadPlate_Executed = true ;
			// v_k = 110 / k is computed before the main formula. If this step throws, v_k stays 0,
			// and the formula below then divides by zero.
			try {
			   // Preamble assignments 
			   	v_k = 
			        110 / k ; 
			   	// Preamble pre action exception logger
			} catch (System.Exception rtsException)  {
			   _PreActionExceptionLog(rtsException) ;
			} 
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // The longitudinal factor runs from 1 at x_blk = 0 to 0 at x_blk = 0.5 *
				         // l_h. The vertical factor is 2 at z_p = h_db and 0 at z_p = h_db +
				         // h_blk. For example, k = 1 gives v_k = 110.
				         t_delta_i =
				                      deltaQ_3 / (h_blk * v_k) * (1 - x_blk / (0.5 * l_h)) * (2 - 2 * (z_p - h_db) / h_blk) ;
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"t_delta_i"}, new object[] {t_delta_i}) ;
			return result ;
		}
		

		/// <summary>
		/// t_delta_i1 OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.1.6.2.1]
		/// Symbol: T_delta_i
		/// Thickness deduction for Side Shell Plate
		/// 
		/// Documentation:
		/// 	no doc ref required
		/// </summary>
		public bool t_delta_i1_OK( double D, double deltaQ_3, double k, double x_blk, double l_h, double z_p, double h_db, out double t_delta_i)
		{
			bool result = false ;
		   // Initialize out parameters 
			t_delta_i = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"D", "deltaQ_3", "k", "x_blk", "l_h", "z_p", "h_db"}, new object[] {D, deltaQ_3, k, x_blk, l_h, z_p, h_db}) ;
	 
			// init 
			double v_k = (double) (0) ;
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Delta_I1_OKThicknessDeductionForSideShellPlate_Executed = true ;
			try {
			   // Preamble assignments 
			   	v_k = 
			        110 / k ; 
			   	// Preamble pre action exception logger
			} catch (System.Exception rtsException)  {
			   _PreActionExceptionLog(rtsException) ;
			} 
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // Math.Min caps the vertical factor at 1, so for points below 0.5 * D the
				         // deduction does not grow. The factor reaches 0 at z_p = 5.5 * D. The
				         // longitudinal factor is the same as for the bulkhead plate.
				         t_delta_i =
				                      deltaQ_3 / (D * v_k) * (1 - x_blk / (0.5 * l_h)) * Math.Min(1, 1 - (z_p - 0.5 * D) / (5 * D)) ;
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"t_delta_i"}, new object[] {t_delta_i}) ;
			return result ;
		}
		

		/// <summary>
		/// f_31-SFC OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 [3.2.2.1.2 , 3.2.2.1.3]
		/// ruleId: f_31-SFC
		/// 31-1-1
		/// Shear force distribution factor along length of double hull structures members in to be taken transverse frame
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.20.3.2.2.1.3.1
		/// </summary>
		public bool f_31_SFC_OK( double A_1_gr, double A_2_gr, out double f_31)
		{
			bool result = false ;
		   // Initialize out parameters 
			f_31 = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"A_1_gr", "A_2_gr"}, new object[] {A_1_gr, A_2_gr}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_31_SFC_OKShearForceDistributionFactorSideShell_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       // This is the complement of f_32: 0.109 + 0.391 = 0.5, with the ratio terms
				       // cancelling.
				       f_31 = 
				                  0.109 + 0.0911 * A_1_gr / A_2_gr ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"f_31"}, new object[] {f_31}) ;
			return result ;
		}
		

		/// <summary>
		/// K_3-1 OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.1 Sc.6 
		/// RuleId: K_3-1
		/// Calculation for correction factor = (2.0-PRS.1.2.13.18.20.3.2.7.3-1-PRS.1.2.13.18.20.3.2.7.3-2).
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.9.2.3.9.4.5.2 , PRS.1.2.13.18.20.3.2.7
		/// </summary>
		public bool K_31_OK( double s, double l_h, double C_T, double r, double f_3, out double K_3)
		{
			bool result = false ;
		   // Initialize out parameters 
			K_3 = (double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"s", "l_h", "C_T", "r", "f_3"}, new object[] {s, l_h, C_T, r, f_3}) ;
	 
			// init 
			 
			MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_31_OKCorrectionFactorSideShell_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // For example, s / l_h = 0, C_T = 0.5 and r = 1 give 0.5 * 1 * 0.5 * 0.5
				         // = 0.125, and f_3 is then subtracted. Abs keeps K_3 non-negative
				         // whichever term is larger.
				         K_3 = 
				                   Math.Abs(0.5 * (1 - s / l_h) * (1 - C_T) * r / (r + 1) - f_3) ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"K_3"}, new object[] {K_3}) ;
			return result ;
		}
		

		/// <summary>
		/// isTankIntendedForPressureCBH OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C07. CorrBhd_SecMod_Req-ID0705-R02
		/// Set compartment as "tank intended for pressure" if compartment type is "double side skin", dbld shell", double hull", other acc. to rule", void", ballast water", int void", rsvd", perm void", stiff comp help", and "db-pipe" 
		/// Symbol: isTankIntendedForPressure
		/// Is compartment Tank intended for pressure 
		/// Documentation:
		/// 	SRS.1.2.13.18.7.2.2.2 , PRS.5.3.9.7 , PRS.1.2.13.18.7.2.6.2.1
		/// </summary>
		public bool IsTankIntendedForPressureCBH_OK( CSRCompartmentTypeEnum compDataType, out bool isTankIntendedForPressure)
		{
			bool result = false ;
		   // Initialize out parameters 
			isTankIntendedForPressure = (bool) (false) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"compDataType"}, new object[] {compDataType}) ;
	 
			// init 
			MELVENIX_RV5_CorrugatedBulkhead_IsTankIntendedForPressureCBH_OKCompartmentIsTankIntendedForPressure_Executed = true ;
			// The preamble resets the flag to false, so every compartment type not in the list
			// below is reported as not a tank intended for pressure.
			try {
			   // Preamble assignments 
			   	isTankIntendedForPressure = 
			        false ; 
			   	// Preamble pre action exception logger
			} catch (System.Exception rtsException)  {
			   _PreActionExceptionLog(rtsException) ;
			} 
			result = true ;
			// if condition 
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // Membership is by exact enum match. A compartment type that is not
				         // listed here always yields false.
				         if (compDataType == 
				                                CSRCompartmentTypeEnum.DoubleSideTank || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.DoubleSideSkin || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.DblShell || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.DblBtm || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.DblHull || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.OtherAccordingToRule|| 
				                                compDataType == 
				                                CSRCompartmentTypeEnum.Void || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.BallastWater || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.IntVoid || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.Rsvd || 
				                                compDataType == 
				                                CSRCompartmentTypeEnum.PermVoid || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.StiffCompHelp || 
				       							compDataType == 
				                                CSRCompartmentTypeEnum.DBPipe) {
				      				   isTankIntendedForPressure = 
				                                true; 
				         			}
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"isTankIntendedForPressure"}, new object[] {isTankIntendedForPressure}) ;
			return result ;
		}
		

		/// <summary>
		/// PressureFromOneSideOnlyCBH OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C08. CorrBhd_SecMod_Req-IN0705-R04
		/// Symbol: pressureFromOneSideOnly
		/// Boundary is subjected to pressure from one side only 
		/// Documentation:
		/// 	SRS.1.2.13.18.7.2.2.3
		/// </summary>
		public bool PressureFromOneSideOnlyCBH_OK( CSRCompartmentTypeEnum compartment1Type, CSRCompartmentTypeEnum compartment2Type, out bool pressureFromOneSideOnly)
		{
			bool result = false ;
		   // Initialize out parameters 
			pressureFromOneSideOnly = (bool) (false) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"compartment1Type", "compartment2Type"}, new object[] {compartment1Type, compartment2Type}) ;
	 
			// init 
			bool isTankIntendedForPressure_c1 = (bool) (false) ;
			bool isTankIntendedForPressure_c2 = (bool) (false) ;
			MELVENIX_RV5_CorrugatedBulkhead_PressureFromOneSideOnlyCBH_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true ;
			try {
			   // Preamble assignments 
			   	isTankIntendedForPressure_c1 = 
			        false ; 
			   	 
			   	isTankIntendedForPressure_c2 = 
			        false ; 
			   	 
			   	pressureFromOneSideOnly = 
			        false ; 
			   	// Preamble pre action exception logger
			} catch (System.Exception rtsException)  {
			   _PreActionExceptionLog(rtsException) ;
			} 
			// if condition 
			result = IsTankIntendedForPressureCBH_OK(compartment1Type, out isTankIntendedForPressure_c1) && 
								IsTankIntendedForPressureCBH_OK(compartment2Type, out isTankIntendedForPressure_c2)  ;
			// if block
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // This is an exclusive-or: pressure counts as one-sided only when exactly
				         // one of the two compartments is a pressure tank. Two tanks or two
				         // non-tanks give false.
				         if (isTankIntendedForPressure_c1 && !isTankIntendedForPressure_c2 || 
				       			!isTankIntendedForPressure_c1 && isTankIntendedForPressure_c2) {
				      			pressureFromOneSideOnly = 
				                true ; 
				      
				         } 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"pressureFromOneSideOnly"}, new object[] {pressureFromOneSideOnly}) ;
			return result ;
		}
		

		/// <summary>
		/// NetRequiredMinimumThickness OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C09. CorrBhd_SecMod_Req-ID0495-R03
		/// Symbol: t_min_net
		/// 
		/// The net required minimum thickness will be an integral number of mm, but not less than 12.5 mm.
		/// 
		/// Documentation:
		/// 	 Appendix 0700E09. Support functions for the calculation of t_min, the net required minimum thickness. Rule 1.2.13.18.9.2.3.3.B.2 and 1.2.13.18.9.2.3.3.B.3
		/// No DocSpDirect instances for "Transverse and longitudinal bulkhead network rule" found.
		/// </summary>
		public bool NetRequiredMinimumThickness_OK( Ship shipHM, EnumPlateLocation location, MEnumSteelType steelType, System.Double ReH, System.Double tensileRm, System.String materialName, System.Double x, System.Double zBot, MEnumLevel1 level1Pos, System.Double bendingEff, System.Double shearEff, System.Boolean isWatertight, System.Boolean isLowestStrakeOfCLBhdConnectedToKeelPlate, System.Boolean isOutsideCargoArea, out System.Double t_min_net)
		{
			bool result = false ;
		   // Initialize out parameters 
			t_min_net = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "location", "steelType", "ReH", "tensileRm", "materialName", "x", "zBot", "level1Pos", "bendingEff", "shearEff", "isWatertight", "isLowestStrakeOfCLBhdConnectedToKeelPlate", "isOutsideCargoArea"}, new object[] {shipHM, location, steelType, ReH, tensileRm, materialName, x, zBot, level1Pos, bendingEff, shearEff, isWatertight, isLowestStrakeOfCLBhdConnectedToKeelPlate, isOutsideCargoArea}) ;
	 
			// init 
			System.Double coeff_t_min_net = (System.Double) (0) ;
			System.Double zBase = (System.Double) (0) ;
			System.Double shipL = (System.Double) (0) ;
			System.Double materialFactor_k = (System.Double) (0) ;
			MELVENIX_RV5_CorrugatedBulkhead_NetRequiredMinimumThickness_OKNetRequiredMinimumThickness_Executed = true ;
			// The && chain is evaluated left to right and short-circuits. Each later call consumes
			// the out values of the earlier ones (shipL, coeff_t_min_net, zBase,
			// materialFactor_k), so the order must be kept. If any call returns false, the rest
			// are skipped and t_min_net stays 0.
			result = L_OK(shipHM, out shipL) && 
								coeff_t_min_net_plating_OK(shipHM, location, true, isLowestStrakeOfCLBhdConnectedToKeelPlate, isOutsideCargoArea, x, zBot, out coeff_t_min_net, out zBase)  && 
								MaterialFactor_k_OK(steelType, ReH, tensileRm, materialName, out materialFactor_k)  && 
								t_min_net_plating_OK(coeff_t_min_net, zBase, shipL, materialFactor_k, level1Pos, bendingEff, shearEff, isWatertight, out t_min_net)  ;
			// if block
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"t_min_net"}, new object[] {t_min_net}) ;
			return result ;
		}
		

		/// <summary>
		/// NetRequiredSectionModulusCBHD OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C11. CorrBhd_SecMod_Req-ID0441-R04
		/// Symbol: Z
		/// Required section modulus (cm^3) according to local design loads
		/// 
		/// Based on one loading condition: HOLD EMPTY, FULL LOAD M, FULL LOAD H, LOADING, UNLOADING, FULL TO SEA, HOLD FORE SEA, HOLD AFT SEA, Coupled lateral deformation, or ballast double bottom tank.
		/// 
		/// Documentation:
		/// 	 a) DocSpDirect_Start PRS.5.3.9.2.9ff_9g A.3.2.3.2 Corrugated transverse bulkheads_FULL TO SEA or FULL LOAD H_ID567-R01 DocSpDirect_End Parent Section(s) in Corrugated Bulkheads: 1.2.13.18.9.2.3.9.7.2.3.2.1 
		/// b) Doc
		/// </summary>
		public bool NetRequiredSectionModulusCBHD_OK( System.Double P, System.Double s_c, System.Double l_bdg, System.Double f_bdg, System.Double C_s, System.Double sigma_cx, out System.Double Z)
		{
			bool result = false ;
		   // Initialize out parameters 
			Z = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"P", "s_c", "l_bdg", "f_bdg", "C_s", "sigma_cx"}, new object[] {P, s_c, l_bdg, f_bdg, C_s, sigma_cx}) ;
	 
			// init 
			 
			MELVENIX_RV5_CorrugatedBulkhead_NetRequiredSectionModulusCBHD_OKNetRequiredSectionModulusForCorrugatedBulkhead_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       // Formula: |P| sc*l_bdg^2/(f_bdg C_s sigma_cx) 
				      	Z = 
				                      System.Math.Abs(P) * s_c * Math.Pow(l_bdg, 2)/ (f_bdg * C_s * sigma_cx) ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"Z"}, new object[] {Z}) ;
			return result ;
		}
		

		/// <summary>
		/// t_net_min_lat_corrbhd_different_tw_and_tf OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C22. CorrBhd_AppC_3.1.3_1.A2-RU-DL0605-R05
		/// Symbol: t_f,min,net
		/// ReH = 355 N/mn^2
		/// The shell thickness, such as the flange thickness should be determined from the following equation:
		/// 
		/// Documentation:
		/// 	 Appendix C.3.1.3.1 DocSpDirect_Start PRS.1.2.13.18.9.2.3.15.4.7.2 DocSpDirect_End A.2 DocSpDirect_Start PRS.1.2.13.18.9.2.3.15.4.7.1 DocSpDirect_End Lateral web is to be as-fitted plate thickness. The flange is also to be checked at panel end. DocSpDirect_Start PRS.1.2.13.18.9.2.3.15.4.7.3 DocSpDirect_End A.2 DocSpDirect_Start PRS.1.2.13.18.9.2.3.15.4.7.1 DocSpDirect_End Rule 1.2.13.18.9.2.3.15.4.1
		/// Following parameters/databases are not mapped to Nauticus.Hull.3.3.3285.MASTER: t_f,min,net , t_w,min,net , t_f,as fitted , t_w, as-fitted , net bending moment at corrugated bulkhead made of lateral or axial corrugation
		/// </summary>
		public bool t_net_min_lat_corrbhd_different_tw_and_tf_OK( System.Double t_thinner_net, System.Double b_p_thicker, System.Double p, System.Double C_CB, System.Double ReH, out System.Double t_min_thicker_net)
		{
			bool result = false ;
		   // Initialize out parameters 
			t_min_thicker_net = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"t_thinner_net", "b_p_thicker", "p", "C_CB", "ReH"}, new object[] {t_thinner_net, b_p_thicker, p, C_CB, ReH}) ;
	 
			// init 
			double c = (double) (0) ;
			MELVENIX_RV5_CorrugatedBulkhead_T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OKDifferentThicknesses_Executed = true ;
			try {
			   // Preamble assignments 
			   	t_min_thicker_net = 
			        0 ; 
			   	// Preamble pre action exception logger
			} catch (System.Exception rtsException)  {
			   _PreActionExceptionLog(rtsException) ;
			} 
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         // c is the remaining squared thickness demand. For example, b_p_thicker =
				         // 1000, |p| = 100, C_CB = 1 and ReH = 355 give 0.0005 * 10^6 * 100 / 355
				         // = 140.8. With t_thinner_net = 10 that leaves c = 40.8, and the result
				         // is about 6.39.
				         c =  
				    0.0005 * Math.Pow(b_p_thicker, 2) * Math.Abs(p) / (C_CB * ReH) - Math.Pow(t_thinner_net, 2) ; 
				      
				      	// assignment #2 
				      	if (c > 0) {
				      		t_min_thicker_net = 
				                    System.Math.Sqrt(c) ; 
				      		
				      	}
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"t_min_thicker_net"}, new object[] {t_min_thicker_net}) ;
			return result ;
		}
		

		/// <summary>
		/// ActualSectionModulusOfCorrugations OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C25. CorrBhd_AppC-Prop_2.1.2-3-1-ID0673-R02
		/// Symbol: Z
		/// Net section modulus of one corrugation.
		/// Documentation:
		/// 	PRS.1.2.13.18.9.2.3.15.5.2.1.1 , DocSpDirect_Start PRS.1.2.13.18.9.2.3.15.5.3 DocSpDirect_End Appendix C.5.2.1.1 Appendix C.5.3 
		/// </summary>
		public bool ActualSectionModulusOfCorrugations_OK( System.Boolean isWebcontinuityEnsuredAtEnds, System.Double t_f, System.Double t_w, System.Double a, System.Double c, System.Double d, out System.Double Z)
		{
			bool result = false ;
		   // Initialize out parameters 
			Z = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"isWebcontinuityEnsuredAtEnds", "t_f", "t_w", "a", "c", "d"}, new object[] {isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d}) ;
	 
			// init 
			 
			MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed = true ;
			result = true ;
			// if block
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				         
				         
				         if (isWebcontinuityEnsuredAtEnds)
				         {
				                  // Both branches multiply by 10^-3, so with a, c, d, t_f and t_w
				                  // in one length unit, Z comes out scaled down by 1000. For
				                  // example, a = 100, t_f = 10, c = 100, t_w = 10, d = 100 gives
				                  // 100 * (3000 + 1000) / 6 * 10^-3 = 66.7.
				                  Z = (d * (3 * a * t_f + c * t_w)) / 6 * System.Math.Pow(10, -3);
				         }
				         else
				         {
				                  
				                  // Without web continuity only the flange term is used, at half
				                  // weight. With the same inputs this gives 0.5 * 100 * 10 * 100 *
				                  // 10^-3 = 50, against 66.7 in the other branch.
				                  Z = ( 0.5 * a * t_f * d) * System.Math.Pow(10, -3);
				         }
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"Z"}, new object[] {Z}) ;
			return result ;
		}
		

		/// <summary>
		/// C_s OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C31. CorrBhd_AppC-Prop_2.2.1-1-ID0683-R01
		/// Symbol: C_s
		/// Symbol: sigma_hg
		/// Permissible bending stress coeff
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.9.2.3.15.5.1.2 , PRS.1.2.13.18.9.2.3.15.6.2
		/// </summary>
		public bool C_s_OK( System.Double beta_s, System.Double alpha_s, System.Double sigma_hg, System.Double R_eH, System.Double phi, System.Double C_s_max, out System.Double C_s)
		{
			bool result = false ;
		   // Initialize out parameters 
			C_s = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"beta_s", "alpha_s", "sigma_hg", "R_eH", "phi", "C_s_max"}, new object[] {beta_s, alpha_s, sigma_hg, R_eH, phi, C_s_max}) ;
	 
			// init 
			MELVENIX_RV5_CorrugatedBulkhead_C_S_OKPermissibleBendingStressCoefficient_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				       
				         
				         // Again symbols in rule appears to have different meaning, In C11_3 it refers to beta_s and alpha_s. Rule section refers to something different							
				         C_s = 
				                   beta_s - alpha_s * System.Math.Abs(sigma_hg) / R_eH ; 
				      
				      	 // if block start 
				      	 if (phi < 55) {
				      		 C_s =
				      				C_s * 0.9 ; 
				      		
				      	 } 
				      
				      	// assignment #3 
				      	 C_s = 
				                       System.Math.Min(C_s, C_s_max) ; 
				         
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"C_s"}, new object[] {C_s}) ;
			return result ;
		}
		

		/// <summary>
		/// b_eff_corrug OK (R)
		/// Rule Summary:
		/// 
		/// Source:
		/// RU-SHIP Pt.5 Ch.3 Sc.9 0700C51. CorrBhd_AppC-Prop_3.3.2-5-1-ID0609-R02
		/// Symbol: b_eff
		/// Symbol: C_E
		/// Effective flange length
		/// Calculat elasto-plastic coefficient of each flange
		/// 
		/// Documentation:
		/// 	PRS.1.2.13.18.9.2.3.15.6.3.4
		/// </summary>
		public bool b_eff_corrug_OK( System.Double a, System.Double t_f, System.Double ReH, System.Double E, out System.Double beta, out System.Double C_E, out System.Double b_eff)
		{
			bool result = false ;
		   // Initialize out parameters 
			beta = (System.Double) (0) ; 
			C_E = (System.Double) (0) ; 
			b_eff = (System.Double) (0) ; 
	
			// Tracing - enter predicate 
			if (rts != null)
				if (rts.ExhaustiveEvaluation) { }
	
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"a", "t_f", "ReH", "E"}, new object[] {a, t_f, ReH, E}) ;
	 
			// init 
			MELVENIX_RV5_CorrugatedBulkhead_B_Eff_Corrug_OKCalculateEffectiveFlangeLength_Executed = true ;
			// if condition 
			result = true ;
			if (result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_TrueLog() ;
				try {
				      	// t_f of zero gives an infinite beta, and C_E then evaluates to 0 rather
				      	// than throwing.
				      	beta = 
				                    a / t_f * System.Math.Sqrt(ReH / E) ; 
				      
				      	// assignment #2 
				      	if (beta > 1.25) {
				      	   C_E = 
				                    2.25 / beta - 1.25 / System.Math.Pow(beta, 2) ; 
				      	    
				      	} else {
				      	   	// assignment #3 
				      	   C_E = 
				                    1 ; 
				      	    
				      	} 
				      
				      	// b_eff is never wider than a while beta stays above 1.25, because C_E is
				      	// then below 1.
				      	b_eff = 
				                  C_E * a ; 
				      
				} catch (System.Exception rtsException)  {
				   _TrueActionExceptionLog(rtsException) ; 	// Log rule exception 
				}
			}
			else if (!result)
			{
				if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
					_FalseLog() ;
				result = false ;
			}
			// Tracing - exit predicate 
			if ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Traceable))
				rts.ExitPredicate(new string[] {"beta", "C_E", "b_eff"}, new object[] {beta, C_E, b_eff}) ;
			return result ;
		}
	}
}
