/*
 * Computes numeric rule quantities for a hull model: heights of a point relative to a draught, a
 * damaged waterline, a filling level or an air pipe top, scantling values, a stiffener moment of
 * inertia, and crest, hollow and hog values scaled at a position along the length. Every method
 * sets its own executed flag, reports entry and exit to the runtime service rts only when its
 * service level is Debug, and returns a bool that callers chain with && so a false result stops
 * later steps. Methods with results first set their out parameters to zero. Exceptions inside the
 * guarded input reads and calculation blocks go to _PreActionExceptionLog or
 * _TrueActionExceptionLog instead of propagating, so affected values keep whatever they held
 * before. Coordinate arguments are divided by 1000 before being combined with ship dimensions, and
 * several methods feed others: h_b_OK uses y_OK and z_OK, and MB_hollow uses AR_hollow, which
 * scales the AR_crest result.
 */
using System;

namespace Scripting
{
	
	
	public partial class AllRuleBases
	{
		public bool h0_from_WL_to_loadpoint(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double z, out double h0)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			// Computed once per call. When rts is null or its level is not Debug, no entry, exit,
			// true or false logging happens, but the calculation still runs and the outputs are
			// the same.
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				// Argument names and values are passed as parallel arrays, so both arrays must
				// list the parameters in the same order.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","z"}, new object[] {shipHM,z});
			}

