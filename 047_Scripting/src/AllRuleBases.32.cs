using System;
using System.Reflection;
using GALDALOR.BRIX.Units;
using Allegro;
using OBBEBEX.ShipRules.RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.Util;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Every predicate in this class has the same shape. Outputs are zeroed first, the
		/// _Executed flag is set whatever the guard gives, and the return value is the guard alone.
		/// An exception in the action is logged and swallowed. The method then still returns true,
		/// with the output at 0 or at whatever was assigned before the throw. Double division by
		/// zero never throws, so zero divisors surface as infinity or NaN and not in the catch.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool IsSuperstructureFrontAftBhd(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			// This is evaluated once, so ExitPredicate runs exactly when EnterPredicate did.
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"level1Pos", "HSRDesignLoads"},new object[] {level1Pos, HSRDesignLoads});
			}
		
			HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = true;
			
			// Level1NotDefined counts as a front or aft bulkhead, so a panel with no level-1
			// position falls under this rule.
			jsVarGuardResult = ( 
			    	(level1Pos == MEnumLevel1.ForeFrontBulkhead) ||
			    	(level1Pos == MEnumLevel1.AftRearBulkhead) ||
					(level1Pos == MEnumLevel1.Level1NotDefined) ||
			    	(level1Pos == MEnumLevel1.FwdDeckHouseFrontBulkhead));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[0],new object[0]);
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool Z_min_net_superstructure(double p, double s, double l_bdg, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double f_bdg, double C_s, 
		                                        out double Z_min_net)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"p", "s", "l_bdg", "steelType", "ReH", "tensileRm", "materialName", "f_bdg", "C_s"},new object[] {p, s, l_bdg, steelType, ReH, tensileRm, materialName, f_bdg, C_s});
			}
		
			Z_min_net = 0.0;
			
			double c_rs = 0.0;
			HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = true;
			
			// c_rs_OK always returns true with 0.74, so the guard cannot fail.
			jsVarGuardResult = ( c_rs_OK(out c_rs));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The load term uses |p|, so the sign of the pressure does not matter. The
				    // second term is a floor that does not depend on p. For example, p = 20, s =
				    // 0.8, l_bdg = 3, f_bdg = 12, C_s = 0.8 and ReH = 355 give 106.56/3408 ≈
				    // 0.0313 against 4.32/355 ≈ 0.0122, so the result is 0.0313.
				    Z_min_net = Math.Max(c_rs * Math.Abs(p) * s * l_bdg * l_bdg / (f_bdg * C_s * ReH), 0.6 * s * l_bdg * l_bdg / ReH);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "Z_min_net"}, new object[]{Z_min_net});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		public bool IsDeckhouseSide(MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"level1Pos", "HSRDesignLoads"},new object[] {level1Pos, HSRDesignLoads});
			}
		
			HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = true;
			
			jsVarGuardResult = ( 
			    	(level1Pos == MEnumLevel1.DeckhouseSide));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[0],new object[0]);
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		private bool c_rp_OK(out double c_rp)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[0],new object[0]);
			}
		
			c_rp = 0.0;
			HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
					
				    // This is a fixed factor, and the guard above is always true.
				    c_rp = 0.64;
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "c_rp"}, new object[]{c_rp});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
		private bool c_rs_OK(out double c_rs)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[0],new object[0]);
			}
		
			c_rs = 0.0;
			HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
					
				    c_rs = 0.74;
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "c_rs"}, new object[]{c_rs});
			}
			return jsVarGuardResult;
		}
