using System;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
	public partial class AllRuleBases
	{
				/// <summary>
				/// Internal liquid pressure for fatigue. It returns false, leaving Pls at 0, when
				/// the segment is not watertight, the load is not liquid, the assessment is not
				/// fatigue, or the filling height is 0 or less.
				/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
				public bool Pls_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, out double Pls)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM","compLoad","zl","isWaterTight","HSRCommon","assessment","zTop"},shipHM,compLoad,zl,isWaterTight,HSRCommon,assessment,zTop);
			}
			Pls= default(double);

			double RhoL= default(double);
			double g= default(double);
			double ztk= default(double);

			HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed=true;
			// Every condition must hold, and they are tested in order with short-circuiting. The
			// out-parameter helpers later in the chain are only called when the earlier tests
			// pass, so RhoL, g and ztk keep their zero defaults otherwise. The pressure applies
			// only to fatigue assessment of a partly filled liquid load.
			result =  IsSegmentWatertight_OK(isWaterTight) &&  IsLiquidLoad_OK(compLoad.LoadType) && assessment==RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && compLoad.FillingHeight>0 &&  RhoL_OK(compLoad.Density, out RhoL) &&  g_OK(HSRCommon, out g) &&  ztk_OK(zl, zTop, out ztk)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Hydrostatic head pressure, density times gravity times the depth below the
					// top of the liquid.
					Pls= RhoL*g*ztk;
					// Clamps at zero so a point above the liquid surface (negative ztk) gets no
					// suction pressure.
					Pls= Math.Max(Pls,0);
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"Pls"},Pls);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool DensityForLiquidPressure(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, out double liquidDensity)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"compData","compLoad"},compData,compLoad);
			}
			liquidDensity= default(double);

			HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed=true;
			// Unconditional: this always returns true and passes on the compartment load density
			// unchanged.
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					liquidDensity= compLoad.Density;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"liquidDensity"},liquidDensity);
			}
			return result;
		}
#endif
				/// <summary>
				/// Prepares zTop and the density and hands the full decision and the P_ls_3 value
				/// to P_ls_3_Param_OK.
				/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool P_ls_3_GasTypeAB_LBHD_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_3)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM","compData","compLoad","zl","isWaterTight","HSRCommon","rlsdef","assessment"},shipHM,compData,compLoad,zl,isWaterTight,HSRCommon,rlsdef,assessment);
			}
			P_ls_3= default(double);

			double zTop= 0.0;
			double rho_LiquidMassDensity= default(double);

			HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed=true;
			try
			{
				// The factor 1000 suggests FillingHeight and zTop use different length units. zTop
				// is built here and passed into P_ls_3_Param_OK.
				zTop= compLoad.FillingHeight*1000;
				// A density of exactly zero is passed on; whatever this predicate produces comes
				// from how P_ls_3_Param_OK handles that value.
				rho_LiquidMassDensity= 0.0;
			}
			catch (System.Exception ex)
			{
				// If reading compLoad fails, zTop and the density stay at 0.0 and the check below
				// still runs.
				_PreActionExceptionLog(ex);
			}
			result =  P_ls_3_Param_OK(shipHM, compData, compLoad,   zl,   isWaterTight,   HSRCommon,   rlsdef,   assessment,   zTop,   rho_LiquidMassDensity, out P_ls_3)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"P_ls_3"},P_ls_3);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool t_net_min_superstructure_deck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool isExposedDeck, int tierNumber, out double t)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM","isExposedDeck","tierNumber"},shipHM,isExposedDeck,tierNumber);
			}
			t= default(double);

			double L= default(double);

			HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed=true;
			// If L_2_minThk_OK rejects the length, the method returns false and t stays at 0.
			result =  L_2_minThk_OK(shipHM.MainDimensions.L, out L)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					t= 4.5;
					// The length-dependent increase applies only to an exposed first-tier deck,
					// and only when the ship has exactly one deck above 0.7D. In every other case
					// the thickness stays at the 4.5 base.
					if (isExposedDeck==true&&tierNumber==1&&shipHM.GeneralShipData.noDecksAbove07D==1)
					{
						// Example: L=150 gives 4.5+1.5=6.0.
						t= 4.5+0.01*L;
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"t"},t);
			}
			return result;
		}
