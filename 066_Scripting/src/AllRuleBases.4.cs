using ObbeBex.BRIx.Runtime.Global;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.CSRH;
using GALDALOR.ShipRules.RuleServiceLibrary;
using MELVENIX.ShipRules.RuleInterfaces;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using System.Reflection;
namespace Scripting
{
    public partial class AllRuleBases
    {
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.42.cs
		//Start of Rule BottomSlamming
		public bool Z_min_net_BottomSlamming_OK(double P_SL, double spacing, double l_bdg, double f_bdg, double R_eH, out double C_s, out double Z_min) 
			{
			bool _result = false;
			// etig__ is computed but not read in this method; only etlg__ controls tracing.
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "P_SL", "spacing", "l_bdg", "f_bdg", "R_eH" }, new object[] { P_SL, spacing, l_bdg, f_bdg, R_eH } ); }
			C_s = 0.0;
			Z_min = 0.0;
			// The executed flag is set before any computation, so it records that the rule was
			// entered, not that it succeeded.
			HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed = true;
			try 
			{
			
				C_s = 0.9;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			// The predicate is unconditionally true, so the false branch below can never run;
			// exceptions in the action only get logged and leave the outputs at their last
			// assigned values.
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// C_s is fixed at 0.9. Example: P_SL = 500, spacing = 0.8, l_bdg = 3, f_bdg =
					// 16, R_eH = 355 gives 3600/5112 ≈ 0.704. A zero f_bdg or R_eH yields
					// infinity, not an exception, so the rule still returns true.
					Z_min = (P_SL * spacing * l_bdg * l_bdg) / (f_bdg * C_s * R_eH);
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "C_s", "Z_min" }, new object[] { C_s, Z_min } ); }
			return _result;
		}//End inference
