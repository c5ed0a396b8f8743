using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using System;

namespace Scripting
{
	using Basis = global::GALDALOR.Nauticus.Hull.Basis;
	using Collections = System.Collections;
	using CsisEnums = global::GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using IO = System.IO;
	using Model = global::GALDALOR.Nauticus.Hull.Model;
	using Reflection = System.Reflection;
	using Runtime = global::GALDALOR.BRIX.Rules.Runtime;
	using System;
	using Text = System.Text;
	using Threading = System.Threading;

	public partial class AllRuleBases
	{
		#region Methods

		#region 2.1 Common functions for buckling analysis

		/* Common functions/CommonFunctions_PrincipalStress_c_s */
		public bool GetPrincipalStress(double SigX, double SigY, double TauXY, out double Sig1, out double Sig2, out double fi_deg)
		{
			// Every check follows the same pattern. The evaluation flags are read from rts, and
			// inputs and outputs are logged only at predicate service level. Outputs are zeroed
			// before the rule body runs so that they have a defined value on every path.
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"SigX", "SigY", "TauXY"}, new object[]{SigX, SigY, TauXY});
			Sig1 = 0;
			Sig2 = 0;
			fi_deg = 0;
			double denominatorTemp = 0;
			CommonFunctions_PrincipalStress_Executed = true;
			try
			{
				Sig1 = 0;
				Sig2 = 0;
				fi_deg = 0;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// This is the radius of Mohr's circle. Example: SigX=100, SigY=20, TauXY=30
					// gives a radius of sqrt(40²+30²)=50, so Sig1=110 and Sig2=10.
					denominatorTemp = Math.Pow(((SigX - SigY) / 2), 2) + Math.Pow(TauXY, 2);
					denominatorTemp = Math.Sqrt(denominatorTemp);
					Sig1 = ((SigX + SigY) / 2) + denominatorTemp;
					Sig2 = ((SigX + SigY) / 2) - denominatorTemp;
					// The angle is measured from the x axis to the Sig1 direction. In the example,
					// atan(30/90) gives about 18.43 degrees. When TauXY is 0 and SigX <= SigY,
					// Sig1 equals SigY. The double division then yields NaN or infinity rather
					// than throwing, so the catch does not run.
					denominatorTemp = TauXY / (Sig1 - SigY);
					fi_deg = (TauXY == 0 && SigY > SigX) ? 90 : Math.Atan(denominatorTemp) * 180 / Math.PI;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"Sig1", "Sig2", "fi_deg"}, new object[]{Sig1, Sig2, fi_deg});
			return ret0_;
		}

		/* Common functions/CommonFunctions_QuadraticInterpolation */
		public bool GetParabYofX(ListDouble x, ListDouble y, double Xpos, out double YofX)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"x", "y", "Xpos"}, new object[]{x, y, Xpos});
			YofX = 0;
			double a = 0;
			double b = 0;
			double c = 0;
			double kb = 0;
			CommonFunctions_QuadraticInterpolation_Executed = true;
			try
			{
				YofX = 0;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			// A unique parabola needs three distinct abscissae, so the guard rejects any repeated
			// x. It only checks indices 0..2, and any further points are ignored. This line is
			// outside the try block, so an indexing exception is not caught here.
			bool ret0_ = (x[0] != x[1]) && (x[0] != x[2]) && !(x[1] == x[2]);
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// kb removes the b term when the two difference equations are combined, which
					// leaves a on its own. Example: points (0,0), (1,1), (2,4) give kb=2, a=1,
					// b=0, c=0, so YofX(3)=9.
					kb = (x[2] - x[0]) / (x[1] - x[0]);
					a = ((y[2] - (y[1] * kb)) + (y[0] * kb) - y[0]) / (Math.Pow(x[2], 2) - Math.Pow(x[0], 2) - (Math.Pow(x[1], 2) * kb) + (Math.Pow(x[0], 2) * kb));
					b = ((y[1] - y[0]) + (a * (Math.Pow(x[0], 2) - Math.Pow(x[1], 2)))) / (x[1] - x[0]);
					c = y[0] - (a * Math.Pow(x[0], 2)) - (b * x[0]);
					YofX = (a * Math.Pow(Xpos, 2)) + (b * Xpos) + c;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"YofX"}, new object[]{YofX});
			return ret0_;
		}

		/* Common functions/CommonFunctions_LineParameters */
		public bool GetLineParams(double x1, double y1, double x2, double y2, out double K, out double C)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"x1", "y1", "x2", "y2"}, new object[]{x1, y1, x2, y2});
			K = 0;
			C = 0;
			CommonFunctions_LineParameters_Executed = true;
			try
			{
				K = 0;
				C = 0;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// A vertical line has no finite slope, so a very large K is used in its place.
					// C then follows from the same y = K*x + C form, so callers need no special
					// case.
					if (x1 == x2)
					{
						K = 100000000000000000000.0;
						C = y1 - (K * x1);
					}
					else
					{
						// Example: (0,1) and (2,5) give K=2 and C=1.
						K = (y2 - y1) / (x2 - x1);
						C = y1 - (K * x1);
					}
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"K", "C"}, new object[]{K, C});
			return ret0_;
		}

		/* Common functions/CommonFunctions_RuleLengthL0 */
		public bool RuleLength_L0(Model.Ship shipHM, out double L0)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			L0 = 0;
			double LL = 0;
			CommonFunctions_RuleLengthL0_Executed = true;
			bool check0_ = L_OK(shipHM, out LL);
			if (check0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// L0 has a lower bound of 110. For example, a rule length of 90 gives 110,
					// while 150 stays 150.
					L0 = Math.Max(LL, 110);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!check0_)
			{
				if (logPredicates) _FalseLog();
				check0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"L0"}, new object[]{L0});
			return check0_;
		}

		/* Common functions/CommonFunctions_RuleLengthL1 */
		public bool RuleLength_L1(Model.Ship shipHM, out double L1)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			L1 = 0;
			double LL = 0;
			CommonFunctions_RuleLengthL1_Executed = true;
			bool check0_ = L_OK(shipHM, out LL);
			if (check0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// L1 has an upper bound of 250. A rule length of 280 gives 250.
					L1 = Math.Min(LL, 250);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!check0_)
			{
				if (logPredicates) _FalseLog();
				check0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"L1"}, new object[]{L1});
			return check0_;
		}

		/* Common functions/CommonFunctions_RuleLengthL2 */
		public bool RuleLength_L2(Model.Ship shipHM, out double L2)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			L2 = 0;
			double LL = 0;
			CommonFunctions_RuleLengthL2_Executed = true;
			try
			{
				// L2 is read directly from the main dimensions rather than through L_OK. If shipHM
				// is null, the exception is logged, LL stays 0, and the check returns false.
				LL = shipHM.MainDimensions.L;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			bool ret0_ = LL > 0;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// L2 has an upper bound of 300. A rule length of 320 gives 300.
					L2 = Math.Min(LL, 300);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"L2"}, new object[]{L2});
			return ret0_;
		}

		/* Common functions/CommonFunctions_FxL_To_DistAP_OK */
		public bool fxL_to_distAP_OK(Model.Ship shipHM, double fxl, out double dist_AP)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "fxl"}, new object[]{shipHM, fxl});
			dist_AP = 0;
			CommonFunctions_FxL_To_DistAP_OK_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// fxl is clamped to the range 0..1 before scaling. The offset Lbp - L shifts
					// the result from the rule-length origin to the AP. Example: L=200, Lbp=205,
					// fxl=0.5 gives 0.5*200+5 = 105.
					dist_AP = (Math.Max(0, Math.Min(1, fxl)) * shipHM.MainDimensions.L) + (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"dist_AP"}, new object[]{dist_AP});
			return ret0_;
		}
		#endregion

		/* CSRH, Pt.1 Ch.3 Sec.2 General/Method 1. Newer Ship Rules Content/RoundThicknessToHalfMM */
		public bool RoundThicknessToHalfMM(double thickness, out double roundedThickness)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"thickness"}, new object[]{thickness});
			roundedThickness = 0;
			CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// AwayFromZero makes exact quarter values round up. For example, 10.25 becomes
					// 20.5, then 21, then 10.5. The default banker's rounding would round 20.5 to
					// 20 and give 10.0.
					roundedThickness = Math.Round(2 * thickness, MidpointRounding.AwayFromZero) / 2;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"roundedThickness"}, new object[]{roundedThickness});
			return ret0_;
		}

		/* CSRH, Pt.1 Ch.3 Sec.2 General/Method 1. Newer Ship Rules Content/CeilThicknessToHalfMM */
		public bool CeilThicknessToHalfMM(double thickness, out double roundedThickness)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"thickness"}, new object[]{thickness});
			roundedThickness = 0;
			CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// This always rounds up to the next half millimetre. For example, 10.1 gives
					// 10.5 and 10.6 gives 11.0, while an exact 10.5 stays 10.5.
					roundedThickness = Math.Ceiling(2 * thickness) / 2;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"roundedThickness"}, new object[]{roundedThickness});
			return ret0_;
		}

		/* Corrugated Bulkhead/Initialize_IBucklingPlanePlate_CBHD/PressureFromOneSideOnlyCBH_OK/IsTankIntendedForPressureCBH_OK */
		public bool IsTankIntendedForPressureCBH_OK(Basis.CSRCompartmentTypeEnum compDataType, out bool isTankIntendedForPressure)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"compDataType"}, new object[]{compDataType});
			isTankIntendedForPressure = false;
			MELVENIX_RV5_CorrugatedBulkhead_IsTankIntendedForPressureCBH_OKCompartmentIsTankIntendedForPressure_Executed = true;
			try
			{
				isTankIntendedForPressure = false;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// Only the listed compartment types count as pressure tanks. Every other value
					// keeps the false default, because there is no default branch.
					switch (compDataType)
					{
					case Basis.CSRCompartmentTypeEnum.FuelOil:
					case Basis.CSRCompartmentTypeEnum.BallastWater:
					case Basis.CSRCompartmentTypeEnum.CargoHoldCanBeUsedForBallastWater:
					case Basis.CSRCompartmentTypeEnum.WBT_CargoOilTank_FOT:
					case Basis.CSRCompartmentTypeEnum.WBT_CargoOilTank_NotFOT:
					case Basis.CSRCompartmentTypeEnum.WBT_SlopTank:
					case Basis.CSRCompartmentTypeEnum.WBT_SlopTank_FOT:
					case Basis.CSRCompartmentTypeEnum.CargoOilTank_C:
					case Basis.CSRCompartmentTypeEnum.CargoOilTank_F:
					case Basis.CSRCompartmentTypeEnum.SlopTank_C:
					case Basis.CSRCompartmentTypeEnum.SlopTank_F:
						isTankIntendedForPressure = true;
						break;
					}
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"isTankIntendedForPressure"}, new object[]{isTankIntendedForPressure});
			return ret0_;
		}

		/* Corrugated Bulkhead/Initialize_IBucklingPlanePlate_CBHD/PressureFromOneSideOnlyCBH_OK */
		public bool PressureFromOneSideOnlyCBH_OK(Basis.CSRCompartmentTypeEnum compartment1Type, Basis.CSRCompartmentTypeEnum compartment2Type, out bool pressureFromOneSideOnly)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"compartment1Type", "compartment2Type"}, new object[]{compartment1Type, compartment2Type});
			pressureFromOneSideOnly = false;
			bool isTankIntendedForPressure1 = false;
			bool isTankIntendedForPressure2 = false;
			MELVENIX_RV5_CorrugatedBulkhead_PressureFromOneSideOnlyCBH_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true;
			try
			{
				isTankIntendedForPressure1 = false;
				isTankIntendedForPressure2 = false;
				pressureFromOneSideOnly = false;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			// Both classifications always succeed, so the overall result depends on the
			// exclusive-or below.
			bool ret0_ = (IsTankIntendedForPressureCBH_OK(compartment1Type, out isTankIntendedForPressure1)) && (IsTankIntendedForPressureCBH_OK(compartment2Type, out isTankIntendedForPressure2));
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// This is an exclusive-or. Pressure from one side only holds when exactly one
					// of the two compartments is a pressure tank. Two tanks, or two non-tanks,
					// both give false.
					if ((isTankIntendedForPressure1 && !isTankIntendedForPressure2) || (!isTankIntendedForPressure1 && isTankIntendedForPressure2))
						pressureFromOneSideOnly = true;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"pressureFromOneSideOnly"}, new object[]{pressureFromOneSideOnly});
			return ret0_;
		}