#endif
				/// <summary>
				/// level1Pos and isProtectedFrontBulkhead are logged but have no effect on the
				/// thickness.
				/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool t_net_min_superstructure_end_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, int tierNumber, MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead, out double t)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM","tierNumber","level1Pos","isProtectedFrontBulkhead"},shipHM,tierNumber,level1Pos,isProtectedFrontBulkhead);
			}
			t= default(double);

			double L= default(double);

			HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed=true;
			result =  L_2_minThk_OK(shipHM.MainDimensions.L, out L)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// A tier number of 0 or less is handled like the first tier.
					if (tierNumber<=1)
					{
						t= 4+0.01*L;
					}
					else
					{
						// Higher tiers never go below 4, e.g. L=80 gives max(3.8,4)=4 and L=150
						// gives 4.5. First tier with L=150 gives 5.5.
						t= Math.Max(3+0.01*L,4);
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"t"},t);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool Dll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Dll)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM"},shipHM);
			}
			Dll= default(double);

			HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed=true;
			// A negative Dll is rejected; zero is accepted.
			result =  shipHM.MainDimensions.Dll>=0  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					Dll= shipHM.MainDimensions.Dll;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"Dll"},Dll);
			}
			return result;
		}
#endif
				/// <summary>
				/// Net plate thickness from lateral pressure p, width b and aspect factor alpha_p,
				/// using the fixed plating factor c_rp. steelType, tensileRm and materialName are
				/// only logged; only ReH and Ca enter the formula.
				/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool t_net_min_superstructure(double p, double b, double alpha_p, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double Ca, out double t)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"p","b","alpha_p","steelType","ReH","tensileRm","materialName","Ca"},p,b,alpha_p,steelType,ReH,tensileRm,materialName,Ca);
			}
			t= default(double);

			double c_rp= default(double);

			HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed=true;
			result =  c_rp_OK(out c_rp)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Worked example: alpha_p=1, b=600, p=20, Ca=1, ReH=235 gives
					// 0.0158*600*sqrt(0.64*20/235), which is about 9.48*0.233, or about 2.21.
					// Math.Abs lets a negative pressure give the same thickness as a positive one.
					// If Ca or ReH is 0, the division gives Infinity or NaN rather than an
					// exception, so the catch does not stop it and the bad value goes out with a
					// true result.
					t= 0.0158*alpha_p*b*Math.Sqrt(c_rp*Math.Abs(p)/(Ca*ReH));
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"t"},t);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool t_net_min_superstructure_internal_wall_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, PrPlate prPlate, out double t)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"shipHM","prPlate"},shipHM,prPlate);
			}
			t= default(double);

			ListCSRCompartmentTypeEnum compartmentTypes= null;

			HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed=true;
			try
			{
				// If the plate has no compartment types or the read throws, compartmentTypes stays
				// null. Contains then throws inside the try below, t stays at 0, and the method
				// still returns true.
				compartmentTypes= prPlate.GetCompartmentTypes();
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Private cabin walls need 5; any other internal wall needs 4.5.
					if (compartmentTypes.Contains(CSRCompartmentTypeEnum.Private_Cabin))
					{
						t= 5;
					}
					else
					{
						t= 4.5;
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"t"},t);
			}
			return result;
		}
