using System;


using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Services;
using GALDALOR.BRIX.Rules.SupportObjects;

using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class AllRuleBases
	{
			/// <summary>
			/// Coefficient k_z from the ratio b_1/b. Each band is set so the value meets its
			/// neighbour: at 0.6 the second band gives 1.15 - 0.15 = 1.0, and at 1.0 both the
			/// second and third bands give 0.9.
			/// </summary>
			private  bool k_z_wl_OK(System.Double b,  System.Double b_1,  out System.Double k_z)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			// Entry and exit tracing only runs when the runtime service exists and is at Debugging
			// level. With no service, the method computes silently.
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"b","b_1"}, new object[]{b,b_1});
			}
			
			k_z = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_Z_Wl_OKCoefficientStiffenerWheelLoading_Executed = true;


			// The condition is always true, so this predicate never returns false. k_z keeps 0.0
			// only if the action throws.
			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (b_1/b<=0.6)
					{
												k_z = 1.0;
									}
					else					if (b_1/b<=1.0)
					{
												k_z = 1.15-0.25*b_1/b;
									}
					else					if (b_1/b<3.4)
					{
												// At the top of this band (ratio 3.4) this gives
												// (1.15 - 0.85) * 3.4 = 1.02. Beyond that the value
												// drops back to 1.0.
												k_z = (1.15-0.25*b_1/b)*b_1/b;
									}
					else					{
												k_z = 1.0;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"k_z"}, new object[]{k_z});
        }
		return c_result;
		}
			/// <summary>
			/// Returns d as the smaller of a_1 and l * 1000. The factor puts l on the same scale as
			/// a_1 before comparing.
			/// </summary>
			private  bool d_wl_OK(System.Double l,  System.Double a_1,  out System.Double d)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"l","a_1"}, new object[]{l,a_1});
			}
			
			d = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_D_Wl_OKCoefficientStiffenerWheelLoading_Executed = true;


			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (a_1<=l*1000.0)
					{
												d = a_1;
									}
					else					{
												d = l*1000.0;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"d"}, new object[]{d});
        }
		return c_result;
		}
			/// <summary>
			/// Bending moment factor m against the ratio a_1 / (1000 l). Closed formulas apply up
			/// to 1.0 and from 1.2 to 2.5. The gaps 1.0 to 1.2 and 2.5 to 3.5 are bridged linearly,
			/// and 12 is used from 3.5 up.
			/// </summary>
			private  bool m_st_wl_OK(System.Double r,  System.Double l,  System.Double a_1,  out System.Double m)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"r","l","a_1"}, new object[]{r,l,a_1});
			}
			
			m = 0.0;
			System.Double x_temp = 0.0;
			System.Double y_temp = 0.0;
			System.Double x1 = 0.0;
			System.Double y1 = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_M_St_Wl_OKBendingMomentFactorStiffenerWheelLoading_Executed = true;
			try
			{
				// Value of the first formula at ratio 1.0: 1 - 4.7 + 6.5 = 2.8. Using it here
				// keeps the interpolation continuous with that band.
				x_temp = r/2.8;
				// The 87/(x²(x² - 6.3x + 10.9)) formula evaluated at x = 1.2, where 6.3 * 1.2 =
				// 7.56. This is the right-hand end of the first interpolation gap.
				y_temp = 87.0/(Math.Pow(1.2,2.0)*(Math.Pow(1.2,2.0)-7.56+10.9));
				// The same formula at x = 2.5, where 6.3 * 2.5 = 15.75. This is the left-hand end
				// of the second gap, which runs up to y1 = 12 at 3.5.
				x1 = 87.0/(Math.Pow(2.5,2.0)*(Math.Pow(2.5,2.0)-15.75+10.9));
				y1 = 12.0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (a_1/(1000.0*l)<=1.0)
					{
												m = r/(Math.Pow(a_1/(1000.0*l),2.0)-4.7*a_1/(1000.0*l)+6.5);
									}
					else					if (a_1/(1000.0*l)<1.2)
					{
												InterpolateValue_OK(1.0,1.2,x_temp,y_temp,a_1/(1000.0*l),out m);
									}
					else					if (a_1/(1000.0*l)<=2.5)
					{
												m = 87.0/(Math.Pow(a_1/(1000.0*l),2.0)*(Math.Pow(a_1/(1000.0*l),2.0)-6.3*a_1/(1000.0*l)+10.9));
									}
					else					if (a_1/(1000.0*l)<3.5)
					{
												InterpolateValue_OK(2.5,3.5,x1,y1,a_1/(1000.0*l),out m);
									}
					else					{
												m = y1;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"m"}, new object[]{m});
        }
		return c_result;
		}
		/// <summary>
		/// Minimum net section modulus under wheel loading. It combines k_z, c, d and m from the
		/// helper predicates with the load P and the allowable stress C_s * R_eH.
		/// </summary>
		public  bool Z_min_net_wl_OK(System.Double a_1,  System.Double b_1,  System.Double b,  System.Double l,  System.Double l_bdg,  System.Double P,  System.Double C_s,  System.Double R_eH,  System.Double r,  out System.Double Z)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"a_1","b_1","b","l","l_bdg","P","C_s","R_eH","r"}, new object[]{a_1,b_1,b,l,l_bdg,P,C_s,R_eH,r});
			}
			
			Z = 0.0;
			System.Double k_z = 0.0;
			System.Double c = 0.0;
			System.Double d = 0.0;
			System.Double m = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_Z_Min_Net_Wl_OKMinimumNetSectionModulusWheelLoading_Executed = true;


			// The && chain stops at the first helper that returns false. Any factor not yet
			// computed then stays 0.0, and Z is not evaluated.
			c_result = k_z_wl_OK(b,b_1,out k_z)
