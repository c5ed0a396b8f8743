/*
 * Wraps ice-class structural calculations as rule methods of the partial AllRuleBases class.
 * Baltic checks delegate to IceClassStructuralRequirements, and polar checks delegate to
 * PolarClassRulesStructuralRequirements. The vertical ice force, shear force and bending-moment
 * methods compute their results inline. Every method follows one shape: it traces entry when rts
 * is in Debug service level, zeroes its out values, sets its own _Executed field, evaluates a
 * condition, logs true or false, runs the action inside a try, and traces exit with the outputs.
 * An exception in the action goes to _TrueActionExceptionLog and the outputs keep their current
 * values, so the returned bool reflects the condition only. The shear and moment methods take a
 * bow force F_IB, the quantity DesignVerticalIceForceAtBow returns, and scale it by a
 * position-dependent factor.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Allegro.Core;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;


namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true; the gross plate thickness requirement comes from
		/// IceClassStructuralRequirements.IceBalticAdditionalReqForIce1AxF, and tp_gross_req stays
		/// 0 if that call throws.
		/// </summary>
		public bool IceBalticAdditionalReqForIce1AxFRule(int iceClass, IceBeltRegion region, double spacingInMillimeter, double shipRuleLengthInMeter, double yieldReH, out double tp_gross_req)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			// Tracing is active only when a runtime service is attached and its level is Debug.
			// flag1 gates every EnterPredicate, log and ExitPredicate call below, so with rts null
			// the method still computes but records nothing.
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				// Argument names and boxed values are passed as parallel arrays in parameter
				// order.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "region", "spacingInMillimeter", "shipRuleLengthInMeter", "yieldReH" }, new object[] { iceClass, region, spacingInMillimeter, shipRuleLengthInMeter, yieldReH });
			}
			// Outputs are zeroed before the condition, so an exception in the action still leaves
			// a defined value to trace and return.
			tp_gross_req = 0;
			// Marks that this rule ran, whether or not its action later succeeds.
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAdditionalReqForIce1AxFRule_Executed = true;
			// The rule condition is the constant true, so the else branch that holds the action is
			// the path taken.
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					tp_gross_req = IceClassStructuralRequirements.IceBalticAdditionalReqForIce1AxF(iceClass, region, spacingInMillimeter, shipRuleLengthInMeter, yieldReH);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				// Exit tracing lists output names and values in matching order, mirroring the
				// EnterPredicate call.
				rts.ExitPredicate(new string[] { "tp_gross_req" }, new object[] { tp_gross_req });
			}
			return flag;
		}
		/// <summary>
		/// Only traces and sets the executed field; no action runs, so sectModGross and
		/// effShearAreaGross are returned as 0 along with true.
		/// </summary>
		public bool IceBalticTransverseFrameRequirementRule(int iceClass, double spacingInMillimeter, double spanInMillimeter, double b2InMillimeter, double boundaryConditionMoValue, double pressure, double yieldReH, out double sectModGross, out double effShearAreaGross)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "spacingInMillimeter", "spanInMillimeter", "b2InMillimeter", "boundaryConditionMoValue", "pressure", "yieldReH" }, new object[] { iceClass, spacingInMillimeter, spanInMillimeter, b2InMillimeter, boundaryConditionMoValue, pressure, yieldReH });
			}
			sectModGross = 0;
			effShearAreaGross = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameRequirementRule_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "sectModGross", "effShearAreaGross" }, new object[] { sectModGross, effShearAreaGross });
			}
			return flag;
		}
		/// <summary>
		/// Same shape as the transverse frame rule: no action runs, and both outputs are returned
		/// as 0 with true.
		/// </summary>
		public bool IceBalticLongitudinalFrameRequirementRule(int iceClass, double spacingInMillimeter, double spanInMillimeter, double shearSpanInMillimeter, double boundaryConditionM1Value, double pressure, double yieldReH, out double sectModGross, out double effShearAreaGross)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "spacingInMillimeter", "spanInMillimeter", "shearSpanInMillimeter", "boundaryConditionM1Value", "pressure", "yieldReH" }, new object[] { iceClass, spacingInMillimeter, spanInMillimeter, shearSpanInMillimeter, boundaryConditionM1Value, pressure, yieldReH });
			}
			sectModGross = 0;
			effShearAreaGross = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameRequirementRule_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "sectModGross", "effShearAreaGross" }, new object[] { sectModGross, effShearAreaGross });
			}
			return flag;
		}
		/// <summary>
		/// Computes the required web thickness tw_req through IceWebThicknessReq, passing the fixed
		/// integer held in num and errList cast to MessageLog; tw_req stays 0 if the call throws.
		/// </summary>
		public bool IceWebThicknessReqRule(int iceClass, IceBeltRegion region, double pressure, double spacingInMillimeter, double hwInMillimeter, bool isTransverse, bool isFlatBar, double yieldReH, double tcInMillimeter, RuleErrorList errList, out double tw_req)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "region", "pressure", "spacingInMillimeter", "hwInMillimeter", "isTransverse", "isFlatBar", "yieldReH", "tcInMillimeter", "errList" }, new object[] { iceClass, region, pressure, spacingInMillimeter, hwInMillimeter, isTransverse, isFlatBar, yieldReH, tcInMillimeter, errList });
			}
			tw_req = 0;
			int num = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceWebThicknessReqRule_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					num = 202207;
					tw_req = IceClassStructuralRequirements.IceWebThicknessReq(iceClass, region, pressure, spacingInMillimeter, hwInMillimeter, isTransverse, isFlatBar, yieldReH, tcInMillimeter, num, (MessageLog)errList);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "tw_req" }, new object[] { tw_req });
			}
			return flag;
		}
		/// <summary>
		/// No action runs, so the web frame section modulus and shear area are returned as 0 with
		/// true.
		/// </summary>
		public bool IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule(int iceClass, double webFrameSpanInMillimeter, double webFrameSpacingInMillimeter, double webFrameFlangeAreaInCm2, double webFrameWebAreaInCm2, double pressure, double yieldReH, out double sectModGross, out double effShearAreaGross)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "webFrameSpanInMillimeter", "webFrameSpacingInMillimeter", "webFrameFlangeAreaInCm2", "webFrameWebAreaInCm2", "pressure", "yieldReH" }, new object[] { iceClass, webFrameSpanInMillimeter, webFrameSpacingInMillimeter, webFrameFlangeAreaInCm2, webFrameWebAreaInCm2, pressure, yieldReH });
			}
			sectModGross = 0;
			effShearAreaGross = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "sectModGross", "effShearAreaGross" }, new object[] { sectModGross, effShearAreaGross });
			}
			return flag;
		}
		/// <summary>
		/// Returns the M0 boundary factor for a transverse frame: 7 for a main frame, otherwise the
		/// span's own BoundaryCondition raised to at least 5. For example, 3 becomes 5 and 8 stays
		/// 8.
		/// </summary>
		public bool IceBalticTransverseFrameBoundaryConditionM0(PrStiffenerSpan prStiffSpan, out double boundaryConditionMoValue)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "prStiffSpan" }, new object[] { prStiffSpan });
			}
			boundaryConditionMoValue = 0;
			double y = 0;
			PrCrossSection prCrossSection = null;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameBoundaryConditionM0_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				// A null prStiffSpan throws on the first member access inside this try; the
				// exception is logged, boundaryConditionMoValue stays 0, and the method still
				// returns true.
				try
				{
					// Starts from the start point and switches to the end point when the start
					// lies higher, so y and item describe the lower end of the span. With start Z
					// 4.0 and end Z 1.5, the end point is used.
					y = ((PrLocalScantling)prStiffSpan).StartPoint.Y;
					double item = ((PrLocalScantling)prStiffSpan).StartPoint.Z;
					if (((PrLocalScantling)prStiffSpan).StartPoint.Z > ((PrLocalScantling)prStiffSpan).EndPoint.Z)
					{
						y = ((PrLocalScantling)prStiffSpan).EndPoint.Y;
						item = ((PrLocalScantling)prStiffSpan).EndPoint.Z;
					}
					// The panel and its cross section are both checked for null before the inner
					// bottom is queried, so a span without a panel skips this step instead of
					// throwing.
					if (((PrLocalScantling)prStiffSpan).prPanel != null && ((PrLocalScantling)prStiffSpan).prPanel.prCrossSection != null)
					{
						prCrossSection = ((PrLocalScantling)prStiffSpan).prPanel.prCrossSection;
						if (prCrossSection.HasInnerBottom)
						{
							prCrossSection.GetInnerBottomHeight(y);
						}
					}
					if (prStiffSpan.IsMainFrame)
					{
						boundaryConditionMoValue = 7;
					}
					else
					{
						boundaryConditionMoValue = prStiffSpan.BoundaryCondition;
						// Values below 5 are floored at 5.
						if (boundaryConditionMoValue < 5)
						{
							boundaryConditionMoValue = 5;
						}
					}
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "boundaryConditionMoValue" }, new object[] { boundaryConditionMoValue });
			}
			return flag;
		}
		/// <summary>
		/// Copies BoundaryConditionM1Factor from the stiffener; a null stiffener throws inside the
		/// try, the exception is logged, and the value stays 0.
		/// </summary>
		public bool IceBalticLongitudinalFrameBoundaryConditionM1(PrStiffener prStiffener, out double boundaryConditionM1Value)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "prStiffener" }, new object[] { prStiffener });
			}
			boundaryConditionM1Value = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameBoundaryConditionM1_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					boundaryConditionM1Value = prStiffener.BoundaryConditionM1Factor;
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "boundaryConditionM1Value" }, new object[] { boundaryConditionM1Value });
			}
			return flag;
		}
		/// <summary>
		/// Gets the abrasion and corrosion increment t_c from IceFactorTc for the given ship data,
		/// or 0 if that call throws.
		/// </summary>
		public bool IceBalticAbrasionAndCorrosionIncrementTc(CsisShipData shipData, out double t_c)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipData" }, new object[] { shipData });
			}
			t_c = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAbrasionAndCorrosionIncrementTc_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					t_c = IceClassStructuralRequirements.IceFactorTc(shipData);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "t_c" }, new object[] { t_c });
			}
			return flag;
		}
		/// <summary>
		/// Only traces and returns true; the load patch height, width and ice pressure are all
		/// returned as 0.
		/// </summary>
		public bool PolarClassIcePressureBowRule(int iceClass, IceBeltRegion iceBelt, double shipDisplacement, double xFromFP, double shipLength_Lwl, double wlAngle_alfa, double frameAngle_Betta, out double loadPatchHeight_b, out double loadPatchWidth_w, out double icePressure)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "iceBelt", "shipDisplacement", "xFromFP", "shipLength_Lwl", "wlAngle_alfa", "frameAngle_Betta" }, new object[] { iceClass, iceBelt, shipDisplacement, xFromFP, shipLength_Lwl, wlAngle_alfa, frameAngle_Betta });
			}
			loadPatchHeight_b = 0;
			loadPatchWidth_w = 0;
			icePressure = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassIcePressureBowRule_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "loadPatchHeight_b", "loadPatchWidth_w", "icePressure" }, new object[] { loadPatchHeight_b, loadPatchWidth_w, icePressure });
			}
			return flag;
		}
		/// <summary>
		/// Sets tp_req and tp_net to 1E+22 in the pre-action block and runs no action after the
		/// condition, so callers receive 1E+22 for both along with true.
		/// </summary>
		public bool PolarClassShellPlateRequirement(int iceClass, IceBeltRegion iceBelt, double stiffToWlAngleOmega, double spacing_s, double loadPatchHeight_b, double frameSpan_l, double yield_ReH, PolarClassSpecialOptions options, double averagePatchPressure_Pavg, double tcFromPt3Ch3Sec3, out double tp_req, out double tp_net)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "iceBelt", "stiffToWlAngleOmega", "spacing_s", "loadPatchHeight_b", "frameSpan_l", "yield_ReH", "options", "averagePatchPressure_Pavg", "tcFromPt3Ch3Sec3" }, new object[] { iceClass, iceBelt, stiffToWlAngleOmega, spacing_s, loadPatchHeight_b, frameSpan_l, yield_ReH, options, averagePatchPressure_Pavg, tcFromPt3Ch3Sec3 });
			}
			tp_req = 0;
			tp_net = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassShellPlateRequirement_Executed = true;
			try
			{
				tp_req = 1E+22;
				tp_net = 1E+22;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				// Pre-action exceptions go to _PreActionExceptionLog, a logger separate from the
				// one used for action exceptions.
				_PreActionExceptionLog(exception);
			}
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "tp_req", "tp_net" }, new object[] { tp_req, tp_net });
			}
			return flag;
		}
		/// <summary>
		/// Passes all inputs unchanged to PolarClassRulesStructuralRequirements and returns its
		/// As_req, or 0 if it throws.
		/// </summary>
		public bool PolarClassTransverseStiffenerShearAreaRequirement(int iceClass, IceBeltRegion iceBelt, double spacing_s, double loadPatchHeight_b, double frameSpan_a, double yield_ReH, PolarClassSpecialOptions options, double averagePatchPressure_Pavg, out double As_req)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceClass", "iceBelt", "spacing_s", "loadPatchHeight_b", "frameSpan_a", "yield_ReH", "options", "averagePatchPressure_Pavg" }, new object[] { iceClass, iceBelt, spacing_s, loadPatchHeight_b, frameSpan_a, yield_ReH, options, averagePatchPressure_Pavg });
			}
			As_req = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassTransverseStiffenerShearAreaRequirement_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					As_req = PolarClassRulesStructuralRequirements.PolarClassTransverseStiffenerShearAreaRequirement(iceClass, iceBelt, spacing_s, loadPatchHeight_b, frameSpan_a, yield_ReH, options, averagePatchPressure_Pavg);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "As_req" }, new object[] { As_req });
			}
			return flag;
		}
		/// <summary>
		/// Computes two independent stability limits: bf_min from the net web thickness and
		/// flat-bar flag, and tf_slend from the actual outstanding flange width and yield stress.
		/// </summary>
		public bool PolarClassFlangeRequirementForWeldedProfiles(double netWebThick_twn, bool isFlatBar, double yieldStress_ReH, double bf_out_act, out double bf_min, out double tf_slend)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "netWebThick_twn", "isFlatBar", "yieldStress_ReH", "bf_out_act" }, new object[] { netWebThick_twn, isFlatBar, yieldStress_ReH, bf_out_act });
			}
			bf_min = 0;
			tf_slend = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassFlangeRequirementForWeldedProfiles_Executed = true;
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				// Both calls share one try, so if the first throws, tf_slend is also left at 0.
				try
				{
					bf_min = PolarClassRulesStructuralRequirements.PolarClassReqStructuralStabilityFlangeWidthReq(netWebThick_twn, isFlatBar);
					tf_slend = PolarClassRulesStructuralRequirements.PolarClassReqStructuralStabilityMinNetFlangeThickness(bf_out_act, yieldStress_ReH);
				}
				catch (Exception exception1)
				{
					Exception exception = exception1;
					_TrueActionExceptionLog(exception);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "bf_min", "tf_slend" }, new object[] { bf_min, tf_slend });
			}
			return flag;
		}
		/// <summary>
		/// Scales the bow force F_IB by a factor chosen from xAP and isPositive. Positions outside
		/// the listed ranges leave the factor at 0 and give F_I = 0.
		/// </summary>
		public bool DesignVerticalIceShearForceAtX(double F_IB, double xAP, bool isPositive, out double F_I)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "F_IB", "xAP", "isPositive" }, new object[] { F_IB, xAP, isPositive });
			}
			F_I = 0;
			double num = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceShearForceAtX_Executed = true;
			try
			{
				num = 0;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				_PreActionExceptionLog(exception);
			}
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					// Positive case: between xAP 0.6 and 0.9 the factor comes from
					// InterpolateValue_OK given end values 0 and 1, and it is exactly 1 from 0.9
					// to 1. For xAP 0.95 and F_IB 2000, F_I is 2000.
					if (isPositive)
					{
						if (xAP > 0.6 && xAP < 0.9)
						{
							InterpolateValue_OK(0.6, 0.9, 0, 1, xAP, out num);
						}
						else if (xAP >= 0.9 && xAP <= 1)
						{
							num = 1;
						}
					}
					else
					{
						// Negative case: between xAP 0 and 0.2 the factor comes from
						// InterpolateValue_OK given end values 0 and -0.5, and it holds -0.5 from
						// 0.2 to 0.6. For xAP 0.4 and F_IB 2000, F_I is -1000.
						if (xAP > 0 && xAP < 0.2)
						{
							InterpolateValue_OK(0, 0.2, 0, -0.5, xAP, out num);
						}
						else if (xAP >= 0.2 && xAP <= 0.6)
						{
							num = -0.5;
						}
						// This is a separate if rather than an else-if, but its range starts above
						// 0.6, where the previous tests end. From 0.8 upward the factor stays 0.
						if (xAP > 0.6 && xAP < 0.8)
						{
							InterpolateValue_OK(0.6, 0.8, -0.5, 0, xAP, out num);
						}
					}
					F_I = num * F_IB;
				}
				catch (Exception exception3)
				{
					Exception exception2 = exception3;
					_TrueActionExceptionLog(exception2);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "F_I" }, new object[] { F_I });
			}
			return flag;
		}
		/// <summary>
		/// Returns false and leaves F_IB at 0 when IndentationParameter rejects its inputs or
		/// either class factor lookup fails. Otherwise F_IB is the smaller of a displacement-based
		/// term and 1.2 times the CF_F factor, multiplied by 1000.
		/// </summary>
		public bool DesignVerticalIceForceAtBow(int iceType, int bowType, double alpha_stem, double gamma_stem, double Displacement_UI, double L_B, double B_UI, double eb, double A_wp, out double F_IB)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iceType", "bowType", "alpha_stem", "gamma_stem", "Displacement_UI", "L_B", "B_UI", "eb", "A_wp" }, new object[] { iceType, bowType, alpha_stem, gamma_stem, Displacement_UI, L_B, B_UI, eb, A_wp });
			}
			F_IB = 0;
			double num = 0;
			double num1 = 0;
			double num2 = 0;
			double num3 = 0;
			double num4 = 0;
			double num5 = 0;
			double num6 = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceForceAtBow_Executed = true;
			try
			{
				num = 0;
				num1 = 0;
				num2 = 0;
				num3 = 0;
				num4 = 0;
				num5 = 0;
				// Displacement is divided by 1000 and floored at 10, so 5000 gives 10 and 50000
				// gives 50.
				num6 = Math.Max(Displacement_UI / 1000, (double)10);
				F_IB = 0;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				_PreActionExceptionLog(exception);
			}
			// The three calls run in order with short-circuiting, so a later call is skipped once
			// an earlier one returns false. IndentationParameter fills num3 with K_h and num2 with
			// K_I, then CF_L goes to num and CF_F to num1.
			flag = (!IndentationParameter(bowType, alpha_stem, gamma_stem, L_B, B_UI, eb, A_wp, out num3, out num2) || !ClassFactors_4_3_3_OK(iceType, "CF_L", out num) ? false : ClassFactors_4_3_3_OK(iceType, "CF_F", out num1));
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					// num4 = 0.534 · K_I^0.15 · sin(gamma_stem in radians)^0.2 · sqrt(displacement
					// term · K_h) · CF_L. With K_I 1, gamma_stem 90, displacement term 10, K_h 10
					// and CF_L 1, this is 0.534 · 10 = 5.34.
					num4 = 0.534 * Math.Pow(num2, 0.15) * Math.Pow(Math.Sin(gamma_stem * 0.017453292519943295), 0.2) * Math.Pow(num6 * num3, 0.5) * num;
					num5 = 1.2 * num1;
					// The lower of the two terms governs. With CF_F 10 the cap is 12, so 5.34 is
					// kept and becomes 5340 after the multiplication by 1000.
					F_IB = Math.Min(num4, num5);
					F_IB = F_IB * 1000;
				}
				catch (Exception exception3)
				{
					Exception exception2 = exception3;
					_TrueActionExceptionLog(exception2);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "F_IB" }, new object[] { F_IB });
			}
			return flag;
		}
		/// <summary>
		/// Computes K_h as 1% of A_wp and K_I from the stem angles and hull proportions, with one
		/// formula for bowType 0 and another for any other value. B, L_B and A_wp must all be
		/// positive, or the method returns false with both outputs 0.
		/// </summary>
		public bool IndentationParameter(int bowType, double alpha_stem, double gamma_stem, double L_B, double B, double eb, double A_wp, out double K_h, out double K_I)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "bowType", "alpha_stem", "gamma_stem", "L_B", "B", "eb", "A_wp" }, new object[] { bowType, alpha_stem, gamma_stem, L_B, B, eb, A_wp });
			}
			K_h = 0;
			K_I = 0;
			double num = 0;
			double num1 = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IndentationParameter_Executed = true;
			try
			{
				num = 0;
				K_h = 0;
				num1 = 0;
				K_I = 0;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				_PreActionExceptionLog(exception);
			}
			// Requiring B, L_B and A_wp to be positive keeps the power of L_B / B and the division
			// by K_h defined.
			flag = (B > 0 && L_B > 0 && A_wp > 0);
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					// num = 1 / (2 · (L_B / B)^eb); with L_B 20, B 10 and eb 1, this is 0.25.
					num = 1 / (2 * Math.Pow(L_B / B, eb));
					if (bowType != 0)
					{
						// For non-zero bowType the value is (tan alpha_stem / tan²
						// gamma_stem)^0.9, with both angles converted from degrees to radians.
						num1 = Math.Pow(Math.Tan(alpha_stem * 0.017453292519943295) / Math.Pow(Math.Tan(gamma_stem * 0.017453292519943295), 2), 0.9);
					}
					else
					{
						// For bowType 0 the value is (2 · num · B^(1 − eb) / (1 + eb))^0.9 ·
						// tan(gamma_stem)^(−0.9·(1 + eb)). With eb 1 the B term becomes 1 and the
						// bracket is 2 · 0.25 / 2 = 0.25.
						num1 = Math.Pow(2 * num * Math.Pow(B, 1 - eb) / (1 + eb), 0.9) * Math.Pow(Math.Tan(gamma_stem * 0.017453292519943295), -0.9 * (1 + eb));
					}
					// With A_wp 500, K_h is 5 and K_I is num1 / 5.
					K_h = 0.01 * A_wp;
					K_I = num1 / K_h;
				}
				catch (Exception exception3)
				{
					Exception exception2 = exception3;
					_TrueActionExceptionLog(exception2);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "K_h", "K_I" }, new object[] { K_h, K_I });
			}
			return flag;
		}
		/// <summary>
		/// Computes M_I = 0.1 · factor · L_UI · sin(gamma_stem)^−0.2 · F_IB, where the factor
		/// depends on xAP and is 0 unless 0 &lt; xAP &lt; 1.
		/// </summary>
		public bool DesignVerticalIceBendingMomentAtX(double F_IB, double gamma_stem, double L_UI, double xAP, out double M_I)
		{
			bool flag;
			if (rts != null)
			{
				RuntimeExhaustiveEvaluation exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag1 = (rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.Debug);
			if (flag1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "F_IB", "gamma_stem", "L_UI", "xAP" }, new object[] { F_IB, gamma_stem, L_UI, xAP });
			}
			M_I = 0;
			double num = 0;
			OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceBendingMomentAtX_Executed = true;
			try
			{
				num = 0;
			}
			catch (Exception exception1)
			{
				Exception exception = exception1;
				_PreActionExceptionLog(exception);
			}
			flag = true;
			if (!flag)
			{
				if (flag1)
				{
					_FalseLog();
				}
				flag = false;
			}
			else
			{
				if (flag1)
				{
					_TrueLog();
				}
				try
				{
					// The factor is interpolated with end values 0 and 1 for 0 < xAP < 0.5, and is
					// exactly 1 from 0.5 to 0.7. It is interpolated from 1 to 0.3 up to 0.95 and
					// from 0.3 to 0 below 1. An xAP of 1 or more, or of 0 or less, matches no
					// branch and gives M_I = 0.
					if (xAP > 0 && xAP < 0.5)
					{
						InterpolateValue_OK(0, 0.5, 0, 1, xAP, out num);
					}
					else if (xAP >= 0.5 && xAP <= 0.7)
					{
						num = 1;
					}
					else if (xAP > 0.7 && xAP < 0.95)
					{
						InterpolateValue_OK(0.7, 0.95, 1, 0.3, xAP, out num);
					}
					else if (xAP >= 0.95 && xAP < 1)
					{
						InterpolateValue_OK(0.95, 1, 0.3, 0, xAP, out num);
					}
					// With xAP 0.6, gamma_stem 90, L_UI 100 and F_IB 1000, the factor is 1 and M_I
					// = 0.1 · 100 · 1 · 1000 = 10000.
					M_I = 0.1 * num * L_UI * Math.Pow(Math.Sin(gamma_stem * 0.017453292519943295), -0.2) * F_IB;
				}
				catch (Exception exception3)
				{
					Exception exception2 = exception3;
					_TrueActionExceptionLog(exception2);
				}
			}
			if (flag1)
			{
				rts.ExitPredicate(new string[] { "M_I" }, new object[] { M_I });
			}
			return flag;
		}
	}
}