#endif
				/// <summary>
				/// Sets the code 0 for structure not above the freeboard deck, 1 for structure
				/// above it that contributes to longitudinal strength, and 2 for structure above it
				/// that does not. Other checks compare this code against 0.
				/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool SetSuperstructureAndDeckHouseCode(IPcLocalScantlings prLoacalScantling, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"prLoacalScantling","HSRDesignLoads"},prLoacalScantling,HSRDesignLoads);
			}
			HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					if (prLoacalScantling.IsStructureAboveFreeboardDeck)
					{
						if (prLoacalScantling.IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength)
						{
							HSRDesignLoads.SuperstructureAndDeckHouse=2;
						}
						else
						{
							HSRDesignLoads.SuperstructureAndDeckHouse=1;
						}
					}
					else
					{
						HSRDesignLoads.SuperstructureAndDeckHouse=0;
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool IsSuperstructureSide(MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},level1Pos,HSRDesignLoads);
			}
			HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed=true;
			// && binds tighter than ||, so weather deck plating always qualifies whatever the code
			// is, while shell plating qualifies only when the code is above 0.
			result =  level1Pos==MEnumLevel1.ShellPlating&&HSRDesignLoads.SuperstructureAndDeckHouse>0||level1Pos==MEnumLevel1.WeatherDeckPlating  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool IsSuperstructureFrontAftBhd(MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},level1Pos,HSRDesignLoads);
			}
			HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed=true;
			// Only tiers N2 to N5 count; TierN1 is handled as deckhouse side in IsDeckhouseSide.
			result =  level1Pos==MEnumLevel1.TierN2||level1Pos==MEnumLevel1.TierN4||level1Pos==MEnumLevel1.TierN3||level1Pos==MEnumLevel1.TierN5  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
				/// <summary>
				/// Minimum net section modulus of a stiffener under pressure p, with spacing s and
				/// bending span l_bdg, using the fixed stiffener factor c_rs.
				/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool Z_min_net_superstructure(double p, double s, double l_bdg, MEnumSteelType steelType, double ReH, double tensileRm, string materialName, double f_bdg, double C_s, out double Z_min_net)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"p","s","l_bdg","steelType","ReH","tensileRm","materialName","f_bdg","C_s"},p,s,l_bdg,steelType,ReH,tensileRm,materialName,f_bdg,C_s);
			}
			Z_min_net= default(double);

			double c_rs= default(double);

			HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed=true;
			result =  c_rs_OK(out c_rs)   ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// The larger of the pressure-driven modulus and the floor 0.6*s*l_bdg^2/ReH is
					// taken, so a zero or tiny pressure still gives a nonzero result. For example,
					// s=700, l_bdg=2.5, ReH=235 gives a floor of 0.6*700*6.25/235, about 11.2. If
					// f_bdg, C_s or ReH is 0, the result becomes Infinity or NaN with no exception
					// raised.
					Z_min_net= Math.Max(c_rs*Math.Abs(p)*s*l_bdg*l_bdg/(f_bdg*C_s*ReH),0.6*s*l_bdg*l_bdg/ReH);
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"Z_min_net"},Z_min_net);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool IsDeckhouseSide(MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos","HSRDesignLoads"},level1Pos,HSRDesignLoads);
			}
			HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed=true;
			result =  level1Pos==MEnumLevel1.TierN1  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				private bool c_rp_OK(out double c_rp)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{},new object[]{});
			}
			c_rp= default(double);

			HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					c_rp= 0.64;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"c_rp"},c_rp);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				private bool c_rs_OK(out double c_rs)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{},new object[]{});
			}
			c_rs= default(double);

			HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					c_rs= 0.74;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"c_rs"},c_rs);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool MaterialFactor_k_OK(MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName, out double k)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"steelType","yieldReh","tensionRm","materialName"},steelType,yieldReh,tensionRm,materialName);
			}
			k= default(double);

			RuleCategories ruleCategory= default(RuleCategories);
			int ruleVersion= default(int);
			double weldAllThk= default(double);

			HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					ruleCategory= RuleCategories.Minimum_Local_Strength;
					ruleVersion= 201807;
					weldAllThk= 20.0;
					// The weld thickness of 20.0 and the rule version are fixed inputs to the
					// library factor calculation, not taken from the plate.
					k= MMaterial.MaterialFactor_k_OK(steelType, yieldReh, tensionRm, materialName, weldAllThk, ruleCategory, ruleVersion);
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"k"},k);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				public bool GetSteelGradeFromYield(double Reh, out string steelGrade)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"Reh"},Reh);
			}
			steelGrade= default(string);

			HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Thresholds are lower bounds that include their own value, e.g. 355 gives
					// VL-36 and 354.9 gives VL-32. Anything below 235 gets an empty grade, and 460
					// or more all falls into the top grade.
					if (Reh<235)
					{
						steelGrade= "";
					}
					else
						if (Reh<265)
					{
						steelGrade= "VL-NS";
					}
					else
						if (Reh<315)
					{
						steelGrade= "VL-27";
					}
					else
						if (Reh<355)
					{
						steelGrade= "VL-32";
					}
					else
						if (Reh<390)
					{
						steelGrade= "VL-36";
					}
					else
						if (Reh<460)
					{
						steelGrade= "VL-40";
					}
					else
					{
						steelGrade= "VL-47";
					}
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"steelGrade"},steelGrade);
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				private bool IsInnerBottomPlating_OK(MEnumLevel1 level1Pos)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos"},level1Pos);
			}
			UtilityMethods_IsInnerBottomPlating_OK_Executed=true;
			result =  level1Pos==MEnumLevel1.InnerBottom  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				private bool IsInnerSidePlate_OK(MEnumLevel1 level1Pos)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos"},level1Pos);
			}
			UtilityMethods_IsInnerSidePlate_OK_Executed=true;
			result =  level1Pos==MEnumLevel1.InnerSide  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
				private bool IsSideShellPlating_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"level1Pos","level2Pos"},level1Pos,level2Pos);
			}
			UtilityMethods_IsSideShellPlating_OK_Executed=true;
			// Shell plating counts here only at the gunwale position.
			result =  level1Pos==MEnumLevel1.ShellPlating&&level2Pos==MEnumLevel2.Gunwale  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{},new object[]{});
			}
			return result;
		}