&&c_wl_OK(b,b_1,out c)
&&d_wl_OK(l,a_1,out d)
&&m_st_wl_OK(r,l,a_1,out m)
;
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					Z = P*k_z*c*d*l_bdg/(m*C_s*R_eH*1000.0);
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"Z"}, new object[]{Z});
        }
		return c_result;
		}
		/// <summary>
		/// Shear distribution factor against a_1 / (1000 l). Both branches give 0.5 at ratio 1.0.
		/// </summary>
		public  bool f_shr_wl_OK(System.Double a_1,  System.Double l,  out System.Double f_shr)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"a_1","l"}, new object[]{a_1,l});
			}
			
			f_shr = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_F_Shr_Wl_OKShearForceDistributionFactorWheelLoading_Executed = true;


			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (a_1<=1000.0*l)
					{
												f_shr = 1.0-0.5*a_1/(1000.0*l);
									}
					else					{
												f_shr = 0.5-0.25*(a_1/(1000.0*l)-1.0);
												// The second branch falls by 0.25 per unit of ratio
												// and reaches its floor of 0.25 at ratio 2.0. Larger
												// ratios are held at 0.25.
												f_shr = Math.Max(f_shr,0.25);
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"f_shr"}, new object[]{f_shr});
        }
		return c_result;
		}
		/// <summary>
		/// Minimum net web thickness. f_shr is passed in rather than derived here, so the caller
		/// must compute it for the same a_1 and l.
		/// </summary>
		public  bool t_w_min_net_wl_OK(System.Double f_shr,  System.Double P,  System.Double a_1,  System.Double b_1,  System.Double b,  System.Double l,  System.Double d_shr,  System.Double C_t,  System.Double tau_eH,  out System.Double t_w)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"f_shr","P","a_1","b_1","b","l","d_shr","C_t","tau_eH"}, new object[]{f_shr,P,a_1,b_1,b,l,d_shr,C_t,tau_eH});
			}
			
			t_w = 0.0;
			System.Double k_z = 0.0;
			System.Double c = 0.0;
			System.Double d = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_T_W_Min_Net_Wl_OKMinimumNetWebThicknessWheelLoading_Executed = true;


			c_result = k_z_wl_OK(b,b_1,out k_z)
