namespace Scripting
{
	using System;
	using System.CodeDom.Compiler;
	using RuleInterfaces.MELVENIX_RV5;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.CrossSection;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using System.Reflection;
	using CP = GALDALOR.Nauticus.Hull.CsisModel;
	
	using GALDALOR.BRIX.Rules.Runtime;

	/// <summary>
	///Rule bases for:   AllRuleBases
	/// </summary>
	
	public partial class AllRuleBases
	{
		/// <summary>
		/// Tracing is optional: with rts null no runtime call is made, and only the _Executed flags
		/// record that a rule ran.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
        
		
		/// <summary>
		/// Each flag is set to true on entry to its method, before any input is checked, and
		/// nothing here clears it.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed;
#endif

		/// <summary>
		/// This gives the wave vertical bending moment distribution factor fm at x_dist. It returns
		/// false, with fm = 0, when x_OK fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
		private bool fm_2024_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, AssessmentType assessment, out double fm)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			// EnterPredicate, the true and false logs and ExitPredicate all run only at the
			// HAngInterleaved service level.
			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				// The name array must list the parameters in the same order as the values that
				// follow.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "assessment"}, shipHM, x_dist, assessment);
			}
			
			fm = 0;
			double x = 0;
			double L = 0;
			double L_m = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				// A failure reading L is logged and not rethrown, so L stays 0 and the rule still
				// runs with it.
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = x_OK(shipHM, x_dist, out x);
			
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

				if(assessment == AssessmentType.Prescriptive)
				{
					// The prescriptive curve is 0 at the aft end, rises linearly to 1 at 0.4L,
					// stays flat to 0.65L and falls linearly back to 0 at L; outside 0..L it is 0.
					// Example: L = 200 and x = 40 give 40/80 = 0.5.
					if (x <= 0)
					{
						fm = 0;
					}
					else if (x <= 0.4 * L)
					{
						InterpolateValue_OK(0, 0.4 * L, 0, 1, x, out fm);
					}
					else if (x <= 0.65 * L)
					{
						fm = 1;
					}
					else if (x <= 1 * L)
					{
						InterpolateValue_OK(0.65 * L, 1 * L, 1, 0, x, out fm);
					}
					else
					{
						fm = 0;
					}
				}
				else
				{
					// With L = 0, x/L is infinite or NaN. Every <= test below is then false, and
					// fm falls through to 0.
					L_m = x/L;
					if (shipHM.Loads.CurrentCondition == LoadingTypeEnum.Ballast)
					{
						// Both tables are piecewise linear in x/L and reach 0 at both ends; the
						// peak of 1 is at 0.55 for ballast and at 0.5 otherwise. Breakpoints must
						// stay ascending because the first matching test wins, and each segment
						// must end on the value the next one starts with.
						if (L_m <= 0)
						{
							fm = 0;
						}
						else if (L_m <= 0.15)
						{
							InterpolateValue_OK(0, 0.15, 0, 0.15, L_m, out fm);
						}
						else if (L_m <= 0.2)
						{
							InterpolateValue_OK(0.15, 0.2, 0.15, 0.25, L_m, out fm);
						}
						else if (L_m <= 0.4)
						{
							InterpolateValue_OK(0.2, 0.4, 0.25, 0.83, L_m, out fm);
						}
						else if (L_m <= 0.45)
						{
							InterpolateValue_OK(0.4, 0.45, 0.83, 0.93, L_m, out fm);
						}
						else if (L_m <= 0.5)
						{
							InterpolateValue_OK(0.45, 0.5, 0.93, 0.98, L_m, out fm);
						}
						else if (L_m <= 0.55)
						{
							InterpolateValue_OK(0.5, 0.55, 0.98, 1, L_m, out fm);
						}
						else if (L_m <= 0.6)
						{
							InterpolateValue_OK(0.55, 0.6, 1, 0.93, L_m, out fm);
						}
						else if (L_m <= 0.65)
						{
							InterpolateValue_OK(0.6, 0.65, 0.93, 0.83, L_m, out fm);
						}
						else if (L_m <= 0.7)
						{
							InterpolateValue_OK(0.65, 0.7, 0.83, 0.68, L_m, out fm);
						}
						else if (L_m <= 0.85)
						{
							InterpolateValue_OK(0.7, 0.85, 0.68, 0.17, L_m, out fm);
						}
						else if (L_m <= 0.9)
						{
							InterpolateValue_OK(0.85, 0.9, 0.17, 0.07, L_m, out fm);
						}
						else if (L_m <= 1)
						{
							InterpolateValue_OK(0.9, 1, 0.07, 0, L_m, out fm);
						}
						else
						{
							fm = 0;
						}
					}
					else
					{
						if (L_m <= 0)
						{
							fm = 0;
						}
						else if (L_m <= 0.05)
						{
							InterpolateValue_OK(0, 0.05, 0, 0.05, L_m, out fm);
						}
						else if (L_m <= 0.1)
						{
							InterpolateValue_OK(0.05, 0.1, 0.05, 0.14, L_m, out fm);
						}
						else if (L_m <= 0.3)
						{
							InterpolateValue_OK(0.1, 0.3, 0.14, 0.74, L_m, out fm);
						}
						else if (L_m <= 0.35)
						{
							InterpolateValue_OK(0.3, 0.35, 0.74, 0.86, L_m, out fm);
						}
						else if (L_m <= 0.4)
						{
							InterpolateValue_OK(0.35, 0.4, 0.86, 0.94, L_m, out fm);
						}
						else if (L_m <= 0.45)
						{
							InterpolateValue_OK(0.4, 0.45, 0.94, 0.99, L_m, out fm);
						}
						else if (L_m <= 0.5)
						{
							InterpolateValue_OK(0.45, 0.5, 0.99, 1, L_m, out fm);
						}
						else if (L_m <= 0.55)
						{
							InterpolateValue_OK(0.5, 0.55, 1, 0.95, L_m, out fm);
						}
						else if (L_m <= 0.6)
						{
							InterpolateValue_OK(0.55, 0.6, 0.95, 0.87, L_m, out fm);
						}
						else if (L_m <= 0.65)
						{
							InterpolateValue_OK(0.6, 0.65, 0.87, 0.75, L_m, out fm);
						}
						else if (L_m <= 0.85)
						{
							InterpolateValue_OK(0.65, 0.85, 0.75, 0.15, L_m, out fm);
						}
						else if (L_m <= 0.9)
						{
							InterpolateValue_OK(0.85, 0.9, 0.15, 0.06, L_m, out fm);
						}
						else if (L_m <= 1)
						{
							InterpolateValue_OK(0.9, 1, 0.06, 0, L_m, out fm);
						}
						else
						{
							fm = 0;
						}
					}
				}

	

                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    // Exceptions in the calculation are logged, not rethrown. result stays true,
				    // and fm keeps whatever was assigned before the throw.
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				// The out value is reported on both outcomes; on the false path it is still the 0
				// set at the start.
				rts.ExitPredicate(new string[] {"fm"}, fm);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

		/// <summary>
		/// This gives the minimum still-water hogging moment at x_dist. It is fsw times
		/// (171·Cw·L²·B·(Cb+0.7)/1000 minus the harbour wave hogging moment at midship). It changes
		/// rlsdef.loadScenario and the ship's service code for the wave-moment call, then restores
		/// them.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
		public bool Mswhmin_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswhmin)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}, shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment);
			}
			
			Mswhmin = 0;
			double fsw = 0;
			double Cw = 0;
			double L = 0;
			double B = 0;
			double Cb = 0;
			double Mwvh = 0;
			double x_median = 0;
			short loadScenario = 0;
			CP.RestrictedServiceTypes serviceCode = CP.RestrictedServiceTypes.None;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = fsw_OK (shipHM, x_dist, out fsw)
                  && Cw_2024_OK (shipHM, HSRCommon, out Cw)
                  && B_OK(shipHM, out B)
                  && Cb_OK(shipHM, out Cb);

			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

				loadScenario = rlsdef.loadScenario;
				// The caller's scenario and service code are saved before the override so they can
				// be put back after the wave moment is taken.
				serviceCode = shipHM.ApplicableRules.ServiceCode;

                x_median = (L/2);
				// The wave moment subtracted below is always the harbour-scenario value with no
				// service restriction, whatever the caller's scenario. rlsdef and the ship model
				// are shared objects, so everything Mwvh_OK calls sees these values.
				rlsdef.loadScenario = (short)RLoadScenarioEnum.Harbour;
				shipHM.ApplicableRules.ServiceCode = CP.RestrictedServiceTypes.None;

				// This is evaluated at midship (L/2), not at x_dist; only fsw depends on the
				// position.
				Mwvh_OK(shipHM, HSRCommon, x_median, rlsdef, HSRDesignLoads, assessment, out Mwvh);
				// Example: fsw = 1, Cw = 10, L = 200, B = 32 and Cb = 0.8 give
				// 171·10·200²·32·1.5/1000 = 3,283,200, from which Mwvh is subtracted.
				Mswhmin = fsw * (171 * Cw * Math.Pow(L,2) * B * (Cb+0.7) / 1000 - Mwvh);

				// Restoring here lets callers such as Mswp_OK see rlsdef unchanged, so both
				// restores must stay after the Mwvh_OK call.
				rlsdef.loadScenario = loadScenario;
				shipHM.ApplicableRules.ServiceCode = serviceCode;
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Mswhmin"}, Mswhmin);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

		/// <summary>
		/// This is the sagging counterpart of Mswhmin_OK, with the same temporary change to rlsdef
		/// and the service code.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.24.cs
		public bool Mswsmin_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswsmin)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}, shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment);
			}
			
			Mswsmin = 0;
			double fsw = 0;
			double Cw = 0;
			double L = 0;
			double B = 0;
			double Cb = 0;
			double Mwvs = 0;
			double x_median = 0;
			short loadScenario = 0;
			CP.RestrictedServiceTypes serviceCode = CP.RestrictedServiceTypes.None;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = fsw_OK (shipHM, x_dist, out fsw)
                  && Cw_2024_OK (shipHM, HSRCommon, out Cw)
                  && B_OK(shipHM, out B)
                  && Cb_OK(shipHM, out Cb);

			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

				loadScenario = rlsdef.loadScenario;
				serviceCode = shipHM.ApplicableRules.ServiceCode;

                x_median = (L/2);
				rlsdef.loadScenario = (short)RLoadScenarioEnum.Harbour;
				shipHM.ApplicableRules.ServiceCode = CP.RestrictedServiceTypes.None;

				Mwvs_OK(shipHM, HSRCommon, x_median, rlsdef, HSRDesignLoads, assessment, out Mwvs);

				// The minus sign and the 0.85 factor apply to the whole bracket, and Mwvs is
				// added, not subtracted. Example: with a bracket term of 3,283,200, Mwvs =
				// −1,000,000 and fsw = 1, the result is −0.85·2,283,200 = −1,940,720.
				Mswsmin = -0.85 * fsw * (171 * Cw * Math.Pow(L,2) * B * (Cb+0.7) / 1000 + Mwvs);

				rlsdef.loadScenario = loadScenario;
				shipHM.ApplicableRules.ServiceCode = serviceCode;
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Mswsmin"}, Mswsmin);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif
	
		/// <summary>
		/// Harbour still-water bending moment: the hogging or sagging minimum plus 0.6 times the
		/// wave moment divided by fp. Mswhmin_OK and Mswsmin_OK restore rlsdef before returning, so
		/// the wave-moment call after each one sees the caller's scenario.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		public bool Mswp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswp)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}, shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment);
			}
			
			Mswp = 0;
			double Mswhmin = 0;
			double Mwvh = 0;
			double fp = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = true;
			//@ <------------@LOG

			result = (IsHoggingCondition_OK (rlsdef)
                  && Mswhmin_OK (shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswhmin)
                  && Mwvh_OK (shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvh))
                 || (IsSaggingCondition_OK (rlsdef)
                  && Mswsmin_OK (shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswhmin)
                  && Mwvs_OK (shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out Mwvh));

			// In the sagging branch of the condition above, Mswsmin and Mwvs are written into
			// Mswhmin and Mwvh, so below these names hold sagging values. Because || follows the
			// && groups, the sagging group is also tried when the hogging test passes but one of
			// its calls fails.
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

				fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.hsr_Mwph, out fp);
				// A zero fp gives an infinite or NaN moment rather than an exception, since this
				// is double arithmetic. Example: fp = 0.8 and Mwvh = 1,000 give 1,250, so Mswp =
				// Mswhmin + 750.
				Mwvh = (1/fp) * Mwvh;
				Mswp = Mswhmin + 0.6 * Mwvh;
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Mswp"}, Mswp);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool fqpos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqpos)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment"}, shipHM, x_dist, rlsdef, assessment);
			}
			
			fqpos = 0;
			double x = 0;
			double L = 0;
			double fnlvh = 0;
			double fnlvs = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = x_OK(shipHM, x_dist, out x) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs);
			
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog
				if (x <= 0)
				{
					fqpos = 0;
				}
				else if (x <= 0.2 * L)
				{
					// The positive factor ramps to 0.92·fnlvh over the aft 0.2L and holds to 0.3L.
					// It then blends to 0.7·fnlvs at 0.4L, holds to 0.6L, rises to fnlvs at 0.7L,
					// holds to 0.85L and ramps to 0 at L. Example: L = 200, x = 20 and fnlvh = 1
					// give 0.46.
					InterpolateValue_OK(0, 0.2 * L, 0, 0.92 * fnlvh, x, out fqpos);
				}
				else if (x <= 0.3 * L)
				{
					fqpos = 0.92 * fnlvh;
				}
				else if (x <= 0.4 * L)
				{
					InterpolateValue_OK(0.3 * L, 0.4 * L, 0.92 * fnlvh, 0.7 * fnlvs, x, out fqpos);
				}
				else if (x <= 0.6 * L)
				{
					fqpos = 0.7 * fnlvs;
				}
				else if (x <= 0.7 * L)
				{
					InterpolateValue_OK(0.6 * L, 0.7 * L, 0.7 * fnlvs, 1.0 * fnlvs, x, out fqpos);
				}
				else if (x <= 0.85 * L)
				{
					fqpos = fnlvs;
				}
				else if (x <= L)
				{
					InterpolateValue_OK(0.85 * L, 1.0 * L, 1.0 * fnlvs, 0, x, out fqpos);
				}
				else
				{
					fqpos = 0;
				}

    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"fqpos"}, fqpos);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool fqneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double fqneg)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "assessment"}, shipHM, x_dist, rlsdef, assessment);
			}
			
			fqneg = 0;
			double x = 0;
			double L = 0;
			double fnlvh = 0;
			double fnlvs = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = x_OK(shipHM, x_dist, out x) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs);
			
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog
				if (x <= 0)
				{
					fqneg = 0;
				}
				else if (x <= 0.2 * L)
				{
					// These are the same breakpoints as in fqpos_OK but with fnlvs aft and fnlvh
					// forward. Between 0.3L and 0.4L both ends use fnlvs.
					InterpolateValue_OK(0, 0.2 * L, 0, 0.92 * fnlvs, x, out fqneg);
				}
				else if (x <= 0.3 * L)
				{
					fqneg = 0.92 * fnlvs;
				}
				else if (x <= 0.4 * L)
				{
					InterpolateValue_OK(0.3 * L, 0.4 * L, 0.92 * fnlvs, 0.7 * fnlvs, x, out fqneg);
				}
				else if (x <= 0.6 * L)
				{
					fqneg = 0.7 * fnlvs;
				}
				else if (x <= 0.7 * L)
				{
					InterpolateValue_OK(0.6 * L, 0.7 * L, 0.7 * fnlvs, 1.0 * fnlvh, x, out fqneg);
				}
				else if (x <= 0.85 * L)
				{
					fqneg = fnlvh;
				}
				else if (x <= L)
				{
					InterpolateValue_OK(0.85 * L, 1.0 * L, 1.0 * fnlvh, 0, x, out fqneg);
				}
				else
				{
					fqneg = 0;
				}

    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"fqneg"}, fqneg);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

		/// <summary>
		/// This gives the positive vertical wave shear force at dist_AP. The sources, in priority
		/// order, are a user curve (prescriptive only, scaled by fp/fr), then direct calculated
		/// loads scaled by flp, then the rule value: Qwvh aft of midship or Qwvs forward of it.
		/// Qwvh, Qwvs, fp and fr must all succeed even when a user curve or direct data is used.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		public bool Qwvpos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Qwvpos)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment);
			}
			
			Qwvpos = 0;
			double fp = 0;
			double L = 0;
			double flp = 0;
			double fr = 0;
			CSRHLoadScenarioEnum car_h_scenario = 0;
			double Qwvh = 0;
			double Qwvs = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			car_h_scenario = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = Qwvh_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP, out Qwvh)
                  && Qwvs_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP, out Qwvs)
                  && fp_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.hsr_Qwp, out fp)
                  && f_r_OK (shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr);

			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

                if (shipHM.Loads.CurrentLoadingCondition != null
				 && shipHM.HullGirderLoads.IsUserSpecifiedVerticalShearForceApplicable(car_h_scenario)
				 && shipHM.HullGirderLoads.WaveShearForceUserCurveExist(shipHM, car_h_scenario, CSRHSagHogEnum.Hog, dist_AP)
				 && assessment == AssessmentType.Prescriptive)
				{
					// An fr of zero yields an infinite value, not an exception. Example: fp = 0.9,
					// fr = 1.2 and a curve value of 3,000 give 2,250.
					Qwvpos = fp / fr * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveShearForceSA(car_h_scenario, true, dist_AP);
				}
				else if (shipHM.DirectCalculatedLoads.HasData && flp_OK(shipHM, dist_AP, out flp))
				{
					// This sets the loading condition in the ship model to Full while the direct
					// value is read, then puts the previous condition back. fm_2024_OK reads the
					// same property to choose its ballast or non-ballast table.
					var condition = shipHM.Loads.CurrentCondition;
					shipHM.Loads.CurrentCondition = LoadingTypeEnum.Full;
					try { Qwvpos = flp * shipHM.DirectCalculatedLoads.Qwv(HSRLoadCaseEnum.Qwvh_pos, dist_AP); }
					finally { shipHM.Loads.CurrentCondition = condition; }
				}
				else if (dist_AP/L <= 0.5)
				{
					// Midship itself (dist_AP = L/2) takes the hogging value.
					Qwvpos = Qwvh;
				}
				else
				{
					Qwvpos = Qwvs;
				}
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Qwvpos"}, Qwvpos);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif
		
		/// <summary>
		/// This is the negative counterpart of Qwvpos_OK, using the sag user curve and the Qwvs_neg
		/// direct case.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		public bool Qwvneg_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Qwvneg)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment);
			}
			
			Qwvneg = 0;
			double fp = 0;
			double L = 0;
			double flp = 0;
			double fr = 0;
			CSRHLoadScenarioEnum car_h_scenario = 0;
			double Qwvs = 0;
			double Qwvh = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			car_h_scenario = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
			L = shipHM.MainDimensions.L;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = Qwvs_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP, out Qwvs)
                  && Qwvh_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, dist_AP, out Qwvh)
                  && fp_OK (shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.hsr_Qwp, out fp)
                  && f_r_OK (shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out fr);

			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

                if (shipHM.Loads.CurrentLoadingCondition != null
				 && shipHM.HullGirderLoads.IsUserSpecifiedVerticalShearForceApplicable(car_h_scenario)
				 && shipHM.HullGirderLoads.WaveShearForceUserCurveExist(shipHM, car_h_scenario, CSRHSagHogEnum.Sag, dist_AP)
				 && assessment == AssessmentType.Prescriptive)
				{
					Qwvneg = fp / fr * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveShearForceSA(car_h_scenario, false, dist_AP);
				}
				else if (shipHM.DirectCalculatedLoads.HasData && flp_OK(shipHM, dist_AP, out flp))
				{
					// This makes the same temporary change to the ship's loading condition as in
					// Qwvpos_OK while the direct value is read.
					var condition = shipHM.Loads.CurrentCondition;
					shipHM.Loads.CurrentCondition = LoadingTypeEnum.Full;
					try { Qwvneg = flp * shipHM.DirectCalculatedLoads.Qwv(HSRLoadCaseEnum.Qwvs_neg, dist_AP); }
					finally { shipHM.Loads.CurrentCondition = condition; }
				}
				else if (dist_AP/L <= 0.5)
				{
					// The sign is flipped only in this rule fallback; the user-curve and direct
					// values above are used without a sign change.
					Qwvneg = -Qwvh;
				}
				else
				{
					Qwvneg = -Qwvs;
				}
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Qwvneg"}, Qwvneg);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif
		
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool Qwvppos_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwvppos)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_pos", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"}, shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment);
			}
			
			Qwvppos = 0;
			double Qwvpos = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = true;
			//@ <------------@LOG

			result = Qwvpos_OK (shipHM, HSRCommon, x_pos, rlsdef, HSRDesignLoads, assessment, out Qwvpos);

			// The harbour positive shear is 0.4 times the seagoing positive value, so Qwvpos =
			// 5,000 gives 2,000.
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog

				Qwvppos = 0.4 * Qwvpos;
    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"Qwvppos"}, Qwvppos);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif

		/// <summary>
		/// This gives the wave torsional moment distribution factor |sin(2·pi·x/Lt)|, with Lt taken
		/// from MainDimensions.L and pi supplied by pi_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool ft1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, out double ft1)
		{
			bool result = false;

			if (null != rts)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}

			bool InRuleBaseHAngNotStnd = null != rts && rts.ServiceLevel == RuntimeServiceLevel.HAngInterleaved;

			if (InRuleBaseHAngNotStnd)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist"}, shipHM, HSRCommon, x_dist);
			}
			
			ft1 = 0;
			double x = 0;
			double pi = 0;
			double Lt = 0;

			//@LOG------------->
			HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = true;
			//@ <------------@LOG

			//@PreActionExceptionLog------------->
			try
			{
				//@ <------------@PreActionExceptionLog

			Lt = shipHM.MainDimensions.L;
			ft1 = 0;

            //@PreActionExceptionLog------------->
			}
			catch(Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			//@ <------------@PreActionExceptionLog

			result = x_OK(shipHM, x_dist, out x) && pi_OK(HSRCommon, out pi);
			
			if(result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_TrueLog();
				}
				//@ <------------@LOG

				//@TrueActionExceptionLog------------->
				try
				{
					//@ <------------@TrueActionExceptionLog
				if (x >= 0 && x <= Lt)
				{
					// With pi = π this is zero at both ends and at midship and 1 at the quarter
					// points; x = Lt/4 gives sin(π/2) = 1. Outside 0..Lt, ft1 keeps the 0 set
					// above.
					ft1 = Math.Abs(Math.Sin(2 * pi * x/Lt));
				}

    
                    //@TrueActionExceptionLog------------->
			    }
			    catch(Exception ex)
			    {
				    _TrueActionExceptionLog(ex);
			    }
			    //@ <------------@TrueActionExceptionLog
            }
			else if(!result)
			{
				//@LOG------------->
				if (InRuleBaseHAngNotStnd)
				{
					_FalseLog();
				}
				//@ <------------@LOG
				result = false;
			}
			
			//@EXIT_PREDICATE------------->
			if (InRuleBaseHAngNotStnd)
			{
				rts.ExitPredicate(new string[] {"ft1"}, ft1);
			}
			//@ <------------@EXIT_PREDICATE

            return result;
		}
#endif
	}
}