#if CSRH_RV5_PREDICATES // left out: calls PlateMinimumNetThickness_OK(location, vesselArea, L2, s, out t), which no CSR-H part holds (only RV5, 067/160, with other arguments)
		/* Corrugated Bulkhead/MinimumNetThicknessOfPlateCBH/NetRequiredMinimumThickness_OK */
		public bool NetRequiredMinimumThickness_OK(Model.Ship shipHM, RuleInterfaces.CSRH.EnumPlateLocation location, CsisEnums.VesselAreaEnum vesselArea, double s, out double t_min_net)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "location", "vesselArea", "s"}, new object[]{shipHM, location, vesselArea, s});
			t_min_net = 0;
			double ll2 = 0;
			MELVENIX_RV5_CorrugatedBulkhead_NetRequiredMinimumThickness_OKNetRequiredMinimumThickness_Executed = true;
			// The minimum thickness uses L2, so ship lengths above 300 are capped before the
			// plate-specific table is applied.
			bool check0_ = L2_OK(shipHM, out ll2);
			if (check0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					PlateMinimumNetThickness_OK(location, vesselArea, ll2, s, out t_min_net);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!check0_)
			{
				if (logPredicates) _FalseLog();
				check0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"t_min_net"}, new object[]{t_min_net});
			return check0_;
		}