&&c_wl_OK(b,b_1,out c)
&&d_wl_OK(l,a_1,out d)
;
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					t_w = f_shr*P*k_z*c*d/(d_shr*C_t*tau_eH*1000.0);
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"t_w"}, new object[]{t_w});
        }
		return c_result;
		}
		/// <summary>
		/// Tyre pressure P_0. Cargo-handling vehicles get a fixed 1000. Otherwise it is 120 *
		/// sqrt(Q + 3); for example, Q = 1 gives 240.
		/// </summary>
		public  bool P_0_wl_OK(System.Boolean cargoHandlingVehicles,  System.Double Q,  out System.Double P_0)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"cargoHandlingVehicles","Q"}, new object[]{cargoHandlingVehicles,Q});
			}
			
			P_0 = 0.0;
		OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_0_Wl_OKMaximumTyrePressureWheelLoading_Executed = true;


			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (cargoHandlingVehicles)
					{
												P_0 = 1000.0;
									}
					else					{
												P_0 = 120.0*Math.Sqrt(Q+3.0);
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"P_0"}, new object[]{P_0});
        }
		return c_result;
		}
		/// <summary>
		/// Bending moment factors for load models A to F, matched in either case. Any other string,
		/// including null, matches nothing and gives all three factors as 0. The predicate still
		/// returns true in that case.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool f_bdg_PSM_OK(System.String loadModel,  out System.Double f_bdg1,  out System.Double f_bdg2,  out System.Double f_bdg3)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"loadModel"}, new object[]{loadModel});
			}
			
			f_bdg1 = 0.0;
			f_bdg2 = 0.0;
			f_bdg3 = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Bdg_PSM_OKBendingMomentFactor_Executed = true;


			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (loadModel=="A"||loadModel=="a")
					{
												f_bdg1 = 12.0;
												f_bdg2 = 24.0;
												f_bdg3 = 12.0;
									}
					else					if (loadModel=="B"||loadModel=="b")
					{
												f_bdg1 = 0.0;
												f_bdg2 = 14.2;
												f_bdg3 = 8.0;
									}
					else					if (loadModel=="C"||loadModel=="c")
					{
												f_bdg1 = 0.0;
												f_bdg2 = 8.0;
												f_bdg3 = 0.0;
									}
					else					if (loadModel=="D"||loadModel=="d")
					{
												f_bdg1 = 15.0;
												f_bdg2 = 23.3;
												f_bdg3 = 10.0;
									}
					else					if (loadModel=="E"||loadModel=="e")
					{
												f_bdg1 = 0.0;
												f_bdg2 = 16.8;
												f_bdg3 = 7.5;
									}
					else					if (loadModel=="F"||loadModel=="f")
					{
												f_bdg1 = 0.0;
												f_bdg2 = 0.0;
												f_bdg3 = 2.0;
									}
					else					{
												f_bdg1 = 0.0;
												f_bdg2 = 0.0;
												f_bdg3 = 0.0;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"f_bdg1","f_bdg2","f_bdg3"}, new object[]{f_bdg1,f_bdg2,f_bdg3});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Section modulus for a primary supporting member. Only the magnitude of P counts, so a
		/// negative pressure gives the same Z as a positive one.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool Z_SectMod_PSM_OK(System.Double P,  System.Double S,  System.Double l_bdg,  System.Double f_bdg,  System.Double C_s,  System.Double R_eH,  out System.Double Z)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"P","S","l_bdg","f_bdg","C_s","R_eH"}, new object[]{P,S,l_bdg,f_bdg,C_s,R_eH});
			}
			
			Z = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_Z_SectMod_PSM_OKSectionModulus_Executed = true;
			try
			{
				Z = 0.0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			// The divisor terms must exceed the tolerance. If they do not, the predicate returns
			// false and Z stays 0.0.
			c_result = ((f_bdg>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE&&C_s>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE&&R_eH>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					Z = 1000.0*Math.Abs(P)*S*l_bdg*l_bdg/(f_bdg*C_s*R_eH);
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"Z"}, new object[]{Z});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Permissible bending stress coefficient. It is 0.7 for the base strength set and 0.85 for
		/// the BigL and ShortV variants. Any other acceptance set returns false with C_s = 0.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool C_s_PSM_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,  out System.Double C_s)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"AC"}, new object[]{AC});
			}
			
			C_s = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_S_PSM_OKPermissibleStressCoeffisient_Executed = true;
			try
			{
				C_s = 0.0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			c_result = ((AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstruc||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucBigL||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucShortV));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					C_s = 0.7;
					if (AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucBigL||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucShortV)
					{
												C_s = 0.85;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"C_s"}, new object[]{C_s});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Shear area for a primary supporting member. It uses the shear yield R_eH / √3; for
		/// example, R_eH = 235 gives about 135.7.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool A_shr_PSM_OK(System.Double P,  System.Double S,  System.Double l_shr,  System.Double f_shr,  System.Double C_t,  System.Double R_eH,  out System.Double A)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"P","S","l_shr","f_shr","C_t","R_eH"}, new object[]{P,S,l_shr,f_shr,C_t,R_eH});
			}
			
			A = 0.0;
			System.Double tau_eH = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_A_Shr_PSM_OKShearArea_Executed = true;
			try
			{
				A = 0.0;
				tau_eH = R_eH/Math.Sqrt(3.0);
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			// C_t and the derived tau_eH must both exceed the tolerance before the division is
			// done. A non-positive R_eH therefore fails the check here.
			c_result = ((C_t>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE&&tau_eH>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					A = 10.0*f_shr*Math.Abs(P)*S*l_shr/(C_t*tau_eH);
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"A"}, new object[]{A});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Permissible shear coefficient. Its rule is identical to C_s_PSM_OK: 0.7 for the base
		/// set, 0.85 for BigL and ShortV, and false for any other set.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool C_t_PSM_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,  out System.Double C_s)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"AC"}, new object[]{AC});
			}
			
			C_s = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_T_PSM_OKPermissibleShearCoeffisient_Executed = true;
			try
			{
				C_s = 0.0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			c_result = ((AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstruc||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucBigL||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucShortV));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					C_s = 0.7;
					if (AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucBigL||AC==EnumAcceptanceCriteriaSet.StrengthAndAtmObstrucShortV)
					{
												C_s = 0.85;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"C_s"}, new object[]{C_s});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Largest flange area allowed for a given plating, scaled by the ratio of the two yield
		/// stresses. For example, b_eff 0.8, t_p 12 and equal yields give 1000 * 0.8 * 12 = 9600.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool MaximumFlangeArea_PSM(System.Double b_eff,  System.Double t_p,  System.Double R_eH_plate,  System.Double R_eH_flange,  out System.Double maxFlangeArea)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"b_eff","t_p","R_eH_plate","R_eH_flange"}, new object[]{b_eff,t_p,R_eH_plate,R_eH_flange});
			}
			
			maxFlangeArea = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_MaximumFlangeArea_PSM_Executed = true;
			try
			{
				maxFlangeArea = 0.0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			// Only the flange yield is checked, because it is the sole divisor.
			c_result = ((R_eH_flange>GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					maxFlangeArea = 1000.0*b_eff*t_p*R_eH_plate/R_eH_flange;
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"maxFlangeArea"}, new object[]{maxFlangeArea});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// Shear factors at the two ends for load models A to F, matched in either case. For every
		/// listed model f_shr1 + f_shr3 = 1. Unknown strings give 0 and 0.
		/// </summary>
#if RV5_REPEAT // one copy: 013_Scripting/src/AllRuleBases.2.cs
		public  bool f_shr_PSM_OK(System.String loadModel,  out System.Double f_shr1,  out System.Double f_shr3)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"loadModel"}, new object[]{loadModel});
			}
			
			f_shr1 = 0.0;
			f_shr3 = 0.0;
		OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Shr_PSM_OKBendingMomentFactor_Executed = true;


			if (c_result = ((true)))
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (loadModel=="A"||loadModel=="a")
					{
												f_shr1 = 0.5;
												f_shr3 = 0.5;
									}
					else					if (loadModel=="B"||loadModel=="b")
					{
												f_shr1 = 0.38;
												f_shr3 = 0.63;
									}
					else					if (loadModel=="C"||loadModel=="c")
					{
												f_shr1 = 0.5;
												f_shr3 = 0.5;
									}
					else					if (loadModel=="D"||loadModel=="d")
					{
												f_shr1 = 0.3;
												f_shr3 = 0.7;
									}
					else					if (loadModel=="E"||loadModel=="e")
					{
												f_shr1 = 0.2;
												f_shr3 = 0.8;
									}
					else					if (loadModel=="F"||loadModel=="f")
					{
												f_shr1 = 0.0;
												f_shr3 = 1.0;
									}
					else					{
												f_shr1 = 0.0;
												f_shr3 = 0.0;
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"f_shr1","f_shr3"}, new object[]{f_shr1,f_shr3});
        }
		return c_result;
		}