#endif
		
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool deltaQ_mdf_OK(double b_0, double l_0, double B_H, double l_H, double M, double rho, double T_LC_mh, double xAftBhd, double xFwdBhd, double x, bool aftmostCH, bool foremostCH, out double deltaQ_mdf )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"b_0", "l_0", "B_H", "l_H", "M", "rho", "T_LC_mh", "xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH"},new object[] {b_0, l_0, B_H, l_H, M, rho, T_LC_mh, xAftBhd, xFwdBhd, x, aftmostCH, foremostCH});
			}
		
			deltaQ_mdf = 0.0;
			
			double c_d = 0.0;
			double Q_perm = 0.0;
			double c = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = true;
			
			try {
				
				c_d = 0.0;
				
				Q_perm = 0.0;
				
				c = 0.0;
				
				deltaQ_mdf = 0.0;
				
			} catch(Exception _pe){ 
			    _PreActionExceptionLog(_pe);
			} 
			
			// deltaQ_mdf is computed only when C_d_OK succeeds. Otherwise it stays 0 and the
			// method returns false.
			jsVarGuardResult = ( C_d_OK(xAftBhd, xFwdBhd, x, aftmostCH, foremostCH, out c_d));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
						
						// The 3.7 cap is reached once l_0/b_0 is about 1.50 or more. For example,
						// l_0 = 20 and b_0 = 25 give c = 2.62 and Q_perm = 9.81·500/(2 + 2.096) ≈
						// 1197.5.
						c = Math.Min(1.38 + 1.55 * l_0 / b_0, 3.7);
						
						Q_perm = 9.81 * l_0 * b_0 / (2 + c * l_0 / b_0);
						
					
				    // The sign follows the bracket, which is negative when rho·T_LC_mh exceeds
				    // M/(B_H·l_H). The result is 0 wherever c_d is 0.
				    deltaQ_mdf = c_d * Q_perm * (M / (B_H * l_H) - rho * T_LC_mh);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "deltaQ_mdf"}, new object[]{deltaQ_mdf});
			}
			return jsVarGuardResult;
		}