#endif

		/* Corrugated Bulkhead/T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf/T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OK */
		public bool t_net_min_lat_corrbhd_different_tw_and_tf_OK(double t_thinner, double b_p, double p, double C_CB, double ReH, out double t_min_thicker_net)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"t_thinner", "b_p", "p", "C_CB", "ReH"}, new object[]{t_thinner, b_p, p, C_CB, ReH});
			t_min_thicker_net = 0;
			double sqrtExpression = 0;
			MELVENIX_RV5_CorrugatedBulkhead_T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OKDifferentThicknesses_Executed = true;
			try
			{
				t_min_thicker_net = 0;
			}
			catch(Exception err)
			{
				_PreActionExceptionLog(err);
			}
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// The thicker plate must make up whatever the thinner plate cannot carry
					// alone. This works because the squared thicknesses of the two plates add.
					// Math.Abs makes the sign of the pressure irrelevant.
					sqrtExpression = (0.0005 * Math.Pow(b_p, 2) * Math.Abs(p) / (C_CB * ReH)) - Math.Pow(t_thinner, 2);
					// If the thinner plate alone already meets the requirement, the radicand is
					// zero or negative. In that case t_min_thicker_net stays 0 instead of
					// producing NaN from Math.Sqrt.
					if (sqrtExpression > 0)
					{
						t_min_thicker_net = Math.Sqrt(sqrtExpression);
					}
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"t_min_thicker_net"}, new object[]{t_min_thicker_net});
			return ret0_;
		}

		/* Corrugated Bulkhead/ActualSectionModulusOfCorrugationsCBH/ActualSectionModulusOfCorrugations_OK */
		public bool ActualSectionModulusOfCorrugations_OK(bool isWebcontinuityEnsuredAtEnds, double t_f, double t_w, double a, double c, double d, out double z)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			// CSRH, Pt.1 Ch.3 Sec.6 Corrugated Bulkhead/General/C-I: Simplified formulae of section modulus/Sub-rule/1
			bool ret0_ = ActualSectionModulusOfCorrugations_OK_Sub1(isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d, out z);
			// The second sub-rule runs only when the first fails, or in exhaustive mode. Its z is used
			// only when the first failed. The method succeeds if either sub-rule does.
			if (!ret0_  || exhaustiveEvaluation)
			{
				// CSRH, Pt.1 Ch.3 Sec.6 Corrugated Bulkhead/General/C-II: Corrugations open at both ends/Sub-rule/1
				if (ActualSectionModulusOfCorrugations_OK_Sub2(isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d, out var z2) && !ret0_) { z = z2; ret0_ = true; }	
			}
			return ret0_;
		}

		/* Corrugated Bulkhead/C_S/C_s_OK */
		public bool C_s_OK(double beta, double alpha, double sigma_hg, double R_eH, double C_s_max, out double C_s)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"beta", "alpha", "sigma_hg", "R_eH", "C_s_max"}, new object[]{beta, alpha, sigma_hg, R_eH, C_s_max});
			C_s = 0;
			MELVENIX_RV5_CorrugatedBulkhead_C_S_OKPermissibleBendingStressCoefficient_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// The bending stress is taken as an absolute value, so tension and compression
					// reduce C_s equally. Example: beta=1.0, alpha=0.5, sigma_hg=-100, R_eH=250
					// gives 0.8.
					C_s = beta - (alpha * Math.Abs(sigma_hg) / R_eH);
					// C_s has an upper bound of C_s_max but no lower bound, so a large hull girder
					// stress can make it zero or negative.
					C_s = Math.Min(C_s, C_s_max);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"C_s"}, new object[]{C_s});
			return ret0_;
		}

		/* Corrugated Bulkhead/B_EffCorrug/b_eff_corrug_OK */
		public bool b_eff_corrug_OK(double a, double t_f, double ReH, double E, out double beta, out double C_E, out double b_eff)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"a", "t_f", "ReH", "E"}, new object[]{a, t_f, ReH, E});
			beta = 0;
			C_E = 0;
			b_eff = 0;
			MELVENIX_RV5_CorrugatedBulkhead_B_Eff_Corrug_OKCalculateEffectiveFlangeLength_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// beta is the slenderness of the flange: breadth over thickness, scaled by the
					// square root of the yield-to-modulus ratio.
					beta = a / t_f * Math.Sqrt(ReH / E);
				// At beta=1.25 both branches give C_E=1 (2.25/1.25 - 1.25/1.5625 = 1.8 - 0.8), so
				// b_eff is continuous. Example: beta=2.5 gives C_E = 0.9 - 0.2 = 0.7, so b_eff =
				// 0.7*a.
				if (beta > 1.25){
					C_E = 2.25  / beta - 1.25  / Math.Pow(beta,2);
				} else {
					C_E = 1;
				}
				// The effective width never exceeds a, because C_E is at most 1 for beta >= 1.
				b_eff = C_E * a;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"beta", "C_E", "b_eff"}, new object[]{beta, C_E, b_eff});
			return ret0_;
		}

		/* Corrugated Bulkhead/Initialize_IBucklingPlanePlate_CBHD/Initialize_IBucklingPlanePlate_CBHD_OK */
		public bool Initialize_IBucklingPlanePlate_CBHD_OK(double t_p, double b, double Sc, double E, double nu, double sigma_x, double sigma_y, double tau, double ReH_Plate, double S, RuleInterfaces.CSRH.IBucklingPlanePlate IBPP)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"t_p", "b", "Sc", "E", "nu", "sigma_x", "sigma_y", "tau", "ReH_Plate", "S", "IBPP"}, new object[]{t_p, b, Sc, E, nu, sigma_x, sigma_y, tau, ReH_Plate, S, IBPP});
			MELVENIX_RV5_CorrugatedBulkhead_Initialize_IBucklingPlanePlate_CBHD_OK_Executed = true;
			try
			{
				// A corrugation flange is set up as an unstiffened plate. Adjacent thicknesses,
				// deflections, stiffener webs and MFTRB data are zeroed, and the stress ratios psi
				// are fixed at 1, meaning uniform edge stress. Sc goes into the lower-case s,
				// while S is passed through separately.
				IBPP.t_p = t_p;
				IBPP.t_p_adj1 = 0;
				IBPP.t_p_adj2 = 0;
				IBPP.b = b;
				IBPP.s = Sc;
				IBPP.alpha = 2 ;
				IBPP.d_a = 0;
				IBPP.d_b = 0;
				IBPP.AssessmentMethod = RuleInterfaces.CSRH.EnumAssessmentMethod.PlateAssessment;
				IBPP.StructureTypeForReductionFactor = RuleInterfaces.CSRH.EnumStructureTypeForReductionFactor.STFRF_STANDARD;
				IBPP.StiffenedPanel = false;
				IBPP.StiffTypeLongEdge1 = Model.StiffenerTypeEnum.Tb;
				IBPP.StiffTypeLongEdge2 = Model.StiffenerTypeEnum.Tb;
				IBPP.ContinuousStiffLongEdge1 = false;
				IBPP.ContinuousStiffLongEdge2 = false;
				IBPP.t_w1 = 0;
				IBPP.t_w2 = 0;
				IBPP.E = E;
				IBPP.nu = nu;
				IBPP.sigma_x = sigma_x;
				IBPP.sigma_y = sigma_y;
				IBPP.tau = tau;
				IBPP.psi_x = 1 ;
				IBPP.psi_y = 1 ;
				IBPP.R_eH_P = ReH_Plate;
				IBPP.isTransFramedEPPofSingleSideBC = false;
				// The load cases are fixed: CaseA for sigma_x, CaseB for sigma_y and CaseO for
				// shear.
				IBPP.tableCase_x = RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.CaseA;
				IBPP.tableCase_y = RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.CaseB;
				IBPP.tableCase_tau = RuleInterfaces.CSRH.EnumPlanePlateBucklingCase.CaseO;
				IBPP.numberOfMFTRB = 0;
				IBPP.shellPlateDividedByMFTRB = false;
				IBPP.S = S;
			}
			catch(Exception err)
			{
				// A failed assignment, such as a null IBPP, is only logged, and the method still
				// returns true.
				_PreActionExceptionLog(err);
			}
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{}, new object[]{});
			return ret0_;
		}

		/* CSRH, Pt.2 Ch.2 Sec.3 Hull Local Scantling Alternative/D. Shear Force and Shear Stress/Definitions/Q_cg/Q_cg_OK */
		private bool Q_cg_OK(double s_cg, double l_cg, double P_l, double P_u, out double Q_cg)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"s_cg", "l_cg", "P_l", "P_u"}, new object[]{s_cg, l_cg, P_l, P_u});
			Q_cg = 0;
			CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Q_Cg_OKDesignShearForceImposedOnTheWebPlatingAtTheLowerEndOfTheCorrugationInKN_Executed = true;
			bool ret0_ = true;
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// Q_cg uses a weight of 3 on the lower pressure. The division by 8000 includes
					// the unit conversion to kN. Example: s_cg=1000, l_cg=10, P_l=200, P_u=100
					// gives 1000*10*700/8000 = 875.
					Q_cg = (s_cg * l_cg * Math.Abs(3 * P_l + P_u)) / 8000;
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"Q_cg"}, new object[]{Q_cg});
			return ret0_;
		}

		/* CSRH, Pt.2 Ch.2 Sec.3 Hull Local Scantling Alternative/D. Shear Force and Shear Stress/Definitions/t_w/t_w_AtLower15Pct_OK */
		public bool t_w_AtLower15Pct_OK(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, double ReH, double d_cg, double s_cg, double l_cg, double P_l, double P_u, out double Q_cg, out double C_t_cg, out double tau_eH, out double t_w)
		{
			bool exhaustiveEvaluation = rts != null && (rts.ExhaustiveEvaluation);
			bool logPredicates = rts != null && (rts.ServiceLevel == RuntimeServiceLevel.Predicate);
			if (logPredicates) rts.EnterPredicate(Reflection.MethodBase.GetCurrentMethod(), new string[]{"AC", "ReH", "d_cg", "s_cg", "l_cg", "P_l", "P_u"}, new object[]{AC, ReH, d_cg, s_cg, l_cg, P_l, P_u});
			Q_cg = 0;
			C_t_cg = 0;
			tau_eH = 0;
			t_w = 0;
			CSRH_Pt2_Ch2_Sec3_HullLocalScantling_TheNetWebPlatingThicknessOfTheLower15OfTheCorrugationInMm_Executed = true;
			// The three inputs are evaluated left to right with short-circuiting. If Q_cg_OK
			// fails, tau_eH and C_t_cg are not computed and stay 0.
			bool ret0_ = (Q_cg_OK(s_cg, l_cg, P_l, P_u, out Q_cg)) && (tau_eH_OK(ReH, out tau_eH)) && (C_t_cg_OK(AC, out C_t_cg));
			if (ret0_)
			{
				if (logPredicates) _TrueLog();
				try
				{
					// The factor 1000 converts Q_cg from kN so that, with d_cg in mm, t_w comes
					// out in mm. Math.Abs means the direction of the shear force does not matter.
					t_w = (1000 * Math.Abs(Q_cg)) / (d_cg * C_t_cg * tau_eH);
				}
				catch(Exception err)
				{
					_TrueActionExceptionLog(err);
				}
			}
			else if (!ret0_)
			{
				if (logPredicates) _FalseLog();
				ret0_ = false;
			}
			if (logPredicates) rts.ExitPredicate(new string[]{"Q_cg", "C_t_cg", "tau_eH", "t_w"}, new object[]{Q_cg, C_t_cg, tau_eH, t_w});
			return ret0_;
		}
		#endregion
	}
}