#endif

		//Start of Rule DB_Tank
		public bool DBFloors(double R_EH, double Spacing, double Pdes, double l_shr, double Ct_pr, CSRHCompartmentData compData, out double Q_mid, out double Ashr_mid, out double f_shr1, out double f_shr2, out double y1, out double y2, out double Q1, out double Q2, out double Ashr1, out double Ashr2) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "R_EH", "Spacing", "Pdes", "l_shr", "Ct_pr", "compData" }, new object[] { R_EH, Spacing, Pdes, l_shr, Ct_pr, compData } ); }
			Q_mid = 0.0;
			Ashr_mid = 0.0;
			f_shr1 = 0.0;
			f_shr2 = 0.0;
			y1 = 0.0;
			y2 = 0.0;
			Q1 = 0.0;
			Q2 = 0.0;
			Ashr1 = 0.0;
			Ashr2 = 0.0;
			double ysym = 0.0;
			double fshr_allw_b_weld_mid = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_DBFloors_Executed = true;
			try 
			{
			
				// This is the shear yield stress R_EH/√3 shared by every area below. Example: R_EH
				// = 355 gives ≈ 204.96.
				fshr_allw_b_weld_mid = R_EH / System.Math.Sqrt(3);
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// Q_mid takes 0.2 of the full load. Example: Spacing = 3, Pdes = 100, l_shr =
					// 10 gives 600, and with R_EH = 355 (so fshr ≈ 204.96) and Ct_pr = 1 that
					// gives Ashr_mid ≈ 24.9.
					Q_mid = 0.2 * Spacing * Pdes * l_shr;
					Ashr_mid = 8.5 * Q_mid/(Ct_pr*fshr_allw_b_weld_mid);
					// yCg within ±1.0 is treated as a centreline compartment, with equal 0.5
					// shares on both ends. Note that MinY and MaxY are compared against 1000, not
					// 1.0, so the units of the two tests differ by a factor of 1000 as written.
					if(System.Math.Abs(compData.yCg) < 1.0)
					{
						f_shr1 = 0.5;
						f_shr2 = 0.5;
						// For f_shr = 0.5 this is l_shr/2 × 0.6. Example: l_shr = 10 gives 3.0.
						// For f_shr = 0.2 ysym would be 0, and smaller factors make it negative.
						ysym = (l_shr/2.0)*(1.0 - 0.2/f_shr1);
						y1 = ysym;
						y2 = ysym;
						Q1 = f_shr1 * Pdes * Spacing * l_shr;
						Ashr1 = 8.5 * Q1/(Ct_pr*fshr_allw_b_weld_mid);
						Q2 = f_shr2 * Pdes * Spacing * l_shr;
						Ashr2 = 8.5 * Q2/(Ct_pr*fshr_allw_b_weld_mid);
					}
					else if(System.Math.Abs(compData.MinY) < 1000 || System.Math.Abs(compData.MaxY) < 1000)
					{
						f_shr1 = 0.6;
						f_shr2 = 0.4;
						ysym = (l_shr/2.0)*(1.0 - 0.2/f_shr1);
						y1 = ysym;
						ysym = (l_shr/2.0)*(1.0 - 0.2/f_shr2);
						y2 = ysym;
						Q1 = f_shr1 * Pdes * Spacing * l_shr;
						Ashr1 = 8.5 * Q1/(Ct_pr*fshr_allw_b_weld_mid);
						Q2 = f_shr2 * Pdes * Spacing * l_shr;
						Ashr2 = 8.5 * Q2/(Ct_pr*fshr_allw_b_weld_mid);
					}
					else
					{
						// These shares sum to 1.15, unlike the 1.0 of the other two branches.
						f_shr1 = 0.65;
						f_shr2 = 0.5;
						ysym = (l_shr/2.0)*(1.0 - 0.2/f_shr1);
						y1 = ysym;
						ysym = (l_shr/2.0)*(1.0 - 0.2/f_shr2);
						y2 = ysym;
						Q1 = f_shr1 * Pdes * Spacing * l_shr;
						Ashr1 = 8.5 * Q1/(Ct_pr*fshr_allw_b_weld_mid);
						Q2 = f_shr2 * Pdes * Spacing * l_shr;
						Ashr2 = 8.5 * Q2/(Ct_pr*fshr_allw_b_weld_mid);
					}
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Q_mid", "Ashr_mid", "f_shr1", "f_shr2", "y1", "y2", "Q1", "Q2", "Ashr1", "Ashr2" }, new object[] { Q_mid, Ashr_mid, f_shr1, f_shr2, y1, y2, Q1, Q2, Ashr1, Ashr2 } ); }
			return _result;
		}//End inference

		//Start of Rule DB_Girder
		public bool DBGirders(double R_EH, double l_shr, double Spacing, double Pdes, double Ct_pr, out double CG_Q, out double CG_Ashr, out double SG_Q, out double SG_Ashr) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "R_EH", "l_shr", "Spacing", "Pdes", "Ct_pr" }, new object[] { R_EH, l_shr, Spacing, Pdes, Ct_pr } ); }
			CG_Q = 0.0;
			CG_Ashr = 0.0;
			SG_Q = 0.0;
			SG_Ashr = 0.0;
			double Kf = 0.0;
			double Cs = 0.0;
			double Ce = 0.0;
			double Ct = 0.0;
			double fshr_allw_b_weld = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_DBGirders_Executed = true;
			try 
			{
			
				fshr_allw_b_weld = R_EH / System.Math.Sqrt(3);
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// Kf is a quadratic in the ratio l_shr/Spacing. Example: a ratio of 5 gives
					// 0.234 − 0.815 + 1.289 = 0.708. A zero Spacing makes the ratio infinite or
					// NaN without throwing.
					Kf = 0.00935*(System.Math.Pow((l_shr/(Spacing)),2.0));
					Kf = Kf - 0.163 * (l_shr/(Spacing)) + 1.289;
					// Cs goes to 0 at a spacing of 15.6 and negative beyond it, as Ct does at
					// 21.6, and that would flip the sign of the shear forces.
					Cs = 1.3 - (Spacing)/12.0;
					CG_Q = 0.21 * Kf * Cs * Pdes * (System.Math.Pow(l_shr,2.0));
					CG_Ashr = 8.5 * CG_Q/(Ct_pr*fshr_allw_b_weld);
					// Ce reaches 0 at a ratio of about 30.
					Ce = 1.072 - 0.0357*(l_shr/(Spacing));
					Ct = 1.2 - (Spacing)/18.0;
					SG_Q = 0.14 * Ce * Ct * Pdes * (System.Math.Pow(l_shr,2.0));
					SG_Ashr = 8.5 * SG_Q/(Ct_pr*fshr_allw_b_weld);
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "CG_Q", "CG_Ashr", "SG_Q", "SG_Ashr" }, new object[] { CG_Q, CG_Ashr, SG_Q, SG_Ashr } ); }
			return _result;
		}//End inference

		//Start of Rule M0_DkTrv
		private bool M0_DkTrv(double Pin_dt, double S, double lbdg_dt, out double M0) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Pin_dt", "S", "lbdg_dt" }, new object[] { Pin_dt, S, lbdg_dt } ); }
			M0 = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_M0DkTrv_Executed = true;
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					M0 = 0.083 * Pin_dt * S * (System.Math.Pow(lbdg_dt,2.0));
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "M0" }, new object[] { M0 } ); }
			return _result;
		}//End inference
		//Start of Rule Mst_DkTrv
		private bool Mst_DkTrv(int CStype, double Pin_st, double S, double lbdg_st, double lbdg_st_ct, double lbdg_dt, double Idt, double Ist, out double Mst) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "CStype", "Pin_st", "S", "lbdg_st", "lbdg_st_ct", "lbdg_dt", "Idt", "Ist" }, new object[] { CStype, Pin_st, S, lbdg_st, lbdg_st_ct, lbdg_dt, Idt, Ist } ); }
			Mst = 0.0;
			double BetaSt = 0.0;
			double Cst = 0.0;
			double Cv = 0.0;
			double Cwv = 0.0;
			double Cs = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_MstDkTrv_Executed = true;
			try 
			{
			
				Cv = 0.0;
				Cwv = 0.0;
				Mst = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = BetaSt_DkTrv(lbdg_dt, lbdg_st, Idt, Ist, out BetaSt);
			if(_result)
			{ 
				_result = GetCstAndCvwFromTable(CStype, lbdg_st, lbdg_st_ct, Cv, Cwv, out Cst, out Cs);
			}
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					Mst = Cst * BetaSt * Pin_st * S * Math.Pow(lbdg_st, 2);
					// The substitute length applies only for CStype 2 and only when lbdg_st_ct
					// exceeds 70 % of lbdg_st. For example, lbdg_st = 4.0 and lbdg_st_ct = 3.0
					// gives 3.0 > 2.8, so the moment uses 9.0 instead of 16.0 for the squared
					// length.
					if(CStype == 2 && lbdg_st_ct > 0.7 * lbdg_st) // Substitute with lbdg_st_ct
						{
							Mst = Cst * BetaSt * Pin_st * S * Math.Pow(lbdg_st_ct, 2);
						}
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Mst" }, new object[] { Mst } ); }
			return _result;
		}//End inference
		//Start of Rule BetaSt_DkTrv
		private bool BetaSt_DkTrv(double lbdg_dt, double lbdg_st, double Idt, double Ist, out double BetaSt) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "lbdg_dt", "lbdg_st", "Idt", "Ist" }, new object[] { lbdg_dt, lbdg_st, Idt, Ist } ); }
			BetaSt = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_BetaStDkTrv_Executed = true;
			try 
			{
			
				BetaSt = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
					// BetaSt is clamped to [0.1, 0.65]. Example: 0.9 × (3/10) × (2/1) = 0.54,
					// which is kept. If Ist is 0 the double division gives infinity (or NaN for
					// 0/0), which does not throw; Max and Min turn infinity into 0.65, but NaN
					// passes through both.
					BetaSt = 0.9*(lbdg_st/lbdg_dt)*(Idt/Ist);
					BetaSt = Math.Max(BetaSt, 0.1);
					BetaSt = Math.Min(BetaSt, 0.65);
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "BetaSt" }, new object[] { BetaSt } ); }
			return _result;
		}//End inference
		//Start of Rule BetaVW_DkTrv
		private bool BetaVW_DkTrv(double lbdg_dt, double lbdg_vw, double Idt, double Ivw, out double BetaVW) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "lbdg_dt", "lbdg_vw", "Idt", "Ivw" }, new object[] { lbdg_dt, lbdg_vw, Idt, Ivw } ); }
			BetaVW = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_BetaVWDkTrv_Executed = true;
			try 
			{
			
				BetaVW = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
					// The same ratio as BetaSt, but the upper clamp is 0.5 instead of 0.65, so the
					// range is [0.1, 0.5].
					BetaVW = 0.9*(lbdg_vw/lbdg_dt)*(Idt/Ivw);
					BetaVW = Math.Max(BetaVW, 0.1);
					BetaVW = Math.Min(BetaVW, 0.5);
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "BetaVW" }, new object[] { BetaVW } ); }
			return _result;
		}//End inference
		//Start of Rule Mvw_DkTrv
		private bool Mvw_DkTrv(int CStype, double Pin_vw, double S, double lbdg_vw, double lbdg_vw_ct, double lbdg_dt, double Idt, double Ivw, out double Mvw) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "CStype", "Pin_vw", "S", "lbdg_vw", "lbdg_vw_ct", "lbdg_dt", "Idt", "Ivw" }, new object[] { CStype, Pin_vw, S, lbdg_vw, lbdg_vw_ct, lbdg_dt, Idt, Ivw } ); }
			Mvw = 0.0;
			double BetaVW = 0.0;
			double Cvw = 0.0;
			double Cv = 0.0;
			double Cst = 0.0;
			double Cs = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_MvwDkTrv_Executed = true;
			try 
			{
			
				Mvw = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = BetaVW_DkTrv(lbdg_dt, lbdg_vw, Idt, Ivw, out BetaVW);
			if(_result)
			{ 
				_result = GetCstAndCvwFromTable(CStype, Cv, Cst, lbdg_vw, lbdg_vw_ct, out Cs, out Cvw);
			}
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// GetCstAndCvwFromTable is called above with the vw lengths in its vw slots
					// (Mst_DkTrv fills the st slots), and a failed table lookup makes the rule false.
					Mvw = Cvw * BetaVW * Pin_vw * S * Math.Pow(lbdg_vw, 2);
					// Unlike Mst_DkTrv, this substitution of lbdg_vw_ct does not depend on CStype.
					// With lbdg_vw = 4.0 any lbdg_vw_ct above 2.8 replaces it, and Mvw grows by
					// the square of the ratio.
					if(lbdg_vw_ct > 0.7 * lbdg_vw)
						{
							Mvw = Cvw * BetaVW * Pin_vw * S * Math.Pow(lbdg_vw_ct, 2);
						}
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Mvw" }, new object[] { Mvw } ); }
			return _result;
		}//End inference
		//Start of Rule Mex_DkTrv
		public bool Mex_DkTrv(double Pex_dt, double S, double lbdg_dt, out double Mex) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Pex_dt", "S", "lbdg_dt" }, new object[] { Pex_dt, S, lbdg_dt } ); }
			Mex = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_MexDkTrv_Executed = true;
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					Mex = 0.067 * Pex_dt * S * (System.Math.Pow(lbdg_dt,2.0));
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Mex" }, new object[] { Mex } ); }
			return _result;
		}//End inference

		//Start of Rule Min_DkTrv
		public bool Min_DkTrv(int CStype, int CompPos, double S, double Ytoe, double lbdg_dt, double lbdg_st, double lbdg_st_ct, double lbdg_vw, double lbdg_vw_ct, double Idt, double Ist, double Ivw, double Pin_dt, double Pin_st, double Pin_vw, out double M0, out double Mst, out double Mvw, out double Min) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "CStype", "CompPos", "S", "Ytoe", "lbdg_dt", "lbdg_st", "lbdg_st_ct", "lbdg_vw", "lbdg_vw_ct", "Idt", "Ist", "Ivw", "Pin_dt", "Pin_st", "Pin_vw" }, new object[] { CStype, CompPos, S, Ytoe, lbdg_dt, lbdg_st, lbdg_st_ct, lbdg_vw, lbdg_vw_ct, Idt, Ist, Ivw, Pin_dt, Pin_st, Pin_vw } ); }
			M0 = 0.0;
			Mst = 0.0;
			Mvw = 0.0;
			Min = 0.0;
			double Fi = 0.0;
			bool show__ = false;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_MinDkTrv_Executed = true;
			try 
			{
			
				show__ = false;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			// The && short-circuits, so when lbdg_dt <= 0 M0_DkTrv is never run and M0 stays 0.0,
			// and the rule reports false.
			_result = Fi_DkTrv(Ytoe, lbdg_dt, out Fi) && M0_DkTrv(Pin_dt, S, lbdg_dt, out M0);
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
							// CompPos 1 selects the vertical-web moment; every other value,
							// including 0 and negatives, uses the stiffener moment.
							if(CompPos == 1) // Vertical web shell stiffener
								{
									// The boolean results of Mvw_DkTrv and Mst_DkTrv are not
									// checked, so a failed sub-rule leaves Mvw or Mst at 0.0 and
									// Min falls back to at least M0.
									Mvw_DkTrv(CStype, Pin_vw, S, lbdg_vw, lbdg_vw_ct, lbdg_dt, Idt, Ivw, out Mvw);
									Min = 0.042 * Fi * Pin_dt * S * Math.Pow(lbdg_dt, 2) + Mvw;
								}
							else
								{
									Mst_DkTrv(CStype, Pin_st, S, lbdg_st, lbdg_st_ct, lbdg_dt, Idt, Ist, out Mst);
									Min = 0.042 * Fi * Pin_dt * S * Math.Pow(lbdg_dt, 2) + Mst;
								}
					if(show__)
						{
							Console.WriteLine("Fi: " + Fi.ToString() + " M0: " +  M0.ToString() + " Min: " + Min.ToString());
						}
					// M0 acts as a lower bound, so Min is never below the plain 0.083 moment.
					// Example: Fi = 0.6, Pin_dt = 100, S = 1, lbdg_dt = 10 gives 252 plus the side
					// moment, and 830 wins unless that side moment exceeds 578.
					Min = Math.Max(M0, Min);
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "M0", "Mst", "Mvw", "Min" }, new object[] { M0, Mst, Mvw, Min } ); }
			return _result;
		}//End inference
		//Start of Rule Fi_DkTrv
		private bool Fi_DkTrv(double Ytoe, double lbdg_dt, out double Fi) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Ytoe", "lbdg_dt" }, new object[] { Ytoe, lbdg_dt } ); }
			Fi = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_FiDkTrv_Executed = true;
			try 
			{
			
				Fi = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			// This is the only guard in the group. A zero or negative span makes the rule false
			// and leaves Fi at 0.0, which avoids the division below.
			_result = lbdg_dt > 0.0;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
					// Fi falls 5 units per unit of Ytoe/lbdg_dt and is floored at 0.6 with no
					// upper cap, so a negative Ytoe gives Fi above 1. Example: Ytoe = 0.5 and
					// lbdg_dt = 10 give 1 − 0.25 = 0.75.
					Fi = 1.0 - 5.0 * (Ytoe / lbdg_dt);
					Fi = Math.Max(Fi, 0.6);
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Fi" }, new object[] { Fi } ); }
			return _result;
		}//End inference

		//Start of Rule Zin_DkTrv
		public bool Zin_DkTrv(int CStype, int CompPos, double Cs_pr, double R_EH, double S, double Ytoe, double lbdg_dt, double lbdg_st, double lbdg_st_ct, double lbdg_vw, double lbdg_vw_ct, double Idt, double Ist, double Ivw, double Pin_dt, double Pin_st, double Pin_vw, out double M0, out double Mst, out double Mvw, out double Min, out double Zin) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "CStype", "CompPos", "Cs_pr", "R_EH", "S", "Ytoe", "lbdg_dt", "lbdg_st", "lbdg_st_ct", "lbdg_vw", "lbdg_vw_ct", "Idt", "Ist", "Ivw", "Pin_dt", "Pin_st", "Pin_vw" }, new object[] { CStype, CompPos, Cs_pr, R_EH, S, Ytoe, lbdg_dt, lbdg_st, lbdg_st_ct, lbdg_vw, lbdg_vw_ct, Idt, Ist, Ivw, Pin_dt, Pin_st, Pin_vw } ); }
			M0 = 0.0;
			Mst = 0.0;
			Mvw = 0.0;
			Min = 0.0;
			Zin = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_ZinDkTrv_Executed = true;
			try 
			{
			
				Zin = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = Min_DkTrv(CStype, CompPos, S, Ytoe, lbdg_dt, lbdg_st, lbdg_st_ct, lbdg_vw, lbdg_vw_ct, Idt, Ist, Ivw, Pin_dt, Pin_st, Pin_vw, out M0, out Mst, out Mvw, out Min);
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
					// The 850 factor converts units. Example: Min = 830, Cs_pr = 0.85, R_EH = 355
					// gives 705500/301.75 ≈ 2338.
					Zin = 850 * Min/(Cs_pr*R_EH);
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "M0", "Mst", "Mvw", "Min", "Zin" }, new object[] { M0, Mst, Mvw, Min, Zin } ); }
			return _result;
		}//End inference
		//Start of Rule Zex_DkTrv
		public bool Zex_DkTrv(double Cs_pr, double R_EH, double S, double lbdg_dt, double Pex_dt, out double Mex, out double Zex) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Cs_pr", "R_EH", "S", "lbdg_dt", "Pex_dt" }, new object[] { Cs_pr, R_EH, S, lbdg_dt, Pex_dt } ); }
			Mex = 0.0;
			Zex = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_ZexDkTrv_Executed = true;
			try 
			{
			
				Zex = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = Mex_DkTrv(Pex_dt, S, lbdg_dt, out Mex);
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// This uses the same 850 scaling as Zin but with the external moment, 0.067
					// rather than 0.083.
					Zex = 850 * Mex/(Cs_pr*R_EH);
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Mex", "Zex" }, new object[] { Mex, Zex } ); }
			return _result;
		}//End inference
		//Start of Rule AshrIn_DkTrv
		public bool AshrIn_DkTrv(int CStype, int CompPos, double Ct_pr, double R_EH, double S, double Pin_dt, double l_shr, double D, double bctr, double rhoL, out double Qin, out double AshrIn) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "CStype", "CompPos", "Ct_pr", "R_EH", "S", "Pin_dt", "l_shr", "D", "bctr", "rhoL" }, new object[] { CStype, CompPos, Ct_pr, R_EH, S, Pin_dt, l_shr, D, bctr, rhoL } ); }
			Qin = 0.0;
			AshrIn = 0.0;
			double fshr_allw_b_weld = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_AshrInDkTrv_Executed = true;
			try 
			{
			
				fshr_allw_b_weld = R_EH/System.Math.Sqrt(3);
				AshrIn = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = Qin_DkTrv(CStype, CompPos, Pin_dt, S, l_shr, D, bctr, rhoL, out Qin);
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// fshr here is computed in the pre-action block; if that block threw, the
					// value would stay 0.0 and the division would yield infinity.
					AshrIn = 8.5 * Qin/(Ct_pr*fshr_allw_b_weld);
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Qin", "AshrIn" }, new object[] { Qin, AshrIn } ); }
			return _result;
		}//End inference
		//Start of Rule Qin_DkTrv
		private bool Qin_DkTrv(int Ctype, int ComPos, double Pin_dt, double S, double l_shr, double D, double bctr, double rhoL, out double Qin) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Ctype", "ComPos", "Pin_dt", "S", "l_shr", "D", "bctr", "rhoL" }, new object[] { Ctype, ComPos, Pin_dt, S, l_shr, D, bctr, rhoL } ); }
			Qin = 0.0;
			double C1 = 0.0;
			double g = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_QinDkTrv_Executed = true;
			try 
			{
			
				g = 9.81;
				Qin = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = GetC1fromTable(Ctype, ComPos, out C1);
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// The second term adds a fluid-weight contribution, with g = 9.81 and C1 from
					// the table. If GetC1fromTable fails, Qin stays 0.0 and the rule is false.
					Qin = 0.65 * Pin_dt * S * l_shr + C1 * D * bctr * S * rhoL * g;
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Qin" }, new object[] { Qin } ); }
			return _result;
		}//End inference
		//Start of Rule Qex_DkTrv
		private bool Qex_DkTrv(double Pex_dt, double S, double l_shr, out double Qex) 
			{
			bool _result = false;
			bool etig__ = rts is not null ? rts.ExhaustiveEvaluation : false;
			bool etlg__ = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ExecutableTestLog : false;
			if(etlg__) { rts.EnterPredicate( MethodBase.GetCurrentMethod(), new string[] { "Pex_dt", "S", "l_shr" }, new object[] { Pex_dt, S, l_shr } ); }
			Qex = 0.0;
			HSR_Pt2_Ch2_Sc3_PSM_Tank_QexDkTrv_Executed = true;
			try 
			{
			
				Qex = 0.0;
			
			
			}
			catch(Exception ex__) { _PreActionExceptionLog(ex__); }
			_result = true;
			if(_result)
			{ 
				if(etlg__) { _TrueLog();}
				try 
				{
				
					// This is the same 0.65 pressure term as Qin, with no fluid-weight part.
					Qex = 0.65 * Pex_dt * S * l_shr;
				
				
				}
				catch(Exception ex__) { _TrueActionExceptionLog(ex__); }
			}
			else if(!_result)
			{
				{
					if(etlg__) { _FalseLog(); }
					_result = false;
				}
			}			if(etlg__) { rts.ExitPredicate( new string[] { "Qex" }, new object[] { Qex } ); }
			return _result;
		}//End inference
	}
}