#endif
		/// <summary>
		/// The second check runs when the first fails or when exhaustive evaluation is on. Its
		/// result is ORed in with the non-short-circuit |, so one passing check is enough. oNumErr
		/// ends up holding whichever sub-check wrote it last.
		/// </summary>
		public  bool OBBEBEX_Check_Parameter(System.String iValueName,  System.Double iValue,  System.Double iLowValue,  System.Double iHighValue,  out System.Int32 oNumErr,  GALDALOR.Common.MessageLog uMessageLog)
		{
			bool c_result = false;
			bool intermediateTruthValue = (rts != null) ? rts.ExhaustiveEvaluation : false;

			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			c_result = OBBEBEX_Check_Parameter_Sub1(iValueName,iValue,iLowValue,iHighValue,out oNumErr,uMessageLog);
			if (!c_result||intermediateTruthValue)
			{
				c_result = OBBEBEX_Check_Parameter_Sub2(iValueName,iValue,iLowValue,iHighValue,out oNumErr,uMessageLog)|c_result;
			}
			
			return c_result;
		}
		/// <summary>
		/// Sets oCWL to the 1e99 sentinel and logs the rule reference. No coefficient is computed
		/// here.
		/// </summary>
		public  bool OBBEBEX_Pt5_Ch2_Secx_y_a_a(System.Int32 iMode,  System.Double iL,  System.Double iB,  System.Double iAw,  out System.Double oCWL,  out System.Int32 oNumErr,  GALDALOR.Common.MessageLog uMessageLog)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iAw","uMessageLog"}, new object[]{iMode,iL,iB,iAw,uMessageLog});
			}
			
			oCWL = 0.0;
			oNumErr = 0;
			System.Int32 oNumErr_tmp = 0;
		OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = true;
			try
			{
				oNumErr = 0;
				oCWL = 9.9999999999999993E+98;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			c_result = ((oNumErr<=0));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					// Information lines are only added in mode 1, and only when a log is supplied.
					if (iMode==((int) 1)&&uMessageLog!=(System.Object)null)
					{
												uMessageLog.AddInformation("RULE","Pt.5 Ch.2 Sec.x [y.a.a]",(System.Exception)null);
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				try
				{
					oNumErr = oNumErr+oNumErr_tmp;
				}
				catch(Exception exc)
				{
					_FalseActionExceptionLog(exc);
					
				}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"oCWL","oNumErr"}, new object[]{oCWL,oNumErr});
        }
		return c_result;
		}
		public  bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(System.Int32 iMode,  System.Double iL,  System.Double iB,  System.Double iAw,  out System.Double oCWL,  out System.Int32 oNumErr,  GALDALOR.Common.MessageLog uMessageLog)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iAw","uMessageLog"}, new object[]{iMode,iL,iB,iAw,uMessageLog});
			}
			
			oCWL = 0.0;
			oNumErr = 0;
			System.Int32 oNumErr_tmp = 0;
			System.Int32 oNumErr_tmp0 = 0;
		// oCWL starts at the 1e99 sentinel and keeps it whenever any range check reports an error.
		OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = true;
			try
			{
				oNumErr = 0;
				oCWL = 9.9999999999999993E+98;
				// Each check adds its own error count, so oNumErr is the total over Aw, L and B.
				// Aw has no practical upper limit; L and B are capped at 1000.
				OBBEBEX_Check_Parameter("Aw",iAw,0.001,9.9999999999999993E+98,out oNumErr_tmp0,uMessageLog);
				oNumErr = oNumErr+oNumErr_tmp0;
				OBBEBEX_Check_Parameter("L",iL,0.001,1000.0,out oNumErr_tmp0,uMessageLog);
				oNumErr = oNumErr+oNumErr_tmp0;
				OBBEBEX_Check_Parameter("B",iB,0.001,1000.0,out oNumErr_tmp0,uMessageLog);
				oNumErr = oNumErr+oNumErr_tmp0;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			c_result = ((oNumErr<=0));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					// Waterplane area coefficient. For example, Aw 1600 with L 100 and B 20 gives
					// 0.8.
					oCWL = iAw/(iL*iB);
					if (iMode==((int) 1)&&uMessageLog!=(System.Object)null)
					{
												uMessageLog.AddInformation("RULE","Pt.5 Ch.2 Sec.3 [2.2.2];CWL",(System.Exception)null);
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				try
				{
					oNumErr = oNumErr+oNumErr_tmp;
				}
				catch(Exception exc)
				{
					_FalseActionExceptionLog(exc);
					
				}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"oCWL","oNumErr"}, new object[]{oCWL,oNumErr});
        }
		return c_result;
		}
		/// <summary>
		/// Reference length and correction C from the waterplane coefficient. Bending uses 315 as
		/// the base factor and other cases use 330.
		/// </summary>
		public  bool OBBEBEX_Pt5_Ch2_Sec3_2_2_2(System.Int32 iMode,  System.Double iL,  System.Double iB,  System.Double iAw,  System.Boolean iBending,  out System.Double oLref,  out System.Double oC,  out System.Int32 oNumErr,  GALDALOR.Common.MessageLog uMessageLog)
		{
			bool c_result = false;
			bool intermediateTruthValue;

			if (rts != null)
			{
				intermediateTruthValue = rts.ExhaustiveEvaluation;
			}
			bool verboseTracing = (rts != null) ? (rts.ServiceLevel == RuntimeServiceLevel.Debugging) : false;
			if (verboseTracing)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"iMode","iL","iB","iAw","iBending","uMessageLog"}, new object[]{iMode,iL,iB,iAw,iBending,uMessageLog});
			}
			
			oLref = 0.0;
			oC = 0.0;
			oNumErr = 0;
			System.Int32 oNumErr_tmp = 0;
			System.Double tmpLref = 0.0;
			System.Double tmpCWL = 0.0;
			System.Double Aw_B_L = 0.0;
		OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = true;
			try
			{
				oNumErr = 0;
				oC = 9.9999999999999993E+98;
				oLref = 9.9999999999999993E+98;
			}
			catch(Exception exc)
			{
				_PreActionExceptionLog(exc);
				
			}
			// If the CWL step fails, its error count is carried into oNumErr in the false branch.
			// oC and oLref are then left at the 1e99 sentinel.
			c_result = ((oNumErr<=0&&OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL(iMode,iL,iB,iAw,out tmpCWL,out oNumErr_tmp,uMessageLog)));
			if (c_result)
			{
			if (verboseTracing)
			{
				_TrueLog();
			}
				try
				{
					if (iBending)
					{
												// For example, CWL 0.8 gives 0.8^-1.3 ≈ 1.337, so
												// Lref ≈ 421.
												tmpLref = 315.0*Math.Pow(tmpCWL,-1.3);
									}
					else					{
												tmpLref = 330.0*Math.Pow(tmpCWL,-1.3);
									}
					// Both branches give C = 1 when L equals Lref. Away from that point C falls
					// with a different exponent on each side. For example, L = 100 against Lref
					// 421 gives 1 - sqrt(0.2375) ≈ 0.513, then 0.513^2.2 ≈ 0.230, so C ≈ 0.655.
					if (iL<=tmpLref)
					{
												Aw_B_L = 1.0-Math.Sqrt(iL/tmpLref);
												oC = 1.0-1.5*Math.Pow(Aw_B_L,2.2);
									}
					else					{
												Aw_B_L = Math.Sqrt(iL/tmpLref)-1.0;
												oC = 1.0-0.45*Math.Pow(Aw_B_L,1.7);
									}
					oLref = tmpLref;
					if (iMode==((int) 1)&&uMessageLog!=(System.Object)null)
					{
												uMessageLog.AddInformation("RULE","Pt.5 Ch.2 Sec.3 [2.2.2];C;Lref",(System.Exception)null);
									}
				}
				catch(Exception exc)
				{
					_TrueActionExceptionLog(exc);
					
				}
			}
			else if (!c_result)
			{
			if (verboseTracing)
			{
				_FalseLog();
			}
				try
				{
					oNumErr = oNumErr+oNumErr_tmp;
				}
				catch(Exception exc)
				{
					_FalseActionExceptionLog(exc);
					
				}
				c_result = false;
			}
		if (verboseTracing)
        {
            rts.ExitPredicate(new string[]{"oLref","oC","oNumErr"}, new object[]{oLref,oC,oNumErr});
        }
		return c_result;
		}
	}
}