			h0 = 0;
			double T_il = 0;
			// The flag is set before the draught is read, so it records the call even when that
			// read fails.
			CommonFunctions_H0_From_WL_To_Loadpoint_Executed = true;
			try
			{
				// If this read throws, T_il stays 0 and the logged exception does not stop the
				// calculation, so h0 becomes the absolute value of z/1000.
				T_il = shipHM.MainDimensions.T;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// The absolute value gives the same positive height whether z/1000 lies
						// above or below T_il. Example: z = 2500 and T = 4.0 give |2.5 - 4.0| =
						// 1.5.
						h0 = System.Math.Abs(z / 1000 - T_il);
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				// Output names and values are also parallel arrays and must stay in matching
				// order.
				rts.ExitPredicate(new string[] {"h0"}, new object[] {h0});
			}
			// __retVal is set to true unconditionally above, so a failed calculation shows only
			// through the exception log and h0 left at 0.
			return __retVal;
		}

		public bool z_OK(double zl, out double z)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"zl"}, new object[] {zl});
			}

			z = 0;
			CommonFunctions_Z_OKReferenceCoordinateZ_Executed = true;
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Plain division by 1000 keeps the sign. Example: zl = 3200 gives z = 3.2.
						z = zl / 1000;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"z"}, new object[] {z});
			}
			return __retVal;
		}

		public bool h_b_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData compData, GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad compLoad, double yl, double zl, out double h_b)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","yl","zl"}, new object[] {shipHM,compData,compLoad,yl,zl});
			}

			h_b = 0;
			double D = 0;
			double Hw = 0;
			double y = 0;
			double z1 = 0;
			double heel_r_rad = 0;
			CommonFunctions_H_B_OKPressureHeightInFloodedCondition_Executed = true;
			// y_OK runs first, and z_OK runs only if it returns true. Both converted values must
			// be ready before the height calculation below.
			if (y_OK(yl, out y) && z_OK(zl, out z1))
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Any read below that throws skips the rest of the block, leaving h_b at
						// 0.
						D = shipHM.MainDimensions.Dll;
						Hw = compData.WaterlineHeightInDamagedCondition;
						// A compartment value of zero or less is treated as unset, and the
						// ship-level deepest damaged equilibrium value replaces it.
						if (Hw <= 0)
						{
							Hw = shipHM.GeneralShipData.deepestEquilibriumWLDamaged;
						}
						// When Hw is below D, the heel does not enter the result and h_b is simply
						// D - z1.
						if (Hw < D)
						{
							h_b = D - z1;
						}
						else
						{
							// The heel angle is converted from degrees to radians because Math.Sin
							// and Math.Cos expect radians.
							heel_r_rad = (compLoad.LoadingCondition.HeelAngle * System.Math.PI) / 180;
							// The heeled height is never taken below D - z1. Example: D = 10, Hw =
							// 12, z1 = 4, y = 3 and heel 10° give 3·0.1736 + 8·0.9848 ≈ 8.40,
							// which beats 6, so h_b ≈ 8.40. Math.Abs(y) gives port and starboard
							// points the same height.
							h_b = System.Math.Max(D - z1, (System.Math.Abs(y) * System.Math.Sin(heel_r_rad)) + ((Hw - z1) * System.Math.Cos(heel_r_rad)));
						}
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
			}
			else
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"h_b"}, new object[] {h_b});
			}
			return __retVal;
		}

		public bool h_s_OK(GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentLoad compartmentLoad, double z, out double hs)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"compartmentLoad","z"}, new object[] {compartmentLoad,z});
			}

			hs = 0;
			CommonFunctions_H_S_OK_Executed = true;
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// The point coordinate is divided by 1000 before being subtracted from the
						// filling height.
						hs = compartmentLoad.FillingHeight - z / 1000;
						// The result is clamped at zero for points above the filling level.
						// Example: FillingHeight 5 and z 6000 give -1, returned as 0.
						hs = System.Math.Max(hs, 0);
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"hs"}, new object[] {hs});
			}
			return __retVal;
		}

		public bool h_p_OK(GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData compartmentData, double z, out double hp)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"compartmentData","z"}, new object[] {compartmentData,z});
			}

			hp = 0;
			CommonFunctions_H_P_OK_Executed = true;
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Unlike hs, hp is not clamped, so a point above the air pipe top gives a
						// negative value. Example: TopOfAirPipe 8 and z 9500 give -1.5.
						hp = compartmentData.TopOfAirPipe - z / 1000;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"hp"}, new object[] {hp});
			}
			return __retVal;
		}

		public bool sr_Pt3_Ch2_Sc1_121_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, out double sr)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","prPlate"}, new object[] {shipHM,prPlate});
			}

			sr = 0;
			double L = 0;
			CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch2_Sc1_121_OK_Executed = true;
			try
			{
				// If this read throws, L stays 0 and the general branch below yields 480.
				L = shipHM.MainDimensions.L;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Only plates that are not watertight and lie on a transverse or
						// longitudinal bulkhead take the fixed 760. Every other plate, including
						// watertight bulkhead plates, takes the length-based value.
						if (prPlate.IsWatertight == false && (prPlate.IsTransverseBulkhead || prPlate.IsLongitudinalBulkhead))
						{
							sr = 760;
						}
						else
						{
							// Example: L = 40 gives 2·(240 + 40) = 560.
							sr = 2 * (240 + L);
						}
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"sr"}, new object[] {sr});
			}
			return __retVal;
		}

		public bool isBowImpactApplicable_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double XPositionInmm)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","XPositionInmm"}, new object[] {shipHM,XPositionInmm});
			}

			CommonFunctions_IsBowImpactApplicable_OK_Executed = true;
			__retVal = (XPositionInmm / 1000 > shipHM.MainDimensions.L - 0.6 * shipHM.MainDimensions.L && false);
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				// This predicate has no out values, so exit is reported with empty name and value
				// arrays.
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return __retVal;
		}

		public bool isBottomSlammingApplicable_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			}

			double V_div_sqrtL = 0;
			CommonFunctions_IsBottomSlammingApplicable_Executed = true;
			__retVal = (VoverSqrtL(shipHM, out V_div_sqrtL) && V_div_sqrtL >= 3 && false);
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return __retVal;
		}

		public bool isWetDeckSlammingApplicable_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			}

			double n_hulls = 0;
			CommonFunctions_IsWetDeckSlammingApplicable_Executed = true;
			__retVal = (Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out n_hulls) && n_hulls > 1 && false);
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return __retVal;
		}

		public bool isPitchSlammingApplicable_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","xR"}, new object[] {shipHM,xR});
			}

			double K_accel = 0;
			double L = 0;
			double T_F = 0;
			CommonFunctions_IsPitchSlammingApplicable_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
				T_F = shipHM.GeneralShipData.T_Fe;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			__retVal = (1 - 20 * T_F / L > 0 && false);
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
				try
				{
					if (Ppi_extension_Pt3_Ch1_Sc3_325_OK(shipHM, xR, out K_accel))
					{
						_ = K_accel;
					}
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return __retVal;
		}

		public bool y_OK(double yl, out double y)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"yl"}, new object[] {yl});
			}

			y = 0;
			CommonFunctions_Y_OKReferenceCoordinateY_Executed = true;
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// The sign of yl is kept. h_b_OK applies Math.Abs itself where side does
						// not matter.
						y = yl / 1000;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"y"}, new object[] {y});
			}
			return __retVal;
		}

		public bool IsSegmentWatertight_OK(bool isWaterTight)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"isWaterTight"}, new object[] {isWaterTight});
			}

			CommonFunctions_IsSegmentWatertight_OK_Executed = true;
			// The input flag is passed through unchanged, and the call still sets the executed
			// flag and the debug true or false log.
			__retVal = isWaterTight;
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return __retVal;
		}

		public bool RoundToHalfUnit(double value, out double roundedValue)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"value"}, new object[] {value});
			}

			roundedValue = 0;
			CommonFunctions_RoundToHalfUnit_Executed = true;
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Doubling, rounding to a whole number and halving snaps the value to the
						// nearest multiple of 0.5. Math.Round defaults to rounding midpoints to
						// even. Examples: 1.3 becomes 2.6, then 3, then 1.5. 1.25 becomes 2.5,
						// then 2, then 1.0. 1.75 becomes 3.5, then 4, then 2.0.
						roundedValue = System.Math.Round(2 * value) / 2;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"roundedValue"}, new object[] {roundedValue});
			}
			return __retVal;
		}

		public bool sr_Pt3_Ch3_Sc2_211_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double sr)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			}

			sr = 0;
			double L = 0;
			CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch3_Sc2_211_OK_Executed = true;
			try
			{
				// If this read throws, L stays 0 and sr becomes 200.
				L = shipHM.MainDimensions.L;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// The expression reduces to 2·(100 + L). Example: L = 50 gives 300.
						sr = 2000 * (100 + L) / 1000;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
				else if (!__retVal)
				{
					if (_isDebug)
					{
						_FalseLog();
					}
				__retVal = false;
				}
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"sr"}, new object[] {sr});
			}
			return __retVal;
		}

		public bool NetElasticMomentOfInertiaOfStiffener(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrGeneralStiffener stiffener, out double I)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"stiffener"}, new object[] {stiffener});
			}

			I = 0;
			CommonFunctions_NetElasticMomentOfInertiaOfStiffener_Executed = true;
			__retVal = true;
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
				try
				{
					NetElasticMomentOfInertiaOfStiffenerParams(stiffener.WebSlopeAngleInDegrees, stiffener.NetMomentOfInertiaNAParallelToPlateEffectiveWidth, stiffener.NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate(), out I);
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"I"}, new object[] {I});
			}
			return __retVal;
		}

		public bool NetElasticMomentOfInertiaOfStiffenerParams(double WebSlopeAngleInDegrees, double NetMomentOfInertiaNAParallelToPlateEffectiveWidth, double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate, out double I)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"WebSlopeAngleInDegrees","NetMomentOfInertiaNAParallelToPlateEffectiveWidth","NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate"}, new object[] {WebSlopeAngleInDegrees,NetMomentOfInertiaNAParallelToPlateEffectiveWidth,NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate});
			}

			I = 0;
			double beta = 0;
			CommonFunctions_NetElasticMomentOfInertiaOfStiffenerParams_Executed = true;
			__retVal = true;
			if (__retVal)
			{
				if (_isDebug)
				{
					_TrueLog();
				}
				try
				{
					// The angle is folded into the range up to 90 so that supplementary slopes
					// behave alike. Example: 120 becomes 60.
					beta = WebSlopeAngleInDegrees;
					if (beta > 90)
					{
						beta = 180 - beta;
					}
					// Angles within one degree of 90 after folding use the parallel inertia value
					// directly, with no sine factor.
					if (System.Math.Abs(beta - 90) < 1)
					{
						I = NetMomentOfInertiaNAParallelToPlateEffectiveWidth;
					}
					else
					{
						I = NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate;
						// From 75 up to the one-degree band around 90, the angle is treated as 90,
						// so sin² = 1 and the perpendicular value is used unreduced.
						if ((beta >= 75))
						{
							beta = 90;
						}
						// Below 75, the perpendicular value is scaled by sin² of the angle.
						// Example: beta 60 and 1000 give 1000·0.75 = 750.
						I = I * System.Math.Pow(System.Math.Sin((beta * System.Math.PI) / 180), 2);
					}
				}
				catch (Exception __e)
				{
					_TrueActionExceptionLog(__e);
				}
			}
			else if (!__retVal)
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"I"}, new object[] {I});
			}
			return __retVal;
		}

		public bool MB_crest_Pt3_Ch1_Sc4_123_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double Mbc_mid, out double Mbc)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","xR"}, new object[] {shipHM,xR});
			}

			Mbc_mid = 0;
			Mbc = 0;
			double L = 0;
			double T = 0;
			double V = 0;
			double km = 0;
			double g = 0;
			double acg = 0;
			double acg_mid = 0;
			double Bsmid = 0;
			double Ew = 0;
			double AR_f = 0;
			double V_div_sqrtL = 0;
			RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Crest_Pt3_Ch1_Sc4_123_OK_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
				T = shipHM.MainDimensions.T;
				Bsmid = shipHM.GeneralShipData.Bsmid;
				V = shipHM.MainDimensions.DisplacementHSLC;
				Ew = shipHM.GeneralShipData.Ew;
				// The reads stop at the first one that throws, so g and any later values stay 0 in
				// that case.
				g = 9.81;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			// The four helpers run left to right, each only if the previous one returned true.
			// Their out values feed the formula. Any false result returns false with both outputs
			// still 0.
			if (AR_crest_Pt3_Ch1_Sc4_121_OK(shipHM, out AR_f) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg) && km_along_length_Pt3_Ch1_Sc4_152_OK(shipHM, xR, out km) && VoverSqrtL(shipHM, out V_div_sqrtL))
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// Outputs are computed only when V_div_sqrtL exceeds 3. Otherwise the
						// method still returns true with Mbc_mid and Mbc at 0.
						if (V_div_sqrtL > 3)
						{
							acg_mid = AR_f / Bsmid;
							// The lever is the larger of Ew - acg_mid/4 and 0.04·L. Example: V =
							// 100, acg = 5, L = 30, Ew = 3, AR_f = 8 and Bsmid = 2 give acg_mid =
							// 4 and lever max(2, 1.2) = 2, so Mbc_mid = 0.5·100·14.81·2 = 1481.
							Mbc_mid = 0.5 * V * (g + acg) * System.Math.Max(Ew - acg_mid / 4, 0.04 * L);
							// The midship value is scaled by km for the position xR. Example: km
							// 0.5 turns 1481 into 740.5.
							Mbc = Mbc_mid * km;
						}
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
			}
			else
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"Mbc_mid","Mbc"}, new object[] {Mbc_mid,Mbc});
			}
			return __retVal;
		}

		public bool MB_hollow_Pt3_Ch1_Sc4_133_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double Mbh_mid, out double Mbh)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","xR"}, new object[] {shipHM,xR});
			}

			Mbh_mid = 0;
			Mbh = 0;
			double L = 0;
			double g = 0;
			double acg = 0;
			double km = 0;
			double LR = 0;
			double LL = 0;
			double Aho = 0;
			double V = 0;
			double n_hulls = 0;
			double V_div_sqrtL = 0;
			double AR = 0;
			double BsmidA = 0;
			double BsmidF = 0;
			double Ew = 0;
			RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Hollow_Pt3_Ch1_Sc4_133_OK_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
				V = shipHM.MainDimensions.DisplacementHSLC;
				// BsmidA holds the ship's Bsaft value and BsmidF holds its Bsfwd value.
				BsmidA = shipHM.GeneralShipData.Bsaft;
				BsmidF = shipHM.GeneralShipData.Bsfwd;
				Ew = shipHM.GeneralShipData.Ew;
				g = 9.81;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			// Five helpers are chained in order, and each runs only if all earlier ones returned
			// true. Number_of_hulls_Pt3_Ch1_Sc3_321_OK acts here only as a gate that must return
			// true.
			if (Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out n_hulls) && AR_hollow_Pt3_Ch1_Sc4_131_OK(shipHM, out AR) && km_along_length_Pt3_Ch1_Sc4_152_OK(shipHM, xR, out km) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out acg) && VoverSqrtL(shipHM, out V_div_sqrtL))
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// As in the crest method, outputs stay 0 while the method still returns
						// true unless V_div_sqrtL exceeds 3.
						if (V_div_sqrtL > 3)
						{
							// LR and LL are subtracted from L, and half the remainder gives Aho.
							// Example: AR = 8, L = 32 and BsmidF = 4 give LR = (2/3)·sqrt(16) ≈
							// 2.667. BsmidA = 2 gives LL = 1, so Aho ≈ 14.167.
							LR = (2.0 / 3.0) * System.Math.Sqrt((AR * 0.25 * L) / BsmidF);
							LL = AR / (4 * BsmidA);
							Aho = 0.5 * (L - LR - LL);
							// The leading minus sign gives the opposite sign to the crest value.
							// Continuing the example with Ew = 3, V = 100 and g + acg = 14.81, the
							// lever is max(1.28, 11.167), so Mbh_mid ≈ -8269.
							Mbh_mid = -0.5 * V * (g + acg) * System.Math.Max(0.04 * L, Aho - Ew);
							Mbh = Mbh_mid * km;
						}
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
			}
			else
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"Mbh_mid","Mbh"}, new object[] {Mbh_mid,Mbh});
			}
			return __retVal;
		}

		public bool AR_hollow_Pt3_Ch1_Sc4_131_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double AR)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			}

			AR = 0;
			RUNAV_Pt3_Ch1_Sc3_DesignLoads_AR_Hollow_Pt3_Ch1_Sc4_131_OK_Executed = true;
			// AR_crest supplies the starting AR. If it returns false, this method returns false
			// and skips the scaling.
			if (AR_crest_Pt3_Ch1_Sc4_121_OK(shipHM, out AR))
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// The crest value is scaled by 0.6/0.7. Example: 7 becomes 6.
						AR = AR * 0.6 / 0.7;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
			}
			else
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"AR"}, new object[] {AR});
			}
			return __retVal;
		}

		public bool MB_hog_Pt3_Ch1_Sc4_151_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double Mswh_mid, out double Mswh, out double Mwh_mid, out double Mwh)
		{
			bool __retVal = false;
			if (rts is { })
			{
				_ = rts.ExhaustiveEvaluation;
			}
			var _isDebug = rts is { } && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (_isDebug)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM","xR"}, new object[] {shipHM,xR});
			}

			Mswh_mid = 0;
			Mswh = 0;
			Mwh_mid = 0;
			Mwh = 0;
			double L = 0;
			double T = 0;
			double V = 0;
			double km = 0;
			double Bwl = 0;
			double Bwl2 = 0;
			double Cb = 0;
			double Cw = 0;
			double Btn = 0;
			double ZWet = 0;
			// The default is MonoHull, so if reading the hull type throws, the monohull formulas
			// are used.
			GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums ruleOption = GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.MonoHull;
			double fYp = 0;
			RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Hog_Pt3_Ch1_Sc4_151_OK_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
				T = shipHM.MainDimensions.T;
				Bwl = shipHM.MainDimensions.Bwl;
				Bwl2 = shipHM.MainDimensions.Bwl2;
				Btn = shipHM.GeneralShipData.Btn;
				ZWet = shipHM.GeneralShipData.ZWet;
				V = shipHM.MainDimensions.DisplacementHSLC;
				ruleOption = shipHM.ApplicableRules.RUNAV_HullType;
			}
			catch (Exception __e)
			{
				_PreActionExceptionLog(__e);
			}
			// Cw, km and Cb are computed in that order, each only if the previous helper returned
			// true. Any false result returns false with all four outputs at 0.
			if (Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out Cw) && km_along_length_Pt3_Ch1_Sc4_152_OK(shipHM, xR, out km) && Cb_OK(shipHM, out Cb))
			{
				// TrueAction
				__retVal = true;
				if (__retVal)
				{
					if (_isDebug)
					{
						_TrueLog();
					}
					try
					{
						// fYp is clamped at zero and used only in the SWATH and catamaran branch.
						// Example: T = 2, Cw = 0.5 and ZWet = 2 give 1 - (2 - 1)/(1 + 1) = 0.5.
						fYp = System.Math.Max(1 - (ZWet - 0.5 * T) / (0.5 * T + 2 * Cw), 0);
						// For monohulls, both midship values scale the same Cw·L²·Bwl·Cb product,
						// with factors 0.11 and 0.19.
						if (ruleOption == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.MonoHull)
						{
							Mswh_mid = 0.11 * Cw * L * L * Bwl * Cb;
							Mwh_mid = 0.19 * Cw * L * L * Bwl * Cb;
						}
						else if (ruleOption == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.SWATH || ruleOption == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.Catamaran)
						{
							// For SWATH and catamaran hulls, the first value is 0.5·V·L and no
							// longer depends on Cw. The second uses Bwl2 plus the fYp share of Btn
							// in place of Bwl.
							Mswh_mid = 0.5 * V * L;
							Mwh_mid = 0.19 * Cw * L * L * (Bwl2 + fYp * Btn) * Cb;
						}
						// A hull type outside the three handled cases leaves both midship values
						// at 0, so the scaled values are 0 as well. Otherwise km from xR scales
						// each one.
						Mswh = Mswh_mid * km;
						Mwh = Mwh_mid * km;
					}
					catch (Exception __e)
					{
						_TrueActionExceptionLog(__e);
					}
				}
			}
			else
			{
				if (_isDebug)
				{
					_FalseLog();
				}
				__retVal = false;
			}
			if (_isDebug)
			{
				rts.ExitPredicate(new string[] {"Mswh_mid","Mswh","Mwh_mid","Mwh"}, new object[] {Mswh_mid,Mswh,Mwh_mid,Mwh});
			}
			return __retVal;
		}
	}
}
