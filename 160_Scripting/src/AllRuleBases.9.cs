using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;

// --- BEGIN REDUCED NAUTICUS USINGS ---
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
// --- END REDUCED NAUTICUS USINGS ---
namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
		public bool z_ST_OK_July2023(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, bool isTankWithLFL, bool noBoundaryToSea, out double z_ST)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			// The predicate and its inputs and outputs are only logged in report mode. Evaluation
			// is the same in all modes.
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[5] { "zBulkheadDeck", "compData", "pressureValveSettingS", "isTankWithLFL", "noBoundaryToSea" }, new object[5] { zBulkheadDeck, compData, pressureValveSettingS, isTankWithLFL, noBoundaryToSea });
			}
			z_ST = 0.0;
			bool flag2 = false;
			// This mark is set before any branch runs, so it is true even when the rule returns
			// false.
			TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				// Liquefied gas tanks and tanks flagged with LFL never use this branch. LFL tanks
				// with a boundary to sea are picked up by the two branches below.
				if (compData.IsTank && !compData.IsLiquefiedGasTank && !isTankWithLFL && (compData.VesselArea == VesselAreaEnum.UnrestrictedOperation || compData.VesselArea == VesselAreaEnum.RestrictedOperation) && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.BallastWaterTreatment542)
				{
					// The first branch takes every ordinary tank in unrestricted or restricted
					// operation; the next two branches exclude those two areas, so branch order
					// decides which formula a tank gets. MaxZ is in millimetres and is turned into
					// metres before the 2.4 m is added.
					z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4), zBulkheadDeck);
				}
				else if (((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.CargoHold && compData.Type != CSRCompartmentTypeEnum.Hold && compData.Type != CSRCompartmentTypeEnum.ChainPipe363 && !compData.IsBallastDuct && compData.VesselArea != VesselAreaEnum.UnrestrictedOperation && compData.VesselArea != VesselAreaEnum.RestrictedOperation && compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL) || (isTankWithLFL && !noBoundaryToSea)) && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.BallastWaterTreatment542)
				{
					// The test height is the highest of the air pipe top, 2.4 m above the tank top
					// and the tank top plus 0.1 times the valve setting. For example, MaxZ 15000
					// and a setting of 25 give max(17.4, 17.5) = 17.5, unless the air pipe top is
					// higher.
					z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4), compData.MaxZ / 1000.0 + 0.1 * pressureValveSettingS);
					// The bulkhead deck is a floor on the test height, applied after the valve
					// term.
					if (z_ST < zBulkheadDeck)
					{
						z_ST = zBulkheadDeck;
					}
				}
				else if (((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.CargoHold && compData.Type != CSRCompartmentTypeEnum.Hold && compData.Type != CSRCompartmentTypeEnum.ChainPipe363 && !compData.IsBallastDuct && compData.VesselArea != VesselAreaEnum.UnrestrictedOperation && compData.VesselArea != VesselAreaEnum.RestrictedOperation && !compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL) || (isTankWithLFL && !noBoundaryToSea)) && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.BallastWaterTreatment542)
				{
					z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000.0 + 2.4);
					if (z_ST < zBulkheadDeck)
					{
						z_ST = zBulkheadDeck;
					}
				}
				else if ((compData.Type == CSRCompartmentTypeEnum.Void || compData.Type == CSRCompartmentTypeEnum.BallastWaterTreatment542) && compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
				{
					// Voids and ballast water treatment spaces ignore the air pipe and the
					// bulkhead deck. Only the 2.4 m margin and the valve term count here.
					z_ST = Math.Max(compData.MaxZ / 1000.0 + 2.4, compData.MaxZ / 1000.0 + 0.1 * pressureValveSettingS);
				}
				else if ((compData.Type == CSRCompartmentTypeEnum.Void || compData.Type == CSRCompartmentTypeEnum.BallastWaterTreatment542) && !compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
				{
					z_ST = compData.MaxZ / 1000.0 + 2.4;
				}
				else if ((compData.Type == CSRCompartmentTypeEnum.CargoHold || compData.Type == CSRCompartmentTypeEnum.Hold) && !isTankWithLFL)
				{
					// Holds are tested 0.9 m above the higher of the hatch top and the hold top.
					// The hatch top is used as given, while MaxZ is converted from millimetres.
					z_ST = Math.Max(compData.TopOfHatch, compData.MaxZ / 1000.0) + 0.9;
				}
				else if (compData.Type == CSRCompartmentTypeEnum.ChainPipe363 && !isTankWithLFL)
				{
					z_ST = compData.TopOfChainPipe;
				}
				else if (compData.IsBallastDuct && !isTankWithLFL)
				{
					// Ballast ducts take the larger of the overpumping pressure divided by 10 and
					// 0.1 times the valve setting. The tank top plays no part here.
					z_ST = Math.Max(compData.OverpumpingPressure / 10.0, 0.1 * pressureValveSettingS);
				}
				else
				{
					// No branch matched, so the rule reports false and z_ST stays 0.
					flag2 = false;
				}
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "z_ST" }, new object[1] { z_ST });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.16.cs
		public bool PlateMinimumNetThickness_Jul2025_OK(EnumPlateLocation location, out double a_coef, out double b_coef)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[1] { "location" }, new object[1] { location });
			}
			a_coef = 0.0;
			b_coef = 0.0;
			bool flag2 = false;
			TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				switch (location)
				{
				case EnumPlateLocation.Bottom:
				case EnumPlateLocation.BottomForward:
				case EnumPlateLocation.BottomMidship:
					a_coef = 4.5;
					b_coef = 0.035;
					break;
				case EnumPlateLocation.BottomWaterline:
					a_coef = 4.0;
					b_coef = 0.035;
					break;
				case EnumPlateLocation.Keel:
					a_coef = 4.5;
					b_coef = 0.035;
					break;
				default:
					flag2 = false;
					break;
				}
				switch (location)
				{
				case EnumPlateLocation.Side:
				case EnumPlateLocation.SideForward:
					a_coef = 4.5;
					b_coef = 0.02;
					break;
				case EnumPlateLocation.SideMidship:
					a_coef = 4.5;
					b_coef = 0.015;
					break;
				case EnumPlateLocation.Attached:
				case EnumPlateLocation.FrameBhd:
					a_coef = 4.5;
					b_coef = 0.01;
					break;
				default:
					flag2 = false;
					break;
				}
				switch (location)
				{
				case EnumPlateLocation.Deck:
					a_coef = 5.5;
					b_coef = 0.025;
					break;
				case EnumPlateLocation.DeckForwardHatch:
					a_coef = 4.5;
					b_coef = 0.02;
					break;
				default:
					flag2 = false;
					break;
				}
				switch (location)
				{
				case EnumPlateLocation.TrunkDeck:
					a_coef = 4.5;
					b_coef = 0.015;
					break;
				case EnumPlateLocation.Hopper:
					a_coef = 4.5;
					b_coef = 0.015;
					break;
				case EnumPlateLocation.Topside:
				case EnumPlateLocation.LongBhdFwd:
					a_coef = 4.5;
					b_coef = 0.01;
					break;
				case EnumPlateLocation.Inner:
					a_coef = 5.0;
					b_coef = 0.005;
					break;
				case EnumPlateLocation.CLBhdBelow:
				{
					a_coef = 5.0;
					double num = 0.0;
					b_coef = num;
					break;
				}
				case EnumPlateLocation.CLBhdAbove:
				{
					a_coef = 4.5;
					double num = 0.0;
					b_coef = num;
					break;
				}
				default:
					flag2 = false;
					break;
				}
				flag2 = a_coef > 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[2] { "a_coef", "b_coef" }, new object[2] { a_coef, b_coef });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.56.cs
		public bool t_min_net_plating_OK(double a, double b, double L, double k, MEnumLevel1 level1Pos, double bendingEfficiency, double shearEfficiency, bool isWatertight, out double t_min_net)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[8] { "a", "b", "L", "k", "level1Pos", "bendingEfficiency", "shearEfficiency", "isWatertight" }, new object[8] { a, b, L, k, level1Pos, bendingEfficiency, shearEfficiency, isWatertight });
			}
			t_min_net = 0.0;
			double thk_min_mm = 0.0;
			HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed = true;
			// If the L lookup fails, t_min_net stays 0 and false is returned.
			result = L_2_minThk_OK(L, out thk_min_mm);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// k is capped at 1, so sqrt(k) can only lower the b term. A k of 1.2 is used
					// as 1.
					if (k > 1.0)
					{
						k = 1.0;
					}
					// For example, a = 4.5, b = 0.035, a thickness from L of 200 and k = 1 give
					// 4.5 + 7.0 = 11.5.
					t_min_net = a + b * thk_min_mm * Math.Sqrt(k);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "t_min_net" }, new object[1] { t_min_net });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.56.cs
		public bool coeff_t_min_net_plating_OK(Ship ship, EnumPlateLocation location, bool isContributingToLongitudinalStrength, bool isLowestStrakeOfCLBhdConnectedToKeelPlate, bool isOutsideCargoArea, double x, double zBot, out double a, out double b)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[7] { "ship", "location", "isContributingToLongitudinalStrength", "isLowestStrakeOfCLBhdConnectedToKeelPlate", "isOutsideCargoArea", "x", "zBot" }, new object[7] { ship, location, isContributingToLongitudinalStrength, isLowestStrakeOfCLBhdConnectedToKeelPlate, isOutsideCargoArea, x, zBot });
			}
			a = 0.0;
			b = 0.0;
			double num = 0.0;
			int noDecksAbove07D = 0;
			double Cw = 0.0;
			HSRCommonType hSRCommonType = null;
			HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed = true;
			try
			{
				// This tolerance in metres makes a zBot that lies exactly on a band limit, such as
				// T + 4.6, fall into the upper band.
				num = 0.0001;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// On dry bulk cargo ships, deck plating takes fixed coefficients, and every
					// location-based adjustment below is skipped.
					if (ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.DryBulkCargo && location == EnumPlateLocation.Deck)
					{
						a = 7.0;
						b = 0.05;
					}
					else
					{
						noDecksAbove07D = ship.GeneralShipData.noDecksAbove07D;
						PlateMinimumNetThickness_OK(location, out a, out b);
						if (location == EnumPlateLocation.BottomWaterline)
						{
							// The bands are measured above draught T. For example, with T = 10 and
							// zBot = 15.0, the test against 14.6 fails and the test against 16.9
							// holds, so b = 0.025.
							if (zBot < ship.MainDimensions.T + 4.6 - num)
							{
								b = 0.035;
							}
							else if (zBot < ship.MainDimensions.T + 6.9 - num)
							{
								b = 0.025;
							}
							else if (zBot < ship.MainDimensions.T + 9.2 - num)
							{
								b = 0.015;
							}
							else
							{
								b = 0.01;
							}
							// With two or more decks above 0.7D, plating more than 1.7·Cw above T
							// gets b = 0. This overrides the band value just set.
							if (noDecksAbove07D >= 2)
							{
								hSRCommonType = new HSRCommonType();
								hSRCommonType.C = 0.0;
								Cw_2024_OK(ship, hSRCommonType, out Cw);
								if (zBot > ship.MainDimensions.T + 1.7 * Cw)
								{
									b = 0.0;
								}
							}
						}
						else if (location == EnumPlateLocation.Side || location == EnumPlateLocation.SideForward || location == EnumPlateLocation.Attached)
						{
							if (noDecksAbove07D == 2)
							{
								if (location == EnumPlateLocation.Side || location == EnumPlateLocation.SideForward)
								{
									// Exactly two decks above 0.7D lower b by 0.01 for side
									// plating only. For example, 0.02 becomes 0.01. Attached
									// plating is left unchanged.
									b -= 0.01;
								}
							}
							else if (noDecksAbove07D > 2)
							{
								b = 0.0;
							}
							// Side or attached plating that carries no bending load loses the b
							// term whatever the deck count.
							if ((location == EnumPlateLocation.Side || location == EnumPlateLocation.Attached) && !isContributingToLongitudinalStrength)
							{
								b = 0.0;
							}
							// This floor is applied last on purpose. In the forward 0.2L it
							// restores b to at least 0.01 even after the zeroing steps above.
							if (location == EnumPlateLocation.Side && x > ship.MainDimensions.Lbp - 0.2 * ship.MainDimensions.L)
							{
								b = Math.Max(b, 0.01);
							}
						}
					}
				}
				catch (Exception ex2)
				{
					_TrueActionExceptionLog(ex2);
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[2] { "a", "b" }, new object[2] { a, b });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public bool MinimumNetThicknessCoefficientsForPlating(Ship ship, IPcRectPanel pcRectPanel, double x, out double a, out double b)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[3] { "ship", "pcRectPanel", "x" }, new object[3] { ship, pcRectPanel, x });
			}
			a = 0.0;
			b = 0.0;
			EnumPlateLocation location = default(EnumPlateLocation);
			double num = 0.0;
			bool isContributingToLongitudinalStrength = false;
			bool isLowestStrakeOfCLBhdConnectedToKeelPlate = false;
			bool flag2 = false;
			HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed = true;
			try
			{
				// zBot is the higher of the panel and plate lower edges, converted from
				// millimetres to metres.
				num = Math.Max(pcRectPanel.MinZ / 1000.0, pcRectPanel.PcPlate.MinZ / 1000.0);
				// Any positive bending efficiency counts as contributing to longitudinal strength.
				isContributingToLongitudinalStrength = pcRectPanel.BendingEfficiency > 0.0;
				isLowestStrakeOfCLBhdConnectedToKeelPlate = pcRectPanel.IsLowestStrakeOfCLBhdConnectedToKeelPlate;
				flag2 = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(x);
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// Coefficients are only worked out when a plate location is found. Otherwise a and b
			// stay 0 and false is returned.
			result = PlateLocation_OK(pcRectPanel, out location) && coeff_t_min_net_plating_OK(ship, location, isContributingToLongitudinalStrength, isLowestStrakeOfCLBhdConnectedToKeelPlate, flag2, x, num, out a, out b);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[2] { "a", "b" }, new object[2] { a, b });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public bool t_min_net_PSM_OK(Ship ship, IPcRectPanel pcRectPanel, double xPos, double k, out double a, out double b, out double t_min_net)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[4] { "ship", "pcRectPanel", "xPos", "k" }, new object[4] { ship, pcRectPanel, xPos, k });
			}
			a = 0.0;
			b = 0.0;
			t_min_net = 0.0;
			EnumPSMLocation location = default(EnumPSMLocation);
			bool isCargoShip = false;
			bool isBelowLBHD = false;
			bool flag2 = false;
			HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed = true;
			try
			{
				isBelowLBHD = pcRectPanel.IsBottomCLGirderBelowLBHD();
				flag2 = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(xPos);
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// The rules run left to right and stop at the first failure. The outputs keep whatever
			// had been set up to that point.
			result = SetIsCargoShip_OK(ship, out isCargoShip) && PMSLocation_OK(ship, pcRectPanel, out location) && t_min_net_PSM_core_OK(ship, location, k, isCargoShip, isBelowLBHD, flag2, out a, out b, out t_min_net);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[3] { "a", "b", "t_min_net" }, new object[3] { a, b, t_min_net });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public bool t_min_net_PSM_core_OK(Ship ship, EnumPSMLocation location, double k, bool isCargoShip, bool isBelowLBHD, bool isOutsideCargoArea, out double a, out double b, out double t_min_net)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[6] { "ship", "location", "k", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea" }, new object[6] { ship, location, k, isCargoShip, isBelowLBHD, isOutsideCargoArea });
			}
			a = 0.0;
			b = 0.0;
			t_min_net = 0.0;
			double thk_min_mm = 0.0;
			HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed = true;
			// Both the coefficient table and the L lookup must succeed before any thickness is
			// worked out.
			result = PrimSupportMemberMinimumNetThickness_OK(location, out a, out b) && L_2_minThk_OK(ship.MainDimensions.L, out thk_min_mm);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Unlike plating, k is not capped here.
					t_min_net = a + b * thk_min_mm * Math.Sqrt(k);
					if (location == EnumPSMLocation.BottomFloor)
					{
						// The floor and girder limits cap the b term. For example, a = 5, b =
						// 0.03, a thickness from L of 200 and k = 1 give 11. A floor is capped at
						// 5 + 5 = 10, and a girder at 5 + 2.5 = 7.5.
						t_min_net = Math.Min(t_min_net, a + 5.0 * Math.Sqrt(k));
					}
					if (location == EnumPSMLocation.BottomGirder)
					{
						t_min_net = Math.Min(t_min_net, a + 2.5 * Math.Sqrt(k));
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[3] { "a", "b", "t_min_net" }, new object[3] { a, b, t_min_net });
			}
			return result;
		}
