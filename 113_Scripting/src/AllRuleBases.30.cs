/*
 * Computes a set of tank sloshing coefficients and dry bulk cargo heights, pressures and forces,
 * each as one predicate that returns a success flag and hands its value back through an out
 * parameter. Every predicate follows the same steps. When the runtime service `rts` is at the
 * Logging level, it logs entry with paired names and values. It raises a class-level "_Executed"
 * flag, collects its inputs, and where needed chains other predicates with `&&`, so the first one
 * that fails skips the rest. It evaluates its formula only on success and logs exit with the
 * output. `h11_pfch_OK` and `h22_pfch_OK` reuse `B2_pfch_OK`, and the static bulk pressure and
 * force both reuse `K_C_f_OK`.
 */
using System;
using System.Linq;
using System.Windows;
using System.Reflection;
using static System.Console;
using static System.Math;
using Allegro;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Gives the ratio of its two inputs, with no precondition, so it always returns true; for
		/// example 4.0 and 20.0 give 0.2.
		/// </summary>
		public bool alpha_wf_OK(Double A_O_wf_h, Double A_tk_t_h, out Double alpha_wf)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			// Entry and exit logging both hang on this one flag, so the `EnterPredicate` and
			// `ExitPredicate` calls stay paired for each run.
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			// Names and values are matched by position, so both arrays must keep the parameter
			// order.
			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"A_O_wf_h","A_tk_t_h"},new object[]{A_O_wf_h,A_tk_t_h});
				// C# requires the out value to be assigned before return; this zero is what the
				// caller gets if the formula below throws.
				alpha_wf = new Double(); // Dimension: <no dimension>
				#region Function body
				// The flag is raised before any check, so it marks that the predicate ran, not
				// that it succeeded.
				HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// Double division does not throw on a zero divisor; it yields Infinity or NaN,
					// so the catch below will not see that case.
					alpha_wf=(Double)(A_O_wf_h/A_tk_t_h);
				}
				catch(Exception e)
				{
					// An exception here is only logged; `bResult` stays true and the method
					// returns true with `alpha_wf` still zero.
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			// Logs the final output, which may still be the zero default if the formula threw.
			if(bLogging) rts.ExitPredicate(new string[]{"alpha_wf"},new object[]{alpha_wf});
			return bResult;
		}

		/// <summary>
		/// Divides the first count by one more than the second; for example, `n_wf` 3 and `n_WT` 1
		/// give 3 / 2.0 = 1.5.
		/// </summary>
		public bool f_wf_OK(Int32 n_wf, Int32 n_WT, out Double f_wf)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"n_wf","n_WT"},new object[]{n_wf,n_WT});
				f_wf = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// The 1.0 terms make the divisor a double, so the division is done in floating
					// point; integer division would turn 3 / 2 into 1.
					f_wf=(Double)(n_wf/(1.0+n_WT*1.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"f_wf"},new object[]{f_wf});
			return bResult;
		}

		/// <summary>
		/// Scales `b_tk_h` by two correction factors, one built from `n_WL` and `alpha_WL`, the
		/// other from `f_grd` and `alpha_grd`, each divided by its own unweighted form.
		/// </summary>
		public bool b_slh_OK(Boolean tightBhd, Int32 n_WL, Double alpha_WL, Double f_grd, Double alpha_grd, Double b_tk_h, out Double b_slh)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"tightBhd","n_WL","alpha_WL","f_grd","alpha_grd","b_tk_h"},new object[]{tightBhd,n_WL,alpha_WL,f_grd,alpha_grd,b_tk_h});
				b_slh = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// The two branches differ only in the first count: `n_WL` when `tightBhd` is
					// true and `n_WL - 1` otherwise. With `n_WL` 1, `alpha_WL` 0.5, `f_grd` 0.5,
					// `alpha_grd` 0.2 and `b_tk_h` 20, the true branch gives 1.5 * 1.1 * 20 / (2 *
					// 1.5) = 11 and the false branch gives 1.0 * 1.1 * 20 / 3 ≈ 7.33.
					if(tightBhd)
					{
						b_slh=(Double)((1.0+n_WL*alpha_WL)*(1.0+f_grd*alpha_grd)*b_tk_h/((1.0+n_WL)*(1.0+f_grd)));
					}
					else
					{
						b_slh=(Double)((1.0+(n_WL-1.0)*alpha_WL)*(1.0+f_grd*alpha_grd)*b_tk_h/((1.0+n_WL)*(1.0+f_grd)));
					}
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"b_slh"},new object[]{b_slh});
			return bResult;
		}

		/// <summary>
		/// Ratio of `A_OWL` to `A_tk_L_h`; it has no precondition, so it returns true for any pair
		/// of inputs.
		/// </summary>
		public bool alpha_WL_OK(Double A_OWL, Double A_tk_L_h, out Double alpha_WL)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"A_OWL","A_tk_L_h"},new object[]{A_OWL,A_tk_L_h});
				alpha_WL = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					alpha_WL=(Double)(A_OWL/A_tk_L_h);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"alpha_WL"},new object[]{alpha_WL});
			return bResult;
		}

		/// <summary>
		/// Ratio of `A_O_grd_h` to `A_tk_L_h`, computed the same way as `alpha_WL_OK` and sharing
		/// its divisor.
		/// </summary>
		public bool alpha_grd_OK(Double A_O_grd_h, Double A_tk_L_h, out Double alpha_grd)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"A_O_grd_h","A_tk_L_h"},new object[]{A_O_grd_h,A_tk_L_h});
				alpha_grd = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					alpha_grd=(Double)(A_O_grd_h/A_tk_L_h);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"alpha_grd"},new object[]{alpha_grd});
			return bResult;
		}

		/// <summary>
		/// Same form as `f_wf_OK` with the girder and wash bulkhead counts; for example, `n_grd` 2
		/// and `n_WL` 1 give 2 / 2.0 = 1.0.
		/// </summary>
		public bool f_grd_OK(Int32 n_grd, Int32 n_WL, out Double f_grd)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"n_grd","n_WL"},new object[]{n_grd,n_WL});
				f_grd = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					f_grd=(Double)(n_grd/(1.0+n_WL*1.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"f_grd"},new object[]{f_grd});
			return bResult;
		}

		/// <summary>
		/// Builds `h1` from four terms: the mass term `M_h / (rho * bH_mean * L_h)`, minus the
		/// hopper term, minus the repose-slope term, plus the stool volume term `V_lsa / (bH_mean *
		/// L_h)`.
		/// </summary>
		private bool h1_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double h1)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
				h1 = new Double(); // Dimension: <no dimension>
				Double M_h=new Double();
				Double bH_mean=new Double();
				Double beta_f=new Double();
				Double betaf_rad=new Double();
				Double B_ib=new Double();
				Double V_lsa=new Double();
				Double L_h=new Double();
				Double rho=new Double();
				Double h_HPL=new Double();
				Double h1_1=new Double();
				Double h1_2=new Double();
				Double h1_3=new Double();
				Double h1_xv=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed=true;

				// Reading the density can throw if `compLoad` is null; that is logged and `rho`
				// stays zero, which makes the first term Infinity rather than an exception.
				try
				{
					rho = compLoad.Density;
				}
				catch (Exception e)
				{
					_PreActionExceptionLog(e);
				}
				
				#endregion

				// The chain stops at the first failing predicate, and every later local keeps its
				// zero start value; the formula runs only if all eight succeed. `compData.Length`
				// is multiplied by 1000.0 before it is passed to `Lh_OK`.
				bResult = M_OK(shipHM, compData, compLoad, rlsdef,HSRDesignLoads,out M_h) && Bib_OK(csDimensions.InnerBottomBreadth,out B_ib) && Bh_OK(csDimensions.bHoldMean,out bH_mean) && VTS_OK(compData.LowerStoolVolume,out V_lsa) && Lh_OK(compData.Length*1000.0,out L_h) && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper,out h_HPL) && AngleOfRepose_OK(compLoad,out beta_f) && DegreesToRadians_OK(HSRCommon, beta_f,out betaf_rad);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					h1_1=(Double)(M_h/(rho*bH_mean*L_h));
					// Scales `h_HPL` by the mean of `bH_mean` and `B_ib` over `bH_mean`; for
					// example, `bH_mean` 10, `B_ib` 6 and `h_HPL` 2 give 16 / 20 * 2 = 1.6.
					h1_2=(Double)((bH_mean+B_ib)/(2.0*bH_mean)*h_HPL);
					// The repose angle is used in radians, halved before Tan, as converted by
					// `DegreesToRadians_OK` in the chain above.
					h1_3=(Double)(3.0*bH_mean/16.0*Tan(betaf_rad/2.0));
					h1_xv=(Double)(V_lsa/(bH_mean*L_h));
					h1=(Double)(h1_1-h1_2-h1_3+h1_xv);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"h1"},new object[]{h1});
			return bResult;
		}

		/// <summary>
		/// Returns false unless `IsNotCargoHoldLoadedToUpperDeck_OK` accepts the load type.
		/// Otherwise `h2` is a quarter of `bH_mean` times the tangent of half the repose angle; for
		/// example, `bH_mean` 20 and 30° give 5 * tan(15°) ≈ 1.34.
		/// </summary>
		private bool h2_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, HSRDesignLoadsType HSRDesignLoads, out Double h2)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compLoad","csDimensions","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compLoad,csDimensions,HSRDesignLoads});
				h2 = new Double(); // Dimension: <no dimension>
				Double bH_mean=new Double();
				Double beta_f=new Double();
				Double betaf_rad=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed=true;

				
				#endregion

				bResult = IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType)&& Bh_OK(csDimensions.bHoldMean,out bH_mean) && AngleOfRepose_OK(compLoad,out beta_f) && DegreesToRadians_OK(HSRCommon, beta_f,out betaf_rad);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					h2=(Double)(bH_mean/4.0*Tan(betaf_rad/2.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"h2"},new object[]{h2});
			return bResult;
		}

		/// <summary>
		/// Runs the same eight-predicate chain as `h1_pfch_OK` and combines four partial terms into
		/// `B2` as the square root of (a + b + c) / d.
		/// </summary>
		private bool B2_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double B2)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
				B2 = new Double(); // Dimension: <no dimension>
				Double M_h=new Double();
				Double bH_mean=new Double();
				Double B_ib=new Double();
				Double V_lsa=new Double();
				Double L_h=new Double();
				Double beta_f=new Double();
				Double betaf_rad=new Double();
				Double rho=new Double();
				Double h_HPL=new Double();
				Double B2_a=new Double();
				Double B2_b=new Double();
				Double B2_c=new Double();
				Double B2_d=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed=true;

				try
				{
					rho = compLoad.Density;
				}
				catch (Exception e)
				{
					_PreActionExceptionLog(e);
				}
				
				#endregion

				// The order matches `h1_pfch_OK`, so the same first failing predicate ends both
				// methods for the same inputs.
				bResult = M_OK(shipHM, compData,compLoad, rlsdef, HSRDesignLoads, out M_h) && Bib_OK(csDimensions.InnerBottomBreadth, out B_ib) && Bh_OK(csDimensions.bHoldMean, out bH_mean) && VTS_OK(compData.LowerStoolVolume,out V_lsa) && Lh_OK(compData.Length*1000.0,out L_h) && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper,out h_HPL) && AngleOfRepose_OK(compLoad,out beta_f) && DegreesToRadians_OK(HSRCommon, beta_f,out betaf_rad);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// Precedence makes this `(M_h / rho + V_lsa) / L_h`, not a division by the
					// whole product.
					B2_a=(Double)(1.0/L_h*(M_h/rho+V_lsa));
					// `bH_mean - B_ib` is a divisor here and in `B2_d`; equal breadths give
					// Infinity terms, not an exception.
					B2_b=(Double)(0.5*(h_HPL*(B_ib)*(B_ib)/(bH_mean-B_ib)));
					B2_c=(Double)(((bH_mean)*(bH_mean))/16.0*Tan(betaf_rad/2.0));
					B2_d=(Double)(0.5*(h_HPL/(bH_mean-B_ib)+0.5*Tan(betaf_rad/2.0)));
					// Sqrt of a negative ratio returns NaN without throwing, so the catch does not
					// see it and the method still returns true.
					B2=(Double)(Sqrt((B2_a+B2_b+B2_c)/B2_d));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"B2"},new object[]{B2});
			return bResult;
		}

		/// <summary>
		/// Places `B2` linearly between `B_ib` and `bH_mean` and scales `h_HPL` by that fraction;
		/// for example, `B_ib` 6, `bH_mean` 10, `B2` 8 and `h_HPL` 2 give 2 * 2 / 4 = 1.
		/// </summary>
		private bool h11_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double h11)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
				h11 = new Double(); // Dimension: <no dimension>
				Double bH_mean=new Double();
				Double B_ib=new Double();
				Double h_HPL=new Double();
				Double B2=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed=true;

				
				#endregion

				// `B2_pfch_OK` repeats the full chain inside `M_OK`, so the breadth and hopper
				// predicates run twice in one call.
				bResult = Bib_OK(csDimensions.InnerBottomBreadth,out B_ib) && Bh_OK(csDimensions.bHoldMean,out bH_mean) && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper,out h_HPL) && B2_pfch_OK(shipHM,HSRCommon, compData, compLoad, csDimensions, rlsdef,HSRDesignLoads, out B2);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					h11=(Double)(h_HPL*(B2-B_ib)/(bH_mean-B_ib));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"h11"},new object[]{h11});
			return bResult;
		}

		/// <summary>
		/// Multiplies the tangent of half the repose angle by the gap between half of `B2` and a
		/// quarter of `bH_mean`; this is zero when `B2` equals `bH_mean / 2` and negative below it.
		/// </summary>
		private bool h22_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double h22)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
				h22 = new Double(); // Dimension: <no dimension>
				Double bH_mean=new Double();
				Double beta_f=new Double();
				Double betaf_rad=new Double();
				Double B2=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed=true;

				
				#endregion

				bResult = Bh_OK(csDimensions.bHoldMean,out bH_mean) && AngleOfRepose_OK(compLoad,out beta_f) && DegreesToRadians_OK(HSRCommon, beta_f,out betaf_rad) && B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// `B2` is a double, so `B2/2` is floating-point division despite the integer
					// literal.
					h22=(Double)((B2/2 - bH_mean/4.0) * Tan(betaf_rad/2.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"h22"},new object[]{h22});
			return bResult;
		}

		private bool hC_CL_pfch_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double B2, out Double hC_CL)
		{
			bool verbose = (rts is not null) ? rts.ExhaustiveEvaluation : false;
			bool logging = (rts is not null) ? rts.ServiceLevel == RuntimeServiceLevel.Logging : false;

			// Sub1 runs first. Sub2 runs only when Sub1 fails or when exhaustive evaluation is on,
			// and its outputs are used for B2 and hC_CL only when Sub1 failed. The result is
			// true if either one succeeded.
			bool result = hC_CL_pfch_OK_Sub1(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2, out hC_CL);

			if (!result || verbose)
			{
				bool result2 = hC_CL_pfch_OK_Sub2(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out Double B2_2, out Double hC_CL_2);
				// `B2` and `hC_CL` already hold Sub1's outputs, since C# requires a callee to
				// assign every out argument; they are replaced only when Sub1 failed.
				if (!result) { B2 = B2_2; hC_CL = hC_CL_2; }
				result = result2 || result;
			}

			return result;
		}

		/// <summary>
		/// Returns true for any assessment type; `f_dc` is 0.5 for `AssessmentTwo` and 1.0 for
		/// every other value.
		/// </summary>
		public bool f_dc_OK(AssessmentType assessment, out Double f_dc)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"assessment"},new object[]{assessment});
				f_dc = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed=true;

				try
				{
					// The 1.0 set here is the value left in place if the branch below throws.
					f_dc = 1.0;
				}
				catch (Exception e)
				{
					_PreActionExceptionLog(e);
				}
				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					if(assessment == AssessmentType.AssessmentTwo)
					{
						f_dc = 0.5;
					}
					else
					{
						f_dc = 1.0;
					}
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"f_dc"},new object[]{f_dc});
			return bResult;
		}

		/// <summary>
		/// Computes the square of tan(45° − psi/2), converting the angle from degrees to radians
		/// before Tan; for example, psi 30 gives tan(30°)² ≈ 0.333, and psi 0 gives 1.
		/// </summary>
		public bool K_C_f_OK(Double psi, out Double K_C_f)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"psi"},new object[]{psi});
				K_C_f = new Double(); // Dimension: <no dimension>
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed=true;

				
				#endregion

				bResult = true;
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					K_C_f=(Double)(Pow(Tan((45.0-psi/2.0)*PI/180.0),2.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"K_C_f"},new object[]{K_C_f});
			return bResult;
		}

		/// <summary>
		/// Static bulk pressure at height `z`: `rho * g * K_C_f` times the depth below the cargo
		/// surface `h_DB + h_C`, clamped at zero above that surface.
		/// </summary>
		public bool P_bs_trvbhd_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, Double innerBottomHeightAtCL, Double yl, Double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out Double p)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","innerBottomHeightAtCL","yl","zl","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,innerBottomHeightAtCL,yl,zl,rlsdef,HSRDesignLoads});
				p = new Double(); // Dimension: Pa
				Double rho=new Double();
				Double g=new Double();
				Double psi=new Double();
				Double K_C_f=new Double();
				Double h_C=new Double();
				Double h_DB=new Double();
				Double z=new Double();
				Double help_1=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed=true;

				try
				{
					// `p` starts at zero, which is also what a caller gets when the dry-bulk check
					// below fails and the method returns false.
					p=0;
					rho = compLoad.Density;
				}
				catch (Exception e)
				{
					_PreActionExceptionLog(e);
				}
				
				#endregion

				// `IsDryBulkCargo_OK` is checked first, so no cargo height is derived for other
				// load types. `K_C_f_OK` takes the repose angle in degrees, because `psi` comes
				// straight from `AngleOfRepose_OK` without conversion.
				bResult = IsDryBulkCargo_OK(compLoad.LoadType)&& g_OK(HSRCommon,out g) && AngleOfRepose_OK(compLoad,out psi) && K_C_f_OK(psi,out K_C_f) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef,HSRDesignLoads,out h_C) && hDB_OK(innerBottomHeightAtCL,out h_DB) && z_OK(zl,out z);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					help_1=(Double)(h_DB+h_C);
					// For example, `rho` 1.5, `g` 9.81, `K_C_f` 0.333, `h_DB` 2, `h_C` 10 and `z`
					// 5 give 1.5 * 9.81 * 0.333 * 7 ≈ 34.3; with `z` 13 the product is negative
					// and the next line makes it 0.
					p=(Double)(rho*g*K_C_f*(help_1-z));
					p=(Double)(Math.Max(p,0.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"p"},new object[]{p});
			return bResult;
		}

		/// <summary>
		/// Same gate and inputs as `P_bs_trvbhd_OK` without `z_OK`. It integrates the pressure over
		/// the cargo height above `h_LS` and multiplies by the spacing `s_C`, both taken as plain
		/// arguments.
		/// </summary>
		public bool F_bs_trvbhd_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, Double innerBottomHeightAtCL, Double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, Double s_C, Double h_LS, out Double F_bs)
		{
			bool bResult = false;

			if (rts is not null && rts.ExhaustiveEvaluation) { }
			bool bLogging = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Logging;

			if (bLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","innerBottomHeightAtCL","yl","rlsdef","HSRDesignLoads","s_C","h_LS"},new object[]{shipHM,HSRCommon,compData,compLoad,innerBottomHeightAtCL,yl,rlsdef,HSRDesignLoads,s_C,h_LS});
				F_bs = new Double(); // Dimension: N/m
				Double rho=new Double();
				Double g=new Double();
				Double psi=new Double();
				Double K_C_f=new Double();
				Double h_C=new Double();
				Double h_DB=new Double();
				Double help_1=new Double();
				#region Function body
				HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed=true;

				try
				{
					F_bs=0;
					rho = compLoad.Density;
				}
				catch (Exception e)
				{
					_PreActionExceptionLog(e);
				}
				
				#endregion

				// Ending the chain at `hDB_OK` means a failure in any earlier predicate leaves
				// `F_bs` at the zero set above.
				bResult = IsDryBulkCargo_OK(compLoad.LoadType)&& g_OK(HSRCommon,out g) && AngleOfRepose_OK(compLoad,out psi) && K_C_f_OK(psi,out K_C_f) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef,HSRDesignLoads,out h_C) && hDB_OK(innerBottomHeightAtCL,out h_DB);
				
			if(bResult)
			{
				if(bLogging) _TrueLog();			
									
				try
				{
					// For example, `rho` 1.5, `g` 9.81, `s_C` 4, `h_C` 10, `h_LS` 2 and `K_C_f`
					// 0.333 give 1.5 * 9.81 * 4 * 8² / 2 * 0.333 ≈ 627.
					help_1=(Double)(h_DB+h_C);
					// h_DB cancels, leaving the squared cargo height above h_LS, times half of rho
					// g K_C_f, times s_C. Like p, the height is clamped at zero, so the force is
					// zero when h_LS exceeds h_C.
					F_bs=(Double)(rho*g*s_C*Pow(Math.Max(help_1-h_DB-h_LS,0.0),2.0)/2.0*K_C_f);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!bResult) 
			{
				if(bLogging) _FalseLog();

				bResult = false;
			}
				
			if(bLogging) rts.ExitPredicate(new string[]{"F_bs"},new object[]{F_bs});
			return bResult;
		}
	}
}
