/*
 * Computes the intermediate values of a stiffened-plate capacity check, one formula per method,
 * returning each through out parameters and returning true. Every method has the same shape. It
 * reads the shared rts runtime service, sets its own _Executed flag on the class and runs the
 * formula inside a try block. When rts reports the Pro service level, it also wraps the call in
 * EnterPredicate and ExitPredicate tracing. Several methods chain through inputs that match other
 * methods' outputs by name: sigma_xl feeds P_z, and F_E feeds c_f. F_E, P_z and c_f together feed
 * M_0, beta_p feeds both zeta factors, and zeta_xtau feeds kappa_x3.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Multiplies gamma*sigma_x by 1 + A_s/(spacing*t_p) and floors the result at zero, so a
		/// compressive (negative) sigma_x yields 0; the result is the sigma_xl input of P_z_sc_OK.
		/// </summary>
		public bool sigma_xl_sc_OK (double gamma, double sigma_x, double A_s, double spacing, double t_p, out double sigma_xl)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			// Tracing runs only when rts is set and reports the Pro service level; with rts null
			// no runtime call is made, and the same test guards every EnterPredicate, _TrueLog,
			// _FalseLog and ExitPredicate in this class.
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"gamma","sigma_x","A_s","spacing","t_p"}, new object[] {gamma,sigma_x,A_s,spacing,t_p});
			sigma_xl = 0;
			double sigma_xlTemp = 0;
			// The _Executed flag is raised before the formula runs, so it records that the rule
			// was reached even if the calculation then throws.
			this.HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = true;
			// OK is set true without a condition, so the true branch runs and the method returns
			// true whatever the formula produces.
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// Example: gamma 1, sigma_x 100, A_s 800, spacing 800, t_p 10 gives 100*(1 +
					// 0.1) = 110; a zero spacing*t_p gives an infinite or NaN ratio rather than an
					// exception, since double division does not throw.
					sigma_xlTemp = (gamma*sigma_x)*(1+A_s/(spacing*t_p));
					// A NaN result fails this test and is passed through unchanged.
					if (sigma_xlTemp<0) {
						sigma_xl = 0;
					} else {
						sigma_xl = sigma_xlTemp;
					}
				}
				catch(Exception ex) {
					// Any exception is logged and swallowed; the out value keeps what was assigned
					// before the throw (0 here) and the method still returns true.
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			// Reports the final out value under its parameter name, pairing with the
			// EnterPredicate call made on entry.
			if (is_trace_mode) rts.ExitPredicate (new string[]{"sigma_xl"}, new object[] {sigma_xl});
			return OK;
		}

		/// <summary>
		/// Sums three contributions, sigma_xl*(π*spacing/l_stf)², 2*c*gamma*max(0, sigma_y) and
		/// √2*tau_1, then multiplies by t_p and divides by spacing; a negative sigma_y adds
		/// nothing.
		/// </summary>
		public bool P_z_sc_OK (double gamma, double sigma_xl, double sigma_y, double tau_1, double l_stf, double spacing, double t_p, double c, out double P_z)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"gamma","sigma_xl","sigma_y","tau_1","l_stf","spacing","t_p","c"}, new object[] {gamma,sigma_xl,sigma_y,tau_1,l_stf,spacing,t_p,c});
			P_z = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// Example: t_p 10, sigma_xl 110, spacing 800, l_stf 3200, c 1, gamma 1,
					// sigma_y 50, tau_1 0: (π/4)² ≈ 0.6169, so 67.85 + 100 = 167.85, times 10 over
					// 800 ≈ 2.098.
					P_z = (t_p*((sigma_xl*Math.Pow(((System.Math.PI*spacing)/l_stf),2))+(2*c*gamma*Math.Max(0,sigma_y))+(Math.Sqrt(2)*tau_1)))/spacing;
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"P_z"}, new object[] {P_z});
			return OK;
		}

		public bool F_E_sc_OK (double l_stf, double E, double I, out double F_E)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"l_stf","E","I"}, new object[] {l_stf,E,I});
			F_E = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// Example: l_stf 3200, E 206000, I 1000 gives 9.638e-7*206000*1000*10000 ≈
					// 1.986e6; l_stf 0 gives infinity, not an exception.
					F_E = (Math.Pow((System.Math.PI/l_stf),2)*E*I*10000);
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"F_E"}, new object[] {F_E});
			return OK;
		}

		/// <summary>
		/// Returns F_E*P_z*w/(c_f − P_z) when the margin c_f − P_z exceeds 1e-7, and 0 otherwise,
		/// so a load reaching or passing c_f yields a zero moment rather than a negative or
		/// unbounded one.
		/// </summary>
		public bool M_0_sc_OK (double F_E, double P_z, double w, double c_f, out double M_0)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"F_E","P_z","w","c_f"}, new object[] {F_E,P_z,w,c_f});
			M_0 = 0d;
			double e_m = 0;
			this.HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					M_0 = 0;
					e_m = (c_f-P_z);
					// Example: F_E 2e6, P_z 2, w 4, c_f 10 gives e_m 8 and M_0 = 16e6/8 = 2e6;
					// with c_f 2 the margin is 0 and M_0 stays 0.
					if (e_m > 0.0000001) {
						M_0 = (F_E*P_z*w)/e_m;
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"M_0"}, new object[] {M_0});
			return OK;
		}

		/// <summary>
		/// Bending moment from lateral pressure P. Only the magnitude of P is used, so suction and
		/// pressure give the same moment. The divisor depends on end support: 24000
		/// clamped-clamped, 8000 simply supported both ends, 14200 for any other value. These
		/// divisors also absorb the unit conversion of the N*mm product.
		/// </summary>
		public bool M_1_sc_OK (double P, double C_i, EnumStiffenerEndSupport endSupport, double spacing, double l_stf, out double M_1)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"P","C_i","endSupport","spacing","l_stf"}, new object[] {P,C_i,endSupport,spacing,l_stf});
			M_1 = 0d;
			// Assigned only inside the try, so if the product throws, M_1 keeps its initial 0.
			double M_1_Nmm;
			this.HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// Example: C_i 1, P 100, spacing 0.8, l_stf 3 gives 720, so 0.03 clamped,
					// 0.09 simply supported, about 0.0507 otherwise.
					M_1_Nmm = C_i * System.Math.Abs(P) * spacing * System.Math.Pow(l_stf, 2.0);
					if (endSupport == EnumStiffenerEndSupport.BothEndsClamped)
						M_1 = M_1_Nmm / 24000.0;
					else if (endSupport == EnumStiffenerEndSupport.BothEndsSimplySupported)
						M_1 = M_1_Nmm / 8000.0;
					else //otherwise one end simply support, another end is clamped.
						M_1 = M_1_Nmm / 14200.0;
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"M_1"}, new object[] {M_1});
			return OK;
		}

		public bool c_f_sc_OK (double spacing, double l_stf, double I, double t_p, double F_E, out double c_f)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"spacing","l_stf","I","t_p","F_E"}, new object[] {spacing,l_stf,I,t_p,F_E});
			c_f = 0D;
			double beta;
			double zeta;
			this.HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// The two beta branches meet at l_stf = 2*spacing, where both give (1+1)² = 4.
					// Example with spacing 800: l_stf 3200 gives (2 + 0.5)² = 6.25, l_stf 1200
					// gives (1 + 0.5625)² ≈ 2.441.
					if (l_stf >= 2 * spacing) {
						beta = Math.Pow((l_stf / (2 * spacing) + (2 * spacing) / l_stf), 2);
					} else
						beta = Math.Pow((1 + Math.Pow((l_stf / (2 * spacing)), 2)), 2);
					
					// Example: spacing 800, t_p 10, I 1000: I*120000/(800*1000) = 150, so zeta =
					// 1/(1 + 0.91*149/6.25) ≈ 0.0441.
					zeta = 1 / (1 + 0.91 * ((I * 120000) / (spacing * Math.Pow(t_p, 3)) - 1) / beta);
					c_f = F_E * Convert.ToDouble(Math.Pow(System.Math.PI / l_stf, 2)) * (1 + zeta);				
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"c_f"}, new object[] {c_f});
			return OK;
		}

		/// <summary>
		/// Offsets h_w by the flange thickness according to stiffener type; any type not tested
		/// explicitly falls to h_w + 0.5*t_f.
		/// </summary>
		public bool e_f_sc_OK (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double h_w, double t_f, out double e_f)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"stiffenerType","h_w","t_f"}, new object[] {stiffenerType,h_w,t_f});
			e_f = 0D;
			this.HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// Example with h_w 300 and t_f 20: FB or L give 290, T gives 300, T3 gives
					// 278, any other type 310.
					if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FB || stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L)
						e_f = h_w - 0.5 * t_f;
					else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T)
						e_f = h_w;
					else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T3)
						e_f = h_w - 12 - 0.5 * t_f; 
					else
						e_f = h_w + 0.5 * t_f;				
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"e_f"}, new object[] {e_f});
			return OK;
		}

		/// <summary>
		/// Sets validLimit true only when sigma_a + sigma_b + sigma_warping is strictly positive; a
		/// zero, negative or NaN sum gives false.
		/// </summary>
		public bool limitValid_sc_OK (double sigma_a, double sigma_b, double sigma_warping, out bool validLimit)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"sigma_a","sigma_b","sigma_warping"}, new object[] {sigma_a,sigma_b,sigma_warping});
			validLimit = false;
			this.HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					if (sigma_a + sigma_b + sigma_warping > 0)  {
						validLimit = true;		
					} else 
						validLimit = false;				
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"validLimit"}, new object[] {validLimit});
			return OK;
		}
		
		public bool minReq_I_sc_OK (double spacing, double t_p, out double minReq_I)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"spacing","t_p"}, new object[] {spacing,t_p});
			minReq_I = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					minReq_I = (spacing * Math.Pow(t_p, 3)) / 120000;				
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"minReq_I"}, new object[] {minReq_I});
			return OK;
		}
		
		
		/// <summary>
		/// Divides a capacity term, P_z*spacing/t_p plus √2*tauE, by the applied combination of
		/// sigma_x, sigma_y and |tau|, returning 0 when that combination is below 1e-5 in
		/// magnitude.
		/// </summary>
		public bool gamma_c_elastic_sc_OK (double P_z, double E, double tau, double spacing, double t_p, double R_eH_plate, double l_stf, double m1, double m2, double sigma_x, double sigma_y, double A_s, double c_factor, out double gamma_c_elastic)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"P_z","E","tau","spacing","t_p","R_eH_plate","l_stf","m1","m2","sigma_x","sigma_y","A_s","c_factor"}, new object[] {P_z,E,tau,spacing,t_p,R_eH_plate,l_stf,m1,m2,sigma_x,sigma_y,A_s,c_factor});
			gamma_c_elastic = 0d;
			double tauE;
			double nominator;
			double denominator;
			this.HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try {

					// Only the local copy of sigma_x is clamped, so tension counts as zero in the
					// denominator; sigma_y is not clamped and can lower it.
					if (sigma_x < 0) {
						sigma_x = 0;
					}
					
					// tauE grows with t_p and with the square root of R_eH_plate*E*(m1/l_stf² +
					// m2/spacing²); a negative product under the root gives NaN.
					tauE = t_p * Math.Sqrt(R_eH_plate * E * (m1 / Math.Pow(l_stf, 2) + m2 / Math.Pow(spacing, 2)));
					nominator = P_z * spacing / t_p + Math.Sqrt(2) * tauE;
					denominator = sigma_x * (1 + A_s / (spacing * t_p)) * Math.Pow((System.Math.PI * spacing) / l_stf, 2) + 2 * c_factor * sigma_y + Math.Sqrt(2) * Math.Abs(tau);;
					
					// Example: sigma_x, sigma_y and tau all 0 make the denominator 0, so
					// gamma_c_elastic is 0 instead of an infinite ratio.
					if (Math.Abs(denominator) < 0.00001) {
						gamma_c_elastic = 0;
					} else {
						double gamma_c_temp = nominator / denominator;
						
						// The √2*tauE term is kept only if the first ratio times |tau| exceeds
						// tauE; otherwise the ratio is recomputed from P_z*spacing/t_p alone. With
						// tau 0 and tauE ≥ 0 the test reduces to −tauE ≤ 0, so the shear term is
						// dropped.
						if (gamma_c_temp * Math.Abs(tau) - tauE <= 0) {
							nominator = P_z * spacing / t_p;
							gamma_c_temp = nominator / denominator;
						}
						
						gamma_c_elastic = gamma_c_temp;
					}				
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"gamma_c_elastic"}, new object[] {gamma_c_elastic});
			return OK;
		}
		
		/// <summary>
		/// Starts at 1.0 and switches to max(1 − 1/alpha, 0) when the structure type is Bracket or
		/// Bulkhead, or the assessment method is DirectCalculation, ApproximateMethod or the value
		/// −1 cast to the enum.
		/// </summary>
		public bool c_1_OK (EnumAssessmentMethod assessmentMethod, EnumStructureTypeForReductionFactor structureTypeForReductionFactor, double alpha, out double c_1)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"assessmentMethod","structureTypeForReductionFactor","alpha"}, new object[] {assessmentMethod,structureTypeForReductionFactor,alpha});
			c_1 = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = true;
			// The default is set in a separate try whose failures go to _PreActionExceptionLog, so
			// c_1 is 1.0 before the conditional branch runs.
			try { 
				c_1 = 1.0;
			}
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					if (structureTypeForReductionFactor == EnumStructureTypeForReductionFactor.Bracket ||
						structureTypeForReductionFactor == EnumStructureTypeForReductionFactor.Bulkhead ||
						assessmentMethod == (EnumAssessmentMethod)(-1) || 
						assessmentMethod == EnumAssessmentMethod.DirectCalculation ||
						assessmentMethod == EnumAssessmentMethod.ApproximateMethod ) {
						// Example: alpha 4 gives 0.75; alpha 0.5 gives −1, raised to 0 by the Max;
						// alpha 0 gives 1 − infinity, also 0; a negative alpha such as −2 gives
						// 1.5.
						c_1 = 1 - (1 / alpha);
						c_1 = Math.Max(c_1, 0);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"c_1"}, new object[] {c_1});
			return OK;
		}
		
		/// <summary>
		/// For positive sigma_x, averages C_x1*spacing1 and C_x2*spacing2; for zero or negative
		/// sigma_x, returns the full spacing. Example: 0.8*800 and 0.6*700 average to (640 + 420)/2
		/// = 530.
		/// </summary>
		public bool b_eff_1_sc_OK (double C_x1, double C_x2, double spacing, double spacing1, double spacing2, double sigma_x, out double b_eff_1)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"C_x1","C_x2","spacing","spacing1","spacing2","sigma_x"}, new object[] {C_x1,C_x2,spacing,spacing1,spacing2,sigma_x});
			b_eff_1 = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					if (sigma_x > 0) {
						b_eff_1 = (C_x1*spacing1+C_x2*spacing2)/2;
					} else {
						b_eff_1 = spacing;
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"b_eff_1"}, new object[] {b_eff_1});
			return OK;
		}

		/// <summary>
		/// Defaults to 1, and the single-side flag raises it to 1.15. Only when
		/// shellPlateDividedByMFTRB is also true does the bracket count matter: 1 gives 1.25, 2
		/// gives 1.33, and any other count keeps 1.15.
		/// </summary>
		public bool F_tran_OK (bool isTransFramedEPPofSingleSideBC, int noOfTrippingBrackets, bool shellPlateDividedByMFTRB, out double F_tran)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"isTransFramedEPPofSingleSideBC","noOfTrippingBrackets","shellPlateDividedByMFTRB"}, new object[] {isTransFramedEPPofSingleSideBC,noOfTrippingBrackets,shellPlateDividedByMFTRB});
			F_tran = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = true;
			try { 
				F_tran = 1;
			}
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					if (isTransFramedEPPofSingleSideBC) {
						F_tran = 1.15;
						if (shellPlateDividedByMFTRB) {
							if (noOfTrippingBrackets == 1) {
								F_tran = 1.25;
							} else if (noOfTrippingBrackets == 2) {
								F_tran = 1.33;
							}
						}
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"F_tran"}, new object[] {F_tran});
			return OK;
		}

		/// <summary>
		/// Evaluates four utilisation terms and returns their maximum in max_term, with isTerm1
		/// marking whether term_1 alone was the largest.
		/// </summary>
		public bool PlateInteractionFormula_OK (double gamma_c, double S, double sig_x, double sig_y, double tau, double sig_cx, double sig_cx_exp1, double sig_cy, double sig_cy_exp1, double tau_c, double tau_c_exp1, double beta_p, double B, double e_0, out double max_term, out bool isTerm1)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"gamma_c","S","sig_x","sig_y","tau","sig_cx","sig_cx_exp1","sig_cy","sig_cy_exp1","tau_c","tau_c_exp1","beta_p","B","e_0"}, new object[] {gamma_c,S,sig_x,sig_y,tau,sig_cx,sig_cx_exp1,sig_cy,sig_cy_exp1,tau_c,tau_c_exp1,beta_p,B,e_0});
			max_term = 0d;
			isTerm1 = false;
			double term_1 = 0;
			double term_2 = 0;
			double term_4 = 0;
			double term_5 = 0;
			this.HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = true;
			try { 
				term_1 = 0.0;
				term_2 = 0.0;
				term_4 = 0.0;
				term_5 = 0.0;
			}
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					// term_1 combines the x, y and shear ratios against the *_exp1 capacities with
					// exponent e_0 and a cross term weighted by B; a negative sig_x or sig_y
					// raised to a non-integer e_0 or e_0/2 makes Math.Pow return NaN.
					term_1 = Math.Pow(((gamma_c * sig_x * S) / (sig_cx_exp1)), e_0) - B * Math.Pow(((gamma_c * sig_x * S) / (sig_cx_exp1)), (e_0 / 2)) * Math.Pow(((gamma_c * sig_y * S) / (sig_cy_exp1)), (e_0 / 2)) + Math.Pow(((gamma_c * sig_y * S) / (sig_cy_exp1)), e_0) + Math.Pow((gamma_c * Math.Abs(tau) * S / tau_c_exp1), e_0);
					// term_2 and term_4 stay 0 unless their axial stress is non-negative. Their
					// exponent is 2/beta_p^0.25: beta_p 1 gives 2 and beta_p 16 gives 1, so
					// gamma_c 1, S 1, sig_x 100, sig_cx 200 and tau 0 give term_2 0.25 or 0.5.
					if (sig_x >= 0) {
						term_2 = Math.Pow(((gamma_c * sig_x * S) / (sig_cx)), (2 / Math.Pow(beta_p, 0.25))) + Math.Pow(((gamma_c * Math.Abs(tau) * S) / (tau_c)), (2 / Math.Pow(beta_p, 0.25)));
					}
					if (sig_y >= 0) {
						term_4 = Math.Pow(((gamma_c * sig_y * S) / (sig_cy)), (2 / Math.Pow(beta_p, 0.25))) + Math.Pow(((gamma_c * Math.Abs(tau) * S) / (tau_c)), (2 / Math.Pow(beta_p, 0.25)));
					}
					// term_5 is the plain shear ratio, with no exponent applied.
					term_5 = ((gamma_c * Math.Abs(tau) * S) / (tau_c));
					isTerm1 = false;
					// Strict comparisons mean a tie between term_1 and any other term leaves
					// isTerm1 false even though term_1 equals max_term.
					if ((term_1 > term_2) && (term_1 > term_4) && (term_1 > term_5)) {
						isTerm1 = true;
					}
					// Math.Max returns NaN if any term is NaN.
					max_term = Math.Max(Math.Max(term_1, term_2), Math.Max(term_4, term_5));
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"max_term","isTerm1"}, new object[] {max_term,isTerm1});
			return OK;
		}
		/// <summary>
		/// Returns (b/t_p)*√(R_eH_P/E). Example: b 800, t_p 10, R_eH_P 315, E 206000 gives
		/// 80*0.0391 ≈ 3.13.
		/// </summary>
		public bool beta_p_OK (double b, double t_p, double R_eH_P, double E, out double beta_p)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"b","t_p","R_eH_P","E"}, new object[] {b,t_p,R_eH_P,E});
			beta_p = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					beta_p = (b / t_p) * Math.Sqrt((R_eH_P / E));
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"beta_p"}, new object[] {beta_p});
			return OK;
		}
		/// <summary>
		/// Caps alpha at 5 before raising it to 0.3 and dividing by √beta_p. Example: alpha 8 is
		/// capped to 5, 5^0.3 ≈ 1.621, and with beta_p 3.13 the result is about 0.916.
		/// </summary>
		public bool zeta_ytau_OK (double alpha, double beta_p, out double zeta_ytau)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"alpha","beta_p"}, new object[] {alpha,beta_p});
			zeta_ytau = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_Zeta_Ytau_OKFactor_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					zeta_ytau = Math.Pow(Math.Min(5, alpha), 0.3) / Math.Sqrt(beta_p);
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"zeta_ytau"}, new object[] {zeta_ytau});
			return OK;
		}
		/// <summary>
		/// Returns 1/√beta_p, about 0.565 for beta_p 3.13; beta_p 0 gives infinity and a negative
		/// beta_p gives NaN, neither of which throws.
		/// </summary>
		public bool zeta_xtau_OK (double beta_p, out double zeta_xtau)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"beta_p"}, new object[] {beta_p});
			zeta_xtau = 0d;
			this.HSR_Ch8_Sc5_BucklingCapacity_Zeta_Xtau_OKFactor_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					zeta_xtau = 1 / Math.Sqrt(beta_p);
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"zeta_xtau"}, new object[] {zeta_xtau});
			return OK;
		}
		/// <summary>
		/// Solves a quadratic in the shear ratio r = gamma_c*|tau|*S/tau_c. With discriminant temp
		/// = ((1−z)/C_x)² − (4z/C_x²)(z*r² + (1−z)*r − 1), where z is zeta_xtau, it returns
		/// (C_x²/(2z))*(√temp − (1−z)/C_x), or 0.00001 when temp is not positive.
		/// </summary>
		public bool kappa_x3_OK (double C_x, double zeta_xtau, double gamma_c, double tau, double tau_c, double S, out double kappa_x3)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"C_x","zeta_xtau","gamma_c","tau","tau_c","S"}, new object[] {C_x,zeta_xtau,gamma_c,tau,tau_c,S});
			kappa_x3 = 0d;
			double kappa_x3_temp = 0;
			this.HSR_Ch8_Sc5_BucklingCapacity_Kappa_X3_OKCoefficient_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					kappa_x3_temp = Math.Pow((1 - zeta_xtau) / C_x, 2) - ((4 * zeta_xtau) / (C_x * C_x)) * ((zeta_xtau * Math.Pow(((gamma_c * Math.Abs(tau) * S) / tau_c), 2)) + ((1 - zeta_xtau) * ((gamma_c * Math.Abs(tau) * S) / tau_c)) - 1);
					// Worked cases with C_x > 0 and zeta_xtau z < 1: r 0 gives temp ((1+z)/C_x)²,
					// so kappa_x3 equals C_x; r 1 gives temp ((1−z)/C_x)², so kappa_x3 is 0. A NaN
					// temp fails the test and takes the 0.00001 branch.
					if (kappa_x3_temp > 0)
						kappa_x3 = ((C_x * C_x) / (2 * zeta_xtau)) * (Math.Sqrt(kappa_x3_temp) - (1 - zeta_xtau) / C_x);
					else
						kappa_x3 = 0.00001;
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"kappa_x3"}, new object[] {kappa_x3});
			return OK;
		}
		/// <summary>
		/// Uses the same quadratic as kappa_x3_OK, with C_y and zeta_ytau in place of C_x and
		/// zeta_xtau, including the 0.00001 result when the discriminant is not positive.
		/// </summary>
		public bool kappa_y3_OK (double C_y, double zeta_ytau, double gamma_c, double tau, double tau_c, double S, out double kappa_y3)
		{
			bool OK = false;
			if ((object) rts != null) {
					bool ExhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool is_trace_mode = ((object) rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Pro);
			if (is_trace_mode) rts.EnterPredicate(MethodBase.GetCurrentMethod (), new string[] {"C_y","zeta_ytau","gamma_c","tau","tau_c","S"}, new object[] {C_y,zeta_ytau,gamma_c,tau,tau_c,S});
			kappa_y3 = 0d;
			double kappa_y3_temp = 0;
			this.HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y3_OKCoefficient_Executed = true;
			OK = true;
			if (OK) {
				if (is_trace_mode) {
					_TrueLog();
				}
				try { 
					kappa_y3_temp = Math.Pow((1 - zeta_ytau) / C_y, 2) - ((4 * zeta_ytau) / (C_y * C_y)) * ((zeta_ytau * Math.Pow(((gamma_c * Math.Abs(tau) * S) / tau_c), 2)) + ((1 - zeta_ytau) * ((gamma_c * Math.Abs(tau) * S) / tau_c)) - 1);
					// As in kappa_x3_OK, r 0 returns C_y itself, and r 1 with zeta_ytau below 1
					// returns 0.
					if (kappa_y3_temp > 0)
						kappa_y3 = ((C_y * C_y) / (2 * zeta_ytau)) * (Math.Sqrt(kappa_y3_temp) - (1 - zeta_ytau) / C_y);
					else
						kappa_y3 = 0.00001;
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!OK) {
				if (is_trace_mode) {
					_FalseLog();
				}
				OK = false;
			}
			if (is_trace_mode) rts.ExitPredicate (new string[]{"kappa_y3"}, new object[] {kappa_y3});
			return OK;
		}
	}
}