#endif
				/// <summary>
				/// Rounds a thickness to the nearest half unit. Always returns true; an exception
				/// while rounding is logged and leaves the output at 0.
				/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.60.cs
				public bool RoundThicknessToHalfMM(double thickness, out double roundedThickness)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"thickness"},thickness);
			}
			roundedThickness= default(double);

			CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Doubling, rounding to a whole number and halving gives the nearest 0.5;
					// exact midpoints go up in magnitude, e.g. 7.25 becomes 14.5, then 15, then
					// 7.5, and -7.25 becomes -7.5. The default banker's rounding would instead
					// take 14.5 to 14 and give 7.0.
					roundedThickness= Math.Round(2*thickness, MidpointRounding.AwayFromZero)/2;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"roundedThickness"},roundedThickness);
			}
			return result;
		}
#endif
				/// <summary>
				/// Ceiling variant of RoundThicknessToHalfMM, for results that must not end up
				/// below the computed value.
				/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.60.cs
				public bool CeilThicknessToHalfMM(double thickness, out double roundedThickness)
		{
			bool result = false;
			if (rts != null)
			{
				bool isExhaustiveEval = rts.ExhaustiveEvaluation;
			}
			bool isLoggingServiceLevel = ((rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logging));
			if (isLoggingServiceLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[]{"thickness"},thickness);
			}
			roundedThickness= default(double);

			CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed=true;
			result =  true  ;
			if (result)
			{
				if (isLoggingServiceLevel)
				{
					_TrueLog();
				}
				try
				{
					// Always rounds up to the next 0.5 step, so 7.01 gives 7.5 while 7.0 and 7.5
					// stay as they are. Negative input moves toward zero, e.g. -7.3 becomes -7.0.
					roundedThickness= Math.Ceiling(2*thickness)/2;
				}
				catch (System.Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
				if ((!result))
			{
				if (isLoggingServiceLevel)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isLoggingServiceLevel)
			{
				rts.ExitPredicate(new string[]{"roundedThickness"},roundedThickness);
			}
			return result;
		}
#endif
	}
}