#endif
		
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool C_d_OK(double xAftBhd, double xFwdBhd, double x, bool aftmostCH, bool foremostCH, out double C_d )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"xAftBhd", "xFwdBhd", "x", "aftmostCH", "foremostCH"},new object[] {xAftBhd, xFwdBhd, x, aftmostCH, foremostCH});
			}
		
			C_d = 0.0;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = true;
			
			// The end values −1 and 1 are passed for xAftBhd and xFwdBhd. If InterpolateValue_OK
			// fails, the half-hold override below is skipped and the method returns false.
			jsVarGuardResult = ( InterpolateValue_OK(xAftBhd, xFwdBhd, -1.0, 1.0, x, out C_d ));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The aft half of the aftmost hold and the forward half of the foremost hold
				    // are forced to 0. Both comparisons are strict, so at the exact midpoint the
				    // interpolated value is kept. A hold that is both aftmost and foremost is 0
				    // everywhere except that midpoint.
				    if (aftmostCH & x < (xAftBhd + xFwdBhd) / 2) { C_d = 0; } else if (foremostCH & x > (xAftBhd + xFwdBhd) / 2) { C_d = 0; }
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "C_d"}, new object[]{C_d});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool Q_R_OK(double tau_i_perm, double t_i_gr, double q_vi, out double Q_R_plate)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"tau_i_perm", "t_i_gr", "q_vi"},new object[] {tau_i_perm, t_i_gr, q_vi});
			}
		
			Q_R_plate = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_RVerticalShearCapacity_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // Abs keeps the capacity positive whatever the sign of q_vi, and 0.001 scales
				    // the product. For example, tau = 120, t = 15 and q = 0.05 give 120 × 15 /
				    // 0.05 × 0.001 = 36.
				    Q_R_plate = Math.Abs(tau_i_perm * t_i_gr/q_vi * 0.001);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "Q_R_plate"}, new object[]{Q_R_plate});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool PermissibleVerticalShearForce(GALDALOR.Nauticus.Hull.Model.Ship theShip, RLOAD_SCENARIO rlsdef, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, double Q_sw, double Q_sw_p, double Q_R, double Q_wv, out double f_har, out bool statusOK, out double Qsw_perm )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"theShip", "rlsdef", "loadScenario", "Q_sw", "Q_sw_p", "Q_R", "Q_wv"},new object[] {theShip, rlsdef, loadScenario, Q_sw, Q_sw_p, Q_R, Q_wv});
			}
		
			f_har = 0.0;
			statusOK = false;
			Qsw_perm = 0.0;
			
			double beta_hgs = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = true;
			
			try {
				
				
				
				f_har = 0.0;
				
			} catch(Exception _pe){ 
			    _PreActionExceptionLog(_pe);
			} 
			
			jsVarGuardResult = ( fBeta_hgs_OK(theShip, rlsdef, out beta_hgs));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
					// The verdict is carried by statusOK, not by the return value, which only
					// reports whether beta_hgs was obtained. Scenarios not listed here leave
					// statusOK false and Qsw_perm at 0.
					switch (loadScenario)
					{
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeagoingSagging:
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourSagging:
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedSagging:
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.AccidentalSagging:
							// Sagging condition
							
							Qsw_perm = Q_R - Math.Abs(beta_hgs * Q_wv);// CL 4.3.8					
							// Sagging compares against Q_sw, while hogging compares against
							// Q_sw_p. For example, Q_R = 50000, beta_hgs = 0.9 and Q_wv = −20000
							// give Qsw_perm = 32000, which passes for |Q_sw| up to 32000.
							if (Qsw_perm >= Math.Abs(Q_sw))
							{
								statusOK = true;
							}
							else 
							{
							    statusOK = false;
							}							
							break;
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeagoingHogging:
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourHogging:
						case GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FloodedHogging:
							// Hogging condition
							if (f_har_OK(theShip, out f_har ))
							{
							 	// This runs only when f_har_OK succeeds. Otherwise statusOK stays
							 	// false and Qsw_perm stays 0, while the method still returns true.
							 	Qsw_perm = Math.Abs(Q_sw + f_har * beta_hgs * Q_wv);// CL 4.3.8
								
								if (Qsw_perm >= Math.Abs(Q_sw_p))
								{
									statusOK = true;
								}
								else 
								{
								    statusOK = false;
								}
							}
							break;
					}
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "f_har", "statusOK", "Qsw_perm"}, new object[]{f_har, statusOK, Qsw_perm});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool t_sti_k_n50_OK(double t_sfi_n50, double tau_sti_k, double tau_i_perm, out double t_sti_k_n50 )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"t_sfi_n50", "tau_sti_k", "tau_i_perm"},new object[] {t_sfi_n50, tau_sti_k, tau_i_perm});
			}
		
			t_sti_k_n50 = 0.0;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The result equals t_sfi_n50 when tau_sti_k is 0 and reaches 0 when tau_sti_k
				    // equals tau_i_perm. It is negative beyond that, since no clamp is applied.
				    // For example, 12 × (1 − 30/120) = 9.
				    t_sti_k_n50 = t_sfi_n50 * (1.0 - tau_sti_k / tau_i_perm);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "t_sti_k_n50"}, new object[]{t_sti_k_n50});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool tau_sti_k_OK(double Q_st_k, double l_st_k, double t_sfi_n50, out double tau_sti_k)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"Q_st_k", "l_st_k", "t_sfi_n50"},new object[] {Q_st_k, l_st_k, t_sfi_n50});
			}
		
			tau_sti_k = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // A zero length or thickness gives infinity or NaN here, not an exception.
				    tau_sti_k = Q_st_k / (l_st_k * t_sfi_n50);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "tau_sti_k"}, new object[]{tau_sti_k});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool Q_st_k_OK(double F_st_k, double Z_st_k, double h_db, double h_blk, out double Q_st_k)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"F_st_k", "Z_st_k", "h_db", "h_blk"},new object[] {F_st_k, Z_st_k, h_db, h_blk});
			}
		
			Q_st_k = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The result is 0.8·F_st_k at Z_st_k = h_db and 0 at Z_st_k = h_db + h_blk. It
				    // turns negative above that, since no clamp is applied.
				    Q_st_k = 0.8 * F_st_k * (1 - (Z_st_k - h_db) / h_blk);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "Q_st_k"}, new object[]{Q_st_k});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool F_st_k_OK(double P_st_k, double b_st_k, double h_k, double h_k_1, out double F_st_k)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"P_st_k", "b_st_k", "h_k", "h_k_1"},new object[] {P_st_k, b_st_k, h_k, h_k_1});
			}
		
			F_st_k = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The pressure acts over b_st_k times the mean of h_k and h_k_1. For example,
				    // P = 50, b = 3 and heights 4 and 6 give 50 × 3 × 5 = 750.
				    F_st_k = P_st_k * b_st_k * (h_k + h_k_1) / 2.0;
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "F_st_k"}, new object[]{F_st_k});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool P_st_k_OK(double rho_L, double h_tt_k, out double P_st_k)
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"rho_L", "h_tt_k"},new object[] {rho_L, h_tt_k});
			}
		
			P_st_k = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // For example, rho_L = 1.025 and h_tt_k = 10 give 9.81 × 1.025 × 10 ≈ 100.55.
				    P_st_k = 9.81 * rho_L * h_tt_k;
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "P_st_k"}, new object[]{P_st_k});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool xA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double xA )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM"},new object[] {shipHM});
			}
		
			xA = 0.0;
			
			double L = 0.0;
			double Lbp = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_XA_OKDist_FromAEToFwdBhdOfER_Executed = true;
			
			jsVarGuardResult = ( L_OK(shipHM, out L) && Lbp_OK(shipHM, out Lbp ));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
				    // DistanceAPTofwdERBhd is scaled by 1/1000 and shifted by Lbp − L. Max then
				    // Min clamp the result into 0.15L..0.25L. For example, L = 200, Lbp = 205 and
				    // a distance of 40000 give 35, which is kept. A distance of 20000 gives 15,
				    // which is raised to 30.
				    xA = shipHM.ApplicableRules.DistanceAPTofwdERBhd / 1000 - (Lbp - L);
				    xA = Math.Max(xA, 0.15 * L);
				    xA = Math.Min(xA, 0.25 * L);
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "xA"}, new object[]{xA});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool t_cor_n50_OK(double t_w_gr, double t_f_gr, double s_c, double c, double a, double t_c, out double t_cor_n50 )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"t_w_gr", "t_f_gr", "s_c", "c", "a", "t_c"},new object[] {t_w_gr, t_f_gr, s_c, c, a, t_c});
			}
		
			t_cor_n50 = 0.0;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = true;
			
			try {
				
				t_cor_n50 = 0.0;
				
			} catch(Exception _pe){ 
			    _PreActionExceptionLog(_pe);
			} 
			
			jsVarGuardResult = (true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // When c + a is 0, the result stays 0 and no division happens. For example,
				    // t_w = 14, t_f = 16, s_c = 1.6, c + a = 1.4 and t_c = 3 give 15 × 1.6/1.4 −
				    // 1.5 ≈ 15.64.
				    if (Math.Abs(c + a) > 0) { t_cor_n50 = (t_w_gr + t_f_gr) / 2 * s_c / (c + a) - 0.5 * t_c; }
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "t_cor_n50"}, new object[]{t_cor_n50});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool c_d_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAP, out double c_d )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM", "xAP"},new object[] {shipHM, xAP});
			}
		
			c_d = 0.0;
			
			double xAE = 0.0;
			double L = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistributionCoefficientM_SigStM_SigStPAndM_SigWtLC_Executed = true;
			
			jsVarGuardResult = ( xAE_OK( shipHM,  xAP, out xAE) && L_OK( shipHM, out L));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // The branches meet without jumps: at 0.35 both give about 0.778, and at 0.45
				    // and 0.55 both give 1. The curve is symmetric about 0.5. For example, xAE/L =
				    // 0.2 gives 6.349 × 0.04 ≈ 0.254.
				    if (xAE / L < 0.35) { c_d = 6.349206349206349 * Math.Pow(xAE / L, 2); } // 20 / 3.15
				    else if (xAE / L < 0.45) { c_d = 2.2222222222222223 * (xAE / L); } // 20 / 9
				    else if (xAE / L < 0.55) { c_d = 1.0; }
				    else if (xAE / L < 0.65) { c_d = 2.2222222222222223 * (1 - (xAE / L)); } // 20 / 9
				    else { c_d = 6.349206349206349 * Math.Pow((1 - (xAE / L)), 2); } // 20 / 3.15 
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "c_d"}, new object[]{c_d});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool l_c_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double l_c )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM"},new object[] {shipHM});
			}
		
			l_c = 0.0;
			
			double L = 0.0;
			double xA = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_L_C_OKCharacteristicalTorsionLenght_Executed = true;
			
			jsVarGuardResult = ( L_OK( shipHM, out L) && xA_OK(shipHM, out xA ));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // With xA between 0.15L and 0.25L, l_c lies between 0.3195L and 0.3905L. For
				    // example, L = 200 and xA = 35 give 0.71 × 0.525 × 200 = 74.55.
				    l_c = 0.71 * (0.7 - xA / L) * L;
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "l_c"}, new object[]{l_c});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool c_d_tau_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double I_T_n50, double I_omega_n50, double xAP, out double c_d )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM", "I_T_n50", "I_omega_n50", "xAP"},new object[] {shipHM, I_T_n50, I_omega_n50, xAP});
			}
		
			c_d = 0.0;
			
			double xAE = 0.0;
			double xA = 0.0;
			double L = 0.0;
			double c_d_n = 0.0;
			double c_d_l_c = 0.0;
			double l_c = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_Tau_OKDistributionCoefficientM_TauStAndM_TauWtLC_Executed = true;
			
			// The guards short-circuit left to right. If one fails, the outputs of the later ones
			// stay 0 and c_d stays 0.
			jsVarGuardResult = ( xAE_OK(shipHM, xAP, out xAE) && xA_OK(shipHM, out xA) && L_OK(shipHM, out L) && l_c_OK(shipHM, out l_c) && c_XA_OK(shipHM, I_T_n50, I_omega_n50, out c_d_n) && c_XA_lc_OK(shipHM, I_T_n50, I_omega_n50, out c_d_l_c));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // xA is held within 0.15L..0.25L and l_c = 0.71(0.7L − xA), so xA + l_c lies
				    // between about 0.54L and 0.57L. The branch between 0.5L and xA + l_c is
				    // therefore never empty. Aft of xA the value rises linearly from 0 to c_d_n.
				    // At 0.5L it steps from c_d_n to c_d_l_c. Beyond xA + l_c it falls linearly to
				    // 0 at xAE = L.
				    if (xAE / L < xA / L) { c_d = xAE / xA * c_d_n; }
				    else if (xAE / L < 0.5) { c_d = c_d_n; }
				    else if (xAE / L < (xA + l_c) / L) { c_d = c_d_l_c; }
				    else { c_d = (1 - (xAE - xA - l_c) / (L - xA - l_c)) * c_d_l_c; }
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "c_d"}, new object[]{c_d});
			}
			return jsVarGuardResult;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool lambda_warp_OK(double I_T_n50, double I_omega_n50, out double lambda )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"I_T_n50", "I_omega_n50"},new object[] {I_T_n50, I_omega_n50});
			}
		
			lambda = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Lambda_Warp_OKWarpingFactor_Executed = true;
			
			jsVarGuardResult = ( 
			    	true);
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // A negative ratio gives NaN from Math.Sqrt, and I_omega_n50 = 0 gives
				    // infinity. Neither throws.
				    lambda = Math.Sqrt(I_T_n50 / (2.6 * I_omega_n50));
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "lambda"}, new object[]{lambda});
			}
			return jsVarGuardResult;
		}