#endif

		public bool SetIsCargoShip_OK(Ship ship, out bool isCargoShip)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[1] { "ship" }, new object[1] { ship });
			}
			isCargoShip = false;
			HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					isCargoShip = false;
					// Only ships under RV5 with one of the listed type groups count as cargo
					// ships. Every other ship returns true from this rule with isCargoShip false.
					if (ship.ApplicableRules.IsMELVENIX_RV5 && (ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.BulkCarrier || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.TankerPlusBulk || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.OreCarrier || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.Ro_Ro || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.ShuttleTanker || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.UORSSAndFPSO || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.LGCarrier))
					{
						isCargoShip = true;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "isCargoShip" }, new object[1] { isCargoShip });
			}
			return result;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
		public bool t_min_net_PSM_RC_OK(Ship ship, PrPSM prPSM, double xPosInm, double k, out double a, out double b, out double t_min_net)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[4] { "ship", "prPSM", "xPosInm", "k" }, new object[4] { ship, prPSM, xPosInm, k });
			}
			a = 0.0;
			b = 0.0;
			t_min_net = 0.0;
			EnumPSMLocation location = default(EnumPSMLocation);
			bool isCargoShip = false;
			bool isBelowLBHD = false;
			bool flag2 = false;
			HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed = true;
			try
			{
				isBelowLBHD = prPSM.IsBelowLongBhd;
				// Here the cargo region is found from the ship and the x position in metres, not
				// from the structure part as in the panel variant.
				flag2 = !PcUtils.IsInCargoRegion(ship, xPosInm);
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = SetIsCargoShip_OK(ship, out isCargoShip) && PMSLocation_RC_OK(ship, prPSM, out location) && t_min_net_PSM_core_OK(ship, location, k, isCargoShip, isBelowLBHD, flag2, out a, out b, out t_min_net);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[3] { "a", "b", "t_min_net" }, new object[3] { a, b, t_min_net });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.55.cs
		public bool MinStiffenerWebNetThickness_OK(double t_min_w_f, double t_pl_min_net, out double t_min_w)
		{
			MethodBase currentMethod = MethodBase.GetCurrentMethod();
			bool result = false;
			bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReportMode;
			if (flag)
			{
				rts.EnterPredicate(currentMethod, new string[2] { "t_min_w_f", "t_pl_min_net" }, new object[2] { t_min_w_f, t_pl_min_net });
			}
			t_min_w = 0.0;
			HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed = true;
			try
			{
				t_min_w = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The web must be at least 40% of the attached plating minimum. For example, a
					// plate of 10 gives 4, so a t_min_w_f of 5 wins.
					t_min_w = Math.Max(t_min_w_f, t_pl_min_net * 0.4);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else
			{
				if (!result)
				{
					if (flag)
					{
						_FalseLog();
					}
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "t_min_w" }, new object[1] { t_min_w });
			}
			return result;
		}
#endif
	}
}
