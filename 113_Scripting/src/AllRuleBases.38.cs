using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules.PanelCalcComponent;
using System.Linq;
using GALDALOR.BRIX.Rules;


namespace Scripting

{
	
	public partial class AllRuleBases {

		/// <summary>
		/// Converts a bulb profile's marked web height and thickness into equivalent flanged
		/// dimensions, and takes the flange breadth factor from Alpha_OK, whose result becomes ret.
		/// Worked case: h_w_mark 92 and t_w_mark 8 give alpha ≈ 1.361, h_w = 92 - 10 + 2 = 84, t_f
		/// = 10 - 2 = 8, b_f = 1.361 * (8 + 13.73 - 2) ≈ 26.86, and t_w = 8.
		/// </summary>
		public bool EquivalentBulbDimensions_OK(double h_w_mark, double t_w_mark, out double h_w, out double t_w, out double b_f, out double t_f)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			// Computed once and reused, so the enter report, the branch log and the exit report
			// for one call either all appear or none do.
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"h_w_mark", "t_w_mark" }, new object [] { h_w_mark, t_w_mark});
			}
			// Decl h_w as SCM Unreal Variable
			// Decl t_w as SCM Unreal Variable
			// Decl b_f as SCM Unreal Variable
			// Decl t_f as SCM Unreal Variable
			h_w = 0;
			t_w = 0;
			b_f = 0;
			t_f = 0;
			double alpha = 0;
			// Set before the precondition, so the flag records that the rule was entered even if
			// ret later comes back false.
			HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = true;
			
			// Alpha_OK always returns true, so through this call the else branch below is not
			// reached.
			ret = Alpha_OK(h_w_mark, out alpha);
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					// h_w_mark / 9.2 is shared by h_w and t_f, so the equivalent web height plus
					// flange thickness always equals h_w_mark (84 + 8 = 92 in the example above).
					h_w = h_w_mark - (h_w_mark / 9.2) + 2;
					
					b_f = alpha * (t_w_mark + (h_w_mark / 6.7) - 2);
					
					t_f = (h_w_mark / 9.2) - 2;
					
					t_w = t_w_mark;
						
					
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"h_w", "t_w", "b_f", "t_f" }, new object [] { h_w, t_w, b_f, t_f});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Flange breadth factor for bulb profiles. Above 120 it is 1. At or below 120 it is 1.1 +
		/// (120 - h)^2 / 3000, so 120 gives 1.1, 121 gives 1, and 60 gives 1.1 + 3600/3000 = 2.3.
		/// ret is fixed true, so this predicate never fails.
		/// </summary>
		private bool Alpha_OK(double h_w_mark, out double alpha)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"h_w_mark" }, new object [] { h_w_mark});
			}
			alpha = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = true;
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					if (h_w_mark <= 120) {
						alpha = 1.1 + (Math.Pow((120 - h_w_mark), 2) / 3000);
					} else {
						alpha = 1;
					}
					
						
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"alpha" }, new object [] { alpha});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Picks a representative static, dynamic and total pressure for a transverse stiffener
		/// from its load calculation points on the given side. Each access casts LCPs to
		/// List&lt;IPcLoadCalculationPoint&gt;. If LCPs is null or another type, the first access
		/// throws inside the try, the exception is logged, and all three outputs stay 0 while ret
		/// remains true. An empty list matches neither count branch, so the outputs also stay 0.
		/// </summary>
		public bool p_trvStiffener_OK(ListIPcLoadCalculationPoint LCPs, PressureSideEnum pressureSide, out double pS, out double pD, out double pTot)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"LCPs", "pressureSide" }, new object [] { LCPs, pressureSide});
			}
			// Decl pS as SCM Unreal Variable
			// Decl pD as SCM Unreal Variable
			// Decl pTot as SCM Unreal Variable
			double pS1;
			double pS2;
			double pD1;
			double pD2;
			double pTot1;
			double pTot2;
			double span;
			double pS_act;
			double pD_act;
			double pTot_act;
			double zeroLoadPosP;
			int mid;
			bool prelLLCPIsZeroPressure;
			pS = 0;
			pD = 0;
			pTot = 0;
			double retpS = 0;
			double retpD = 0;
			double retpTot = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = true;
			
			
			
			
			// This pre-action block only repeats the zeroing and routes any exception to
			// _PreActionExceptionLog. It never changes ret.
			try
			{
				pS = 0;
				pD = 0;
				pTot = 0;
			} catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					// With exactly one point, that point's three pressures are returned directly.
					if (((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count == 1)
					{
						
						((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[0].GetPressure(pressureSide, out pS, out pD, out pTot);
						
					}
					else if (((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count > 1)
					{
						
						pS1 = 0;
						pD1 = 0;
						pTot1 = 0;
						((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[0].GetPressure(pressureSide, out pS1, out pD1, out pTot1);
						pS2 = 0;
						pD2 = 0;
						pTot2 = 0;
						((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count - 1].GetPressure(pressureSide, out pS2, out pD2, out pTot2);
						span = ((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count - 1].LengthAlongMember;
						// When the end point has a non-zero total, the result is the plain average
						// of both ends, with pD derived as pTot - pS rather than averaged. For
						// example, pTot1 40 and pTot2 20 give pTot 30.
						if (Math.Abs(pTot2) > 0)
						{
							pS = (pS2 + pS1) / 2;
							pTot = (pTot2 + pTot1) / 2;
							pD = pTot - pS;
						}
						else
							if ( span > 0)
						{
							
							// The end point carries no total pressure, so the code scans from
							// index 0 for the first point whose |pTot| is below 0.001 and records
							// its distance along the member. The loop stops at the first match.
							// When pTot2 is exactly 0, a match occurs at the last point at the
							// latest. If span is not positive, neither branch runs and pS, pD and
							// pTot stay 0 before the middle-point check.
							prelLLCPIsZeroPressure = false;
							zeroLoadPosP = 0;
							for (int preLLCPIndex=0; preLLCPIndex < ((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count && !(prelLLCPIsZeroPressure); preLLCPIndex++)
							{
								
								pS_act = 0;
								pD_act = 0;
								pTot_act = 0;
								((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[preLLCPIndex].GetPressure(pressureSide, out pS_act, out pD_act, out pTot_act);
								if (Math.Abs(pTot_act) < 0.001)
								{
									
									prelLLCPIsZeroPressure = true;
									zeroLoadPosP = ((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[preLLCPIndex].LengthAlongMember;
								}
							
							} // Loop End
							
							// The start pressure is scaled by where the zero was found and then
							// halved. For example, span 3000, zero at 1500 and pTot1 40 give pTot
							// = 1500/3000 * 40 / 2 = 10. A zero found only at the last point gives
							// half of pTot1.
							pS = zeroLoadPosP / span * pS1 / 2;
							pTot = zeroLoadPosP / span * pTot1 / 2;
							pD = pTot - pS;
						}
						// get mid pressure value, if this is higher use that value
						mid = (((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs).Count - 1) / 2;
						// Integer division picks the lower middle index: 5 points give index 2 and
						// 4 points give index 1. The comparison is by absolute total pressure, and
						// a larger middle value replaces pS, pD and pTot together.
						retpS = 0;
						retpD = 0;
						retpTot = 0;
						((System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint>)LCPs)[mid].GetPressure(pressureSide, out retpS, out retpD, out retpTot);
						if (Math.Abs(retpTot) > Math.Abs(pTot))
						{
							
							pS = retpS;
							pD = retpD;
							pTot = retpTot;
						}
					}
					
						
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"pS", "pD", "pTot" }, new object [] { pS, pD, pTot});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Plastic section modulus for impact checks from section values the caller has already
		/// prepared. It has no angle precondition: angles above 90 are mirrored and gamma is
		/// clamped, then a two-branch formula is applied. Example at phi_w 90 with f_w 1, h_w 200,
		/// t_w 10, gamma 1, A_f 500 and h_f_ctr 210: the web term is 200^2 * 10 / 2000 = 200, the
		/// flange term is (2 - 1) * 500 * 210 / 1000 = 105, and the total is 305.
		/// </summary>
		public bool Z_pl_impact_OK(double f_w, double h_w, double t_w, double gamma, double A_f, double h_f_ctr, double b_f_ctr, double phi_w, out double Z_pl_act_impact)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"f_w", "h_w", "t_w", "gamma", "A_f", "h_f_ctr", "b_f_ctr", "phi_w" }, new object [] { f_w, h_w, t_w, gamma, A_f, h_f_ctr, b_f_ctr, phi_w});
			}
			// Decl Z_pl_act_impact as SCM Unreal Variable
			Z_pl_act_impact = 0;
			double nu = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_Impact_OKEffectiveNetPlasticSectionModulusOfStiffeners_Executed = true;
			
			
			try
			{
				Z_pl_act_impact = 0;
			} catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					// Angles above 90 are mirrored here, for example 120 becomes 60 and 200
					// becomes 20, which then fall into the inclined branch below.
					if (phi_w > 90)
					{
						phi_w = Math.Abs(180 - phi_w);
					}
					// Capping gamma at 1 limits the flange factor (2 * gamma - 1) to at most 1, so
					// a gamma of 1.2 is used as 1.
					if (gamma > 1)
					{
						gamma = 1;
					}
					
					// Below 75 degrees, the web term scales with sin(nu) and the flange lever arm
					// is h_f_ctr * sin - b_f_ctr * cos. From 75 up, the section is treated as
					// upright and the angle drops out.
					if (phi_w < 75)
					{
						nu = phi_w * Math.PI / 180;
						Z_pl_act_impact = ((f_w * Math.Pow(h_w, 2) * t_w * Math.Sin(nu)) / 2000) + (((2 * gamma) - 1) * A_f * (((h_f_ctr * Math.Sin(nu)) - (b_f_ctr * Math.Cos(nu)))) / 1000);
					}
					else
					{
						Z_pl_act_impact = ((f_w * Math.Pow(h_w, 2) * t_w) / 2000) + (((2 * gamma) - 1) * A_f * h_f_ctr) / 1000;
					}
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"Z_pl_act_impact" }, new object [] { Z_pl_act_impact});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Turns gross scantlings into net ones by subtracting corrosion deductions, then fills the
		/// flange geometry according to the StiffenerType code. tc_pl_half and tc_st_half are
		/// obtained through GetHSRtCtotal with tc_tot passed as 0. The plate deduction gives tp.
		/// The stiffener deduction is taken off the web and flange thickness, and also off flange
		/// breadth for types 4 to 7.
		/// </summary>
		public bool GetNetParameters(int StiffenerType, double h_stf, double tw_gr, double bf_gr, double tf_gr, double de_gr, double tp_gr, double tc_pl, double tc_st, out double hw, out double tw, out double bf, out double tf, out double bf_ctr, out double hf_ctr, out double Af, out double tp)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"StiffenerType", "h_stf", "tw_gr", "bf_gr", "tf_gr", "de_gr", "tp_gr", "tc_pl", "tc_st" }, new object [] { StiffenerType, h_stf, tw_gr, bf_gr, tf_gr, de_gr, tp_gr, tc_pl, tc_st});
			}
			// Decl hw as SCM Unreal Variable
			// Decl tw as SCM Unreal Variable
			// Decl bf as SCM Unreal Variable
			// Decl tf as SCM Unreal Variable
			// Decl bf_ctr as SCM Unreal Variable
			// Decl hf_ctr as SCM Unreal Variable
			// Decl Af as SCM Unreal Variable
			// Decl tp as SCM Unreal Variable
			hw = 0;
			tw = 0;
			bf = 0;
			tf = 0;
			bf_ctr = 0;
			hf_ctr = 0;
			Af = 0;
			tp = 0;
			double tc_tot = 0;
			double tc_pl_half;
			double tc_st_half;
			double t_1;
			double b_1;
			double b_ctr;
			double h_ctr;
			HSR_Ch3_Sc7_StructuralIdealisation_GetNetParametersDerivedNetStiffenerParameters_Executed = true;
			
			
			
			
			
			
			
			
			
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					
					
					tc_tot = 0;
					GetHSRtCtotal(tc_pl, tc_st, tc_tot, out tc_pl_half);
					GetHSRtCtotal(tc_st, tc_st, tc_tot, out tc_st_half);
					tp = tp_gr - tc_pl_half;
					
					// Type 1 has only a web: hw is the full h_stf and every flange output is 0. As
					// a result, the flange term of Z_pl or Z_pl_impact vanishes for these inputs.
					if (StiffenerType == 1)
					{
						hw = h_stf;
						tw = tw_gr - tc_st_half;
						tf = 0;
						bf = 0;
						bf_ctr = 0;
						hf_ctr = 0;
						Af = 0;
					}
					else if (StiffenerType == 4)
					{
						// Type 4 keeps the flange centred on the web (bf_ctr 0). The web height
						// excludes the flange and hf_ctr sits at mid flange thickness. Example:
						// h_stf 300, tf_gr 15 and tc_st_half 1 give tf 14, hw 286 and hf_ctr 293.
						tw = tw_gr - tc_st_half;
						tf = tf_gr - tc_st_half;
						hw = h_stf - tf;
						bf = bf_gr - tc_st_half;
						bf_ctr = 0;
						hf_ctr = h_stf - (0.5 * tf);
						Af = bf * tf;
					}
					else if ((StiffenerType == 5) || (StiffenerType == 6))
					{
						tw = tw_gr - tc_st_half;
						tf = tf_gr - tc_st_half;
						hw = h_stf - tf;
						bf = bf_gr - tc_st_half;
						// Types 5 and 6 offset the flange centre sideways by half of the net
						// flange breadth minus the gross web thickness. For example, bf 100 and
						// tw_gr 10 give bf_ctr 45.
						bf_ctr = 0.5 * (bf - tw_gr);
						hf_ctr = h_stf - (0.5 * tf);
						Af = bf * tf;
					}
					else if (StiffenerType == 7)
					{
						// Type 7 keeps the full h_stf as web height and lowers the flange centre
						// by de_gr plus half the net flange thickness below h_stf.
						hw = h_stf;
						tw = tw_gr - tc_st_half;
						tf = tf_gr - tc_st_half;
						bf = bf_gr - tc_st_half;
						bf_ctr = 0.5 * (bf - tw_gr);
						hf_ctr = h_stf - de_gr - (0.5 * tf);
						Af = bf * tf;
					} else {
						// Type 2 reads Tbl1_HPbulb. Any other code not handled above, including 0,
						// 3 or 8, reads Tbl2_JISbulb.
						if (StiffenerType == 2)
						{
							double hw1 = 0;
							double b_12 = 0;
							double t_12 = 0;
							double b_ctr2 = 0;
							double h_ctr2 = 0;
							Tbl1_HPbulb(h_stf, out hw1, out b_12, out t_12, out b_ctr2, out h_ctr2);
							hw = hw1;
							b_1 = b_12;
							t_1 = t_12;
							b_ctr = b_ctr2;
							h_ctr = h_ctr2;
						} else {
							double hw1 = 0;
							double b_12 = 0;
							double t_12 = 0;
							double b_ctr2 = 0;
							double h_ctr2 = 0;
							Tbl2_JISbulb(h_stf, out hw1, out b_12, out t_12, out b_ctr2, out h_ctr2);
							hw = hw1;
							b_1 = b_12;
							t_1 = t_12;
							b_ctr = b_ctr2;
							h_ctr = h_ctr2;
						}
						// Both tables supply web height, bulb breadth b_1, thickness t_1 and
						// centroid offsets. The equivalent flange breadth adds two net web
						// thicknesses, so b_1 20 and tw 9 give bf 38.
						tw = tw_gr - tc_st_half;
						tf = t_1 - tc_st_half;
						bf = b_1 + (2 * tw);
						bf_ctr = b_ctr;
						hf_ctr = h_ctr;
						Af = bf * tf;
					}
						
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"hw", "tw", "bf", "tf", "bf_ctr", "hf_ctr", "Af", "tp" }, new object [] { hw, tw, bf, tf, bf_ctr, hf_ctr, Af, tp});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Effective breadth of attached plating: the smaller of a length-based limit and the
		/// spacing, with both halved when plating is on one side only. Example: l 2.5 and s 800
		/// give min(500, 800) = 500 with plating on both sides, and min(250, 400) = 250 otherwise.
		/// When t_p_net is under 8, the result is further capped at 600.
		/// </summary>
		public bool b_eff_LSM(bool platingBothSides, double l, double s, double t_p_net, out double b_eff)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"platingBothSides", "l", "s", "t_p_net" }, new object [] { platingBothSides, l, s, t_p_net});
			}
			// Decl b_eff as SCM Unreal Variable
			b_eff = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed = true;
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					if (platingBothSides)
					{
						b_eff = Math.Min(200 * l, s);
					}
					else
					{
						b_eff = Math.Min(100 * l, 0.5 * s);
					}
					
					if (t_p_net < 8)
					{
						b_eff = Math.Min(b_eff, 600);
					}
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"b_eff" }, new object [] { b_eff});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Returns the net shear area from NetShearArea_stiffener unchanged as the plastic shear
		/// area. ret comes from that call, and when it is false, Ashr_pl stays 0.
		/// </summary>
		public bool PlasticShearArea_stiffener(double h_stf, double t_w, double t_p, double fi_w, out double Ashr_pl)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"h_stf", "t_w", "t_p", "fi_w" }, new object [] { h_stf, t_w, t_p, fi_w});
			}
			// Decl Ashr_pl as SCM Unreal Variable
			Ashr_pl = 0;
			double Ashr = 0;
			double d_shr = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed = true;
			ret = NetShearArea_stiffener(h_stf, t_w, t_p, fi_w, out Ashr, out d_shr);
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					Ashr_pl = Ashr;
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"Ashr_pl" }, new object [] { Ashr_pl});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Net plastic section modulus of a stiffener. The precondition is fi_w &lt;= 90, so larger
		/// angles return false with Z_pl 0, whereas Z_pl_impact mirrors them instead. nu is
		/// converted to radians before the check so both formula branches can use it.
		/// Zpl_gamma_beta supplies gamma and Zpl_f_w_shearfactor supplies the web factor.
		/// </summary>
		public bool Z_pl_stiffener(int StiffenerType, bool bMidspanTrippingBracket, double h_stf, double hw, double tw, double bf, double tf, double bf_ctr, double hf_ctr, double Af, double de, double fi_w, double l_shr, int n_hinge, double fb, out double Z_pl)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"StiffenerType", "bMidspanTrippingBracket", "h_stf", "hw", "tw", "bf", "tf", "bf_ctr", "hf_ctr", "Af", "de", "fi_w", "l_shr", "n_hinge", "fb" }, new object [] { StiffenerType, bMidspanTrippingBracket, h_stf, hw, tw, bf, tf, bf_ctr, hf_ctr, Af, de, fi_w, l_shr, n_hinge, fb});
			}
			// Decl Z_pl as SCM Unreal Variable
			Z_pl = 0;
			double f_w = 0;
			double gamma = 0;
			double beta = 0;
			double nu = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed = true;
			
			
			
			
			
			
			
			
			
			
			
			try
			{
				nu = fi_w * Math.PI / 180;
			} catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			ret = fi_w <= 90;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					Zpl_gamma_beta(StiffenerType, bMidspanTrippingBracket, l_shr, tw, tf, bf, hf_ctr, fb, out beta, out gamma);
					Zpl_f_w_shearfactor(StiffenerType, n_hinge, out f_w);
					
					// Uses the same angle split as Z_pl_impact. For example, with f_w 0.75, hw 200
					// and tw 10 at 90 degrees, the web term is 0.75 * 40000 * 10 / 2000 = 150, and
					// the flange term is then added.
					if (fi_w < 75)
					{
						Z_pl = f_w * Math.Pow(hw, 2) * tw * Math.Sin(nu) / 2000;
						Z_pl = Z_pl + ((2 * gamma - 1) * Af * (hf_ctr * Math.Sin(nu) - bf_ctr * Math.Cos(nu)) / 1000);
					}
					else
					{
						Z_pl = f_w * Math.Pow(hw, 2) * tw / 2000;
						Z_pl = Z_pl + ((2 * gamma - 1) * Af * hf_ctr / 1000);
					}
						
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"Z_pl" }, new object [] { Z_pl});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Net elastic shear area: the shear depth from ShearDepth_stiffener times the web
		/// thickness, divided by 100. Example: h_stf 300, t_p 12 and fi_w 90 give d_shr 312, and
		/// with t_w 10 that gives Ashr 31.2. If ShearDepth_stiffener returns false, both outputs
		/// stay 0.
		/// </summary>
		public bool NetShearArea_stiffener(double h_stf, double t_w, double t_p, double fi_w, out double Ashr, out double d_shr)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"h_stf", "t_w", "t_p", "fi_w" }, new object [] { h_stf, t_w, t_p, fi_w});
			}
			// Decl Ashr as SCM Unreal Variable
			// Decl d_shr as SCM Unreal Variable
			Ashr = 0;
			d_shr = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed = true;
			ret = ShearDepth_stiffener(h_stf, t_p, fi_w, out d_shr);
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					Ashr = d_shr * t_w / 100;
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"Ashr", "d_shr" }, new object [] { Ashr, d_shr});
			}
			return ret;
		}
		
		
		
		
		/// <summary>
		/// Web shear factor: 1 for type 1 or when n_hinge is 0, otherwise 0.75. Any non-zero
		/// n_hinge, negative included, therefore gives 0.75 for types other than 1.
		/// </summary>
		private bool Zpl_f_w_shearfactor(int StiffenerType, int n_hinge, out double f_w)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"StiffenerType", "n_hinge" }, new object [] { StiffenerType, n_hinge});
			}
			// Decl f_w as SCM Unreal Variable
			f_w = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_Zpl_F_W_ShearfactorWebShearStressFactor_Executed = true;
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					if (StiffenerType == 1)
					{
						f_w = 1;
					}
					else
						if (n_hinge == 0)
					{
						f_w = 1;
					}
					else
					{
						f_w = 0.75;
					}
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"f_w" }, new object [] { f_w});
			}
			return ret;
		}
		
		
		/// <summary>
		/// beta starts at 0.5, which gives gamma = (1 + sqrt(9)) / 4 = 1. Only type 5 without a
		/// midspan tripping bracket computes its own beta, which Math.Min caps at 0.5.
		/// </summary>
		private bool Zpl_gamma_beta(int StiffenerType, bool bMidspanTrippingBracket, double lshr, double tw, double tf, double bf, double hf_ctr, double fb, out double beta, out double gamma)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"StiffenerType", "bMidspanTrippingBracket", "lshr", "tw", "tf", "bf", "hf_ctr", "fb" }, new object [] { StiffenerType, bMidspanTrippingBracket, lshr, tw, tf, bf, hf_ctr, fb});
			}
			// Decl beta as SCM Unreal Variable
			// Decl gamma as SCM Unreal Variable
			beta = 0;
			gamma = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed = true;
			
			
			
			
			
			
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					beta = 0.5;
					
					if (StiffenerType == 5)
					{
						
						if (!bMidspanTrippingBracket)
						{
							// Built in steps from fb, tw, lshr, tf, hf_ctr and bf, plus tw / (2 *
							// bf), then capped. With beta 0.25, gamma is (1 + sqrt(6)) / 4 ≈
							// 0.862. With beta 0, gamma is ≈ 0.683.
							beta = fb * Math.Pow(tw * lshr, 2) * Math.Pow(10, 6);
							beta = beta / (80 * tf * hf_ctr * Math.Pow(bf, 2));
							beta = beta + (tw / (2 * bf));
							beta = Math.Min(0.5, beta);
						}
					}
					gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"beta", "gamma" }, new object [] { beta, gamma});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Effective shear depth: stiffener height plus plate thickness, projected by the web
		/// angle. Any angle from 75 up is treated as 90 so the sine is 1. Example: h_stf 300 and
		/// tp_net 12 at 60 degrees give 312 * 0.866 ≈ 270.2; at 80 degrees the result is the full
		/// 312.
		/// </summary>
		private bool ShearDepth_stiffener(double h_stf, double tp_net, double fi_w, out double d_shr)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"h_stf", "tp_net", "fi_w" }, new object [] { h_stf, tp_net, fi_w});
			}
			// Decl d_shr as SCM Unreal Variable
			d_shr = 0;
			double nu = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed = true;
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					if (fi_w >= 75)
					{
						fi_w = 90;
					}
					nu = fi_w * Math.PI / 180;
					d_shr = (h_stf + tp_net) * Math.Sin(nu);
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"d_shr" }, new object [] { d_shr});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Effective breadth of attached plating by a second method. Spacing must be positive,
		/// otherwise ret is false and b_eff stays 0. b_pp = Spacing * sqrt(3) is computed before
		/// that check and sets the ratio l_bdg / b_pp used below.
		/// </summary>
		public bool b_eff_PSM(bool bDoubleSkin, double l_bdg, double Spacing, out double b_eff)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"bDoubleSkin", "l_bdg", "Spacing" }, new object [] { bDoubleSkin, l_bdg, Spacing});
			}
			// Decl b_eff as SCM Unreal Variable
			b_eff = 0;
			double b_pp = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed = true;
			try
			{
				b_pp = Spacing * Math.Sqrt(3);
			} catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			ret = Spacing > 0;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					
					// Double skin simply takes the full spacing, regardless of l_bdg.
					if (bDoubleSkin)
					{
						b_eff = Spacing;
					}
					else
					{
						
						// Ratios below 1 use a breadth proportional to l_bdg alone; otherwise the
						// spacing is multiplied by a factor capped at 1. Example with Spacing 800,
						// so b_pp ≈ 1385.6: l_bdg 692.8 (ratio 0.5) gives 0.407 * 692.8 / 1.732 ≈
						// 162.8, and l_bdg 2771.3 (ratio 2) gives 800 * 1.12 / (1 + 1.75 * 0.330)
						// ≈ 568.
						if (l_bdg / b_pp < 1)
						{
							b_eff = 0.407 * l_bdg / Math.Sqrt(3);
						}
						else
						{
							b_eff = Spacing * Math.Min(1, (1.12 / (1 + 1.75 * Math.Pow((l_bdg / b_pp), -1.6))));
						}
					}
						
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"b_eff" }, new object [] { b_eff});
			}
			return ret;
		}
		
		
		/// <summary>
		/// Effective web height. When the part heights hw1 to hw4 do not sum to a positive value,
		/// the result is hw. Otherwise it is the smallest of hw, hw3 + hw4 and hw1 + hw2 + hw4.
		/// Example: hw 500, hw1 100, hw2 150, hw3 200 and hw4 120 give min(500, 320, 370) = 320.
		/// </summary>
		public bool h_eff_PSM(double hw, double hw1, double hw2, double hw3, double hw4, out double h_eff)
		{
			bool ret = false;
			if (rts!=null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelCheck3 = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic;
			if (serviceLevelCheck3)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new [] {"hw", "hw1", "hw2", "hw3", "hw4" }, new object [] { hw, hw1, hw2, hw3, hw4});
			}
			// Decl h_eff as SCM Unreal Variable
			h_eff = 0;
			HSR_Ch3_Sc7_StructuralIdealisation_H_Eff_PSMEffectiveWebHeightPSM_Executed = true;
			ret = true;
			if (ret)
			{
				if (serviceLevelCheck3)
				{
					_TrueLog();
				}
				
				try
				{
					// The sum only tests whether any part height was supplied; both branches then
					// overwrite h_eff.
					h_eff = hw1 + hw2 + hw3 + hw4;
					
					if (h_eff > 0)
					{
						
						h_eff = hw;
						h_eff = Math.Min(h_eff, hw3 + hw4);
						h_eff = Math.Min(h_eff, hw1 + hw2 + hw4);
					}
					else
					{
						h_eff = hw;
					}
				} catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!ret)
			{
				if (serviceLevelCheck3)
				{
					_FalseLog();
				}
				
				ret = false;
			}
			if (serviceLevelCheck3)
			{
				rts.ExitPredicate(new [] {"h_eff" }, new object [] { h_eff});
			}
			return ret;
		}
		
	}
}