#endif
		
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
		public bool c_XA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double I_T_n50, double I_omega_n50, out double c_XA )
		{
			
			bool jsVarGuardResult = false;
		
			bool jsVarExhaustiveEval = false;
			if (rts!=null)
			{
				jsVarExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool jsVarInstrumentation=(rts!=null && rts.ServiceLevel==RuntimeServiceLevel.Instrumentation);
			if (jsVarInstrumentation)
			{
			    rts.EnterPredicate(MethodInfo.GetCurrentMethod(),new string[] {"shipHM", "I_T_n50", "I_omega_n50"},new object[] {shipHM, I_T_n50, I_omega_n50});
			}
		
			c_XA = 0.0;
			
			double l_c = 0.0;
			double lambda = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_OKCoefficient_Executed = true;
			
			jsVarGuardResult = ( l_c_OK( shipHM, out l_c) && lambda_warp_OK( I_T_n50, I_omega_n50, out lambda ));
			if (jsVarGuardResult)
			{
				if (jsVarInstrumentation)
				{
				    _TrueLog();
				}
				try {
					
				    // 9.869604401089358 is π². c_XA is 1 when λ·l_c = 0 and 0 when λ·l_c = π, and
				    // it tends to −1 as λ·l_c grows. A NaN lambda gives a NaN result.
				    c_XA = (9.869604401089358 - Math.Pow(lambda * l_c, 2)) / (9.869604401089358 + Math.Pow(lambda * l_c, 2));
				    
				} catch(Exception _te){ 
				  _TrueActionExceptionLog(_te);
				 } 
			}
			else if (!jsVarGuardResult)
			{
				if (jsVarInstrumentation) {
				    _FalseLog();
				}
				
				jsVarGuardResult = false;
			}
			
			if (jsVarInstrumentation)
			{
			    rts.ExitPredicate(new string[] { "c_XA"}, new object[]{c_XA});
			}
			return jsVarGuardResult;
		}
#endif
		
		
	}
}
