using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using System.Linq;
using RestrictedServiceTypes = GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
		public bool z_ST_OK_July2023(double zBulkheadDeck ,DNVRV5CompartmentData compData ,double pressureValveSettingS ,bool isTankWithLFL ,bool noBoundaryToSea ,out double z_ST)
		
		{
					bool _z_ST_OK_July2023_ret_val = false;
					if (rts != null)
					{
						bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
					}
					// Entry, result and exit are logged only when a runtime service exists and
					// runs at the default level.
					bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
					if (ENTER_LOG_EXIT_RULEBASE)
					{
						rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"zBulkheadDeck", "compData", "pressureValveSettingS", "isTankWithLFL", "noBoundaryToSea"}, new object[]  {zBulkheadDeck, compData, pressureValveSettingS, isTankWithLFL, noBoundaryToSea});
					}
					// Out values start at 0 so that every return path leaves them defined.
					z_ST = (double)0;
					bool allPredicateBooleansTrue = false;

			this.TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = true;

			try
					{
						allPredicateBooleansTrue = true;
					// The branches form one else-if chain, so only the first match sets z_ST.
					// Chain lockers and fuel oil tanks are left out of the first three branches so
					// that they reach their own branches further down.
					if (compData.IsTank && !compData.IsLiquefiedGasTank && !isTankWithLFL && (compData.VesselArea == VesselAreaEnum.BESIDE_PROFILE || compData.VesselArea == VesselAreaEnum.BESIDE_PROFILE_BY_MELVENIX_CLASS) && (compData.Type != CSRCompartmentTypeEnum.CHAIN_LOCKER && compData.Type != CSRCompartmentTypeEnum.FUEL_OIL_TANK))
					{
					 // MaxZ is in mm and is divided by 1000 to get metres. For example, MaxZ 12000
					 // with air pipe top 15.0 and bulkhead deck 13.0 gives max(15.0, 14.4, 13.0) =
					 // 15.0.
					 z_ST = (double)(Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000d + 2.4), zBulkheadDeck));

					}
					else if ((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.PEAK_TANK && compData.Type != CSRCompartmentTypeEnum.DOUBLE_BOTTOM_TANK && compData.Type != CSRCompartmentTypeEnum.CHAIN_PIPE_TUNNEL && !compData.IsBallastDuct && (compData.VesselArea != VesselAreaEnum.BESIDE_PROFILE && compData.VesselArea != VesselAreaEnum.BESIDE_PROFILE_BY_MELVENIX_CLASS) && compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL || isTankWithLFL && !noBoundaryToSea) && (compData.Type != CSRCompartmentTypeEnum.CHAIN_LOCKER && compData.Type != CSRCompartmentTypeEnum.FUEL_OIL_TANK))
					{
					 // The valve setting adds 0.1 m of head per unit. For example, MaxZ 10000 with
					 // setting 30 gives 13.0, against 12.4 from the 2.4 m rule, so 13.0 is used
					 // unless the air pipe top is higher.
					 z_ST = (double)(Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000d + 2.4), compData.MaxZ / 1000d + 0.1 * pressureValveSettingS));
					 // The bulkhead deck acts as a floor, applied only after the other heights
					 // have been maxed.
					 if (z_ST < zBulkheadDeck)
					 {
					 z_ST = zBulkheadDeck;
					 }

					}
					else if ((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.PEAK_TANK && compData.Type != CSRCompartmentTypeEnum.DOUBLE_BOTTOM_TANK && compData.Type != CSRCompartmentTypeEnum.CHAIN_PIPE_TUNNEL && !compData.IsBallastDuct && (compData.VesselArea != VesselAreaEnum.BESIDE_PROFILE && compData.VesselArea != VesselAreaEnum.BESIDE_PROFILE_BY_MELVENIX_CLASS) && !compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL || isTankWithLFL && !noBoundaryToSea) && (compData.Type != CSRCompartmentTypeEnum.CHAIN_LOCKER && compData.Type != CSRCompartmentTypeEnum.FUEL_OIL_TANK))
					{
					 // This is the same as the branch above without the valve term, because no
					 // pressure valve is enabled.
					 z_ST = (double)(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000d + 2.4));
					 if (z_ST < zBulkheadDeck)
					 {
					 z_ST = zBulkheadDeck;
					 }

					}
					else if ((compData.Type == CSRCompartmentTypeEnum.CHAIN_LOCKER || compData.Type == CSRCompartmentTypeEnum.FUEL_OIL_TANK) && compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
					{
					 z_ST = (double)(Math.Max(compData.MaxZ / 1000d + 2.4, compData.MaxZ / 1000d + 0.1 * pressureValveSettingS));

					}
					else if ((compData.Type == CSRCompartmentTypeEnum.CHAIN_LOCKER || compData.Type == CSRCompartmentTypeEnum.FUEL_OIL_TANK) && !compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
					{
					 z_ST = (double)(compData.MaxZ / 1000d + 2.4);

					}
					else if ((compData.Type == CSRCompartmentTypeEnum.PEAK_TANK || compData.Type == CSRCompartmentTypeEnum.DOUBLE_BOTTOM_TANK) && !isTankWithLFL)
					{
					 // The higher of the hatch top and the compartment top (mm converted to m),
					 // plus 0.9 m.
					 z_ST = (double)(Math.Max(compData.TopOfHatch, compData.MaxZ / 1000d) + 0.9);

					}
					else if (compData.Type == CSRCompartmentTypeEnum.CHAIN_PIPE_TUNNEL && !isTankWithLFL)
					{
					 z_ST = (double)(compData.TopOfChainPipe);

					}
					else if (compData.IsBallastDuct && !isTankWithLFL)
					{
					 // Overpumping pressure divided by 10 is compared with 0.1 times the valve
					 // setting.
					 z_ST = (double)(Math.Max(compData.OverpumpingPressure / 10d, 0.1 * pressureValveSettingS));

					}
					else
					{
						// No branch matched, so the rule reports false and z_ST stays 0.
						allPredicateBooleansTrue = false;
					}
					}
					catch (Exception e)
					{
						// An exception is only logged. The result keeps whatever
						// allPredicateBooleansTrue held when the exception was thrown.
						_PreActionExceptionLog(e);
					}
					_z_ST_OK_July2023_ret_val = allPredicateBooleansTrue;

			if (_z_ST_OK_July2023_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			}
			else if (!_z_ST_OK_July2023_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_z_ST_OK_July2023_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"z_ST"}, new object[]{z_ST});
			}

			return _z_ST_OK_July2023_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.16.cs
public bool PlateMinimumNetThickness_Jul2025_OK(EnumPlateLocation location ,out double a_coef ,out double b_coef)

{
			bool _PlateMinimumNetThickness_Jul2025_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"location"}, new object[]  {location});
			}
			 a_coef = (double)0;
			 b_coef = (double)0;
			bool allPredicateBooleansTrue = false;

	this.TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed = true;

	try
			{
				allPredicateBooleansTrue = true;
			// The location is tested in one if-chain. A location matches at most one
			// branch in it, so the coefficients come from that branch alone.
			if (location == EnumPlateLocation.BOTTOM || location == EnumPlateLocation.SECOND_BOTTOM || location == EnumPlateLocation.INNER_BOTTOM)
			{
			 a_coef = 4.5d;
			 b_coef = 0.035d;

			}
			else if (location == EnumPlateLocation.DOUBLE_BOTTOM_PLATING)
			{
			 a_coef = 4d;
			 b_coef = 0.035d;

			}
			else if (location == EnumPlateLocation.BOTTOM_SPAR_WEB_PLATING)
			{
			 a_coef = 4.5d;
			 b_coef = 0.035d;

			}
			else if (location == EnumPlateLocation.SIDE_SHELL || location == EnumPlateLocation.BOTTOM_SIDE_SHELL)
			{
			 a_coef = 4.5d;
			 b_coef = 0.02d;

			}
			else if (location == EnumPlateLocation.OUTSIDE_DOUBLE_SIDE_PLATING)
			{
			 a_coef = 4.5d;
			 b_coef = 0.015d;

			}
			else if (location == EnumPlateLocation.INNER_SIDE || location == EnumPlateLocation.SIDE_SPAR_WEB_PLATING)
			{
			 a_coef = 4.5d;
			 b_coef = 0.01d;

			}
			else if (location == EnumPlateLocation.DECK)
			{
			 a_coef = 5.5d;
			 b_coef = 0.025d;

			}
			else if (location == EnumPlateLocation.STRENGTH_DECK_AND_WATERTIGHT_FLAT)
			{
			 a_coef = 4.5d;
			 b_coef = 0.02d;

			}
			else if (location == EnumPlateLocation.DIVISION_NON_TIGHT_DECK)
			{
			 a_coef = 4.5d;
			 b_coef = 0.015d;

			}
			else if (location == EnumPlateLocation.TOPSIDE)
			{
			 a_coef = 4.5d;
			 b_coef = 0.015d;

			}
			else if (location == EnumPlateLocation.STRENGTH_DECK_OFF_MACHINERY || location == EnumPlateLocation.DIVISION_NON_WT_NON_TIGHT_PLATING)
			{
			 a_coef = 4.5d;
			 b_coef = 0.01d;

			}
			else if (location == EnumPlateLocation.WASH_BULKHEAD_NON_WATERTIGHT)
			{
			 a_coef = 5d;
			 b_coef = 0.005d;

			}
			else if (location == EnumPlateLocation.WEATHER_DECK)
			{
			 a_coef = 5d;
			 // A b of 0 removes the length term, so the minimum becomes a alone.
			 b_coef = 0d;

			}
			else if (location == EnumPlateLocation.NON_STRENGTH_DECK)
			{
			 a_coef = 4.5d;
			 b_coef = 0d;

			}
			else
			{
				allPredicateBooleansTrue = false;
			}
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			_PlateMinimumNetThickness_Jul2025_OK_ret_val = allPredicateBooleansTrue;

	if (_PlateMinimumNetThickness_Jul2025_OK_ret_val)
	{
	if (ENTER_LOG_EXIT_RULEBASE)
	{
	_TrueLog();
	}
	}
	else if (!_PlateMinimumNetThickness_Jul2025_OK_ret_val)
	{
	if (ENTER_LOG_EXIT_RULEBASE)
	{
	_FalseLog();
	}
	_PlateMinimumNetThickness_Jul2025_OK_ret_val = false;
	}

	if (ENTER_LOG_EXIT_RULEBASE)
	{
	rts.ExitPredicate(new string[]{"a_coef", "b_coef"}, new object[]{a_coef, b_coef});
	}

	return _PlateMinimumNetThickness_Jul2025_OK_ret_val;

}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.56.cs
public bool t_min_net_plating_OK(double a ,double b ,double L ,double k ,MEnumLevel1 level1Pos ,double bendingEfficiency ,double shearEfficiency ,bool isWatertight ,out double t_min_net)

{
			bool _t_min_net_plating_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"a", "b", "L", "k", "level1Pos", "bendingEfficiency", "shearEfficiency", "isWatertight"}, new object[]  {a, b, L, k, level1Pos, bendingEfficiency, shearEfficiency, isWatertight});
			}
			 t_min_net = (double)0;
			double _L2 = (double)0;

	this.HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed = true;

	// The length term comes from L_2_minThk_OK. If that fails, t_min_net stays 0 and the rule
	// returns false.
	_t_min_net_plating_OK_ret_val = L_2_minThk_OK(L ,out _L2);

			if (_t_min_net_plating_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			try
				{
					// k is capped at 1, so sqrt(k) never raises the length term.
					if (k > (double)1)

					{ k = (double) 1;}
					 // For example, a = 4.5, b = 0.035, _L2 = 200 and k = 0.81 give 4.5 + 0.035 ×
					 // 200 × 0.9 = 10.8.
					 t_min_net = (double)(a + b * _L2 * Math.Sqrt(k));

					if (isWatertight) 
					{
					if (level1Pos == MEnumLevel1.BOW_TANK_BOTTOM || level1Pos == MEnumLevel1.SIDE_SHELL_BELOW_UPPER_DECK) 
					{
					// The 5 mm cap applies only to watertight plating at these two positions, with
					// both efficiencies exactly zero and b exactly 0.01.
					if (bendingEfficiency == (double)(0) && shearEfficiency == (double)(0) && b == 0.01d) 

					{ t_min_net = (double) Math.Min(5d, t_min_net); }
					}
					}
				}
				catch(Exception e)
				{
				_TrueActionExceptionLog(e);
				}
			}
			else if (!_t_min_net_plating_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_t_min_net_plating_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"t_min_net"}, new object[]{t_min_net});
			}

			return _t_min_net_plating_OK_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.56.cs
public bool coeff_t_min_net_plating_OK(Ship ship ,EnumPlateLocation location ,bool isContributingToLongitudinalStrength ,bool isLowestStrakeOfCLBhdConnectedToKeelPlate ,bool isOutsideCargoArea ,double x ,double zBot ,out double a ,out double b)

{
			bool _coeff_t_min_net_plating_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship", "location", "isContributingToLongitudinalStrength", "isLowestStrakeOfCLBhdConnectedToKeelPlate", "isOutsideCargoArea", "x", "zBot"}, new object[]  {ship, location, isContributingToLongitudinalStrength, isLowestStrakeOfCLBhdConnectedToKeelPlate, isOutsideCargoArea, x, zBot});
			}
			 a = (double)0;
			 b = (double)0;
			double _tolerance = (double)0;
			EnumPlateLocation _location = default(EnumPlateLocation);
			int _noDeck = (int)0;
			double _Cw = (double)0;
			HSRCommonType _hsrCommon = (HSRCommonType)null;
			EnumPSMLocation _PSMLocation = default(EnumPSMLocation);
			bool _isCargoShip = (bool)false;
			bool _isBelowLBHD = (bool)false;

	this.HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed = true;

	try

			{_tolerance = (double) 0.0001;

				 _location = location;
			}
			catch (Exception e)
			{
					_PreActionExceptionLog(e);
			}
			_coeff_t_min_net_plating_OK_ret_val = true;

			if (_coeff_t_min_net_plating_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			try
				{
				 _noDeck = ship.GeneralShipData.noDecksAbove07D;

					// BOTTOM and SECOND_BOTTOM share a = 4.5 and b = 0.035 in the table. The remap
					// matters only if those rows change.
					if (ship.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.DIVISION_TIGHT_PRIMARY && _location == EnumPlateLocation.BOTTOM)

					{
					 _location = EnumPlateLocation.SECOND_BOTTOM;

					}
					// The table's return value is ignored. The branches below may overwrite b, or
					// both a and b.
					PlateMinimumNetThickness_Jul2025_OK(_location, out a, out b);

					if (_location == EnumPlateLocation.DOUBLE_BOTTOM_PLATING)

					{
					// For double bottom plating, b depends on the height above draught T. For
					// example, T = 10 and zBot = 15 fall in the T + 4.6 to T + 6.9 band, giving b
					// = 0.025.
					if (zBot < ship.MainDimensions.T + 4.6d - _tolerance) 

					{
					 b = (double)(0.035d);

					}
					else if (zBot < ship.MainDimensions.T + 6.9d - _tolerance) 

					{
					 b = (double)(0.025d);

					}
					else if (zBot < ship.MainDimensions.T + 9.2d - _tolerance) 

					{
					 b = (double)(0.015d);

					}
					else
					{
					 b = (double)(0.01d);

					}
					// Under a restricted service notation, plating above both Dll and T + 4.6
					// drops to 0.01, overriding the band above.
					if (ship.ApplicableRules.ServiceCode != RestrictedServiceTypes.None && zBot > ship.MainDimensions.Dll && zBot > ship.MainDimensions.T + 4.6d - _tolerance) 

					{
					 b = (double)(0.01d);

					}
					// With two or more decks above 0.7D, plating higher than T + 1.7·Cw gets b =
					// 0. This check runs last, so it wins over the previous steps.
					if (_noDeck >= 2) 

					{
					 // Cw is evaluated with C set to 0.
					 _hsrCommon = new HSRCommonType { C = (double) 0.0 };
					 Cw_2024_OK(ship, _hsrCommon, out _Cw);

					if (zBot > ship.MainDimensions.T + 1.7d * _Cw) 

					{
					 b = (double)(0.0d);

					}
					}
					}
					else if (_location == EnumPlateLocation.SIDE_SHELL || _location == EnumPlateLocation.BOTTOM_SIDE_SHELL || _location == EnumPlateLocation.INNER_SIDE)

					{

					// With exactly two decks, only side shell and bottom side shell lose 0.01 from
					// the table b, so inner side keeps its value. With more than two decks, b is 0
					// for all three locations.
					if (_noDeck == 2) 

					{

					if (_location == EnumPlateLocation.SIDE_SHELL || _location == EnumPlateLocation.BOTTOM_SIDE_SHELL) 

					{
					 b = (double)(b - 0.01d);

					}
					}
					else if (_noDeck > 2) 

					{
					 b = (double)(0.0d);

					}
					if (_location == EnumPlateLocation.SIDE_SHELL || _location == EnumPlateLocation.INNER_SIDE) 

					{
					// Side shell and inner side that do not contribute to longitudinal strength
					// get no length term.
					if (!isContributingToLongitudinalStrength) 

					{
					 b = (double)(0.0d);

					}
					}
					// Side shell with x beyond Lbp − 0.2·L keeps b of at least 0.01. This runs
					// after the deck-count and strength steps, so it restores b even if they
					// zeroed it.
					if (_location == EnumPlateLocation.SIDE_SHELL && x > ship.MainDimensions.Lbp - 0.2d * ship.MainDimensions.L) 

					{
					 b = (double) Math.Max(b, 0.01d);

					}
					}
					else if (_location == EnumPlateLocation.TOPSIDE)

					{

					if (isLowestStrakeOfCLBhdConnectedToKeelPlate) 

					{
					 // The lowest strake of a centre-line bulkhead that joins the keel plate takes
					 // both a and b from the primary supporting member table. isBelowLBHD is
					 // forced true for it.
					 _PSMLocation = EnumPSMLocation.CENTRE_LINE_VERTICAL_GIRDERS_FLAT_PLATE_KEEL;

					SetIsCargoShip_OK(ship, out _isCargoShip);
					 _isBelowLBHD = true;
					PrimSupportMemberMinimumNetThickness_Jul2022_OK(_PSMLocation, _isCargoShip, _isBelowLBHD, isOutsideCargoArea, out a, out b);

					}
					}
					}
					catch(Exception e)
					{
					_TrueActionExceptionLog(e);
					}
			}
			else if (!_coeff_t_min_net_plating_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_coeff_t_min_net_plating_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"a", "b"}, new object[]{a, b});
			}

			return _coeff_t_min_net_plating_OK_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
public bool MinimumNetThicknessCoefficientsForPlating(Ship ship ,IPcRectPanel pcRectPanel ,double x ,out double a ,out double b)

{
			bool _MinimumNetThicknessCoefficientsForPlating_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship", "pcRectPanel", "x"}, new object[]  {ship, pcRectPanel, x});
			}
			 a = (double)0;
			 b = (double)0;
			double _minZ = (double)0;
			bool _isContributingToLongitudinalStrength = (bool)false;
			bool _isLowestStrakeOfCLBhdConnectedToKeelPlate = (bool)false;
			bool _isOutsideCargoArea = (bool)false;
			EnumPlateLocation _location = default(EnumPlateLocation);

	this.HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed = true;

	try
			{
				 // Both MinZ values are in mm. The higher of the two, in metres, is used as the
				 // bottom height.
				 _minZ = (double) Math.Max(pcRectPanel.MinZ / 1000d, pcRectPanel.PcPlate.MinZ / 1000d);
				 // A panel counts as contributing to longitudinal strength when its bending
				 // efficiency is above 0.
				 _isContributingToLongitudinalStrength = pcRectPanel.BendingEfficiency > (double)0;
				 _isLowestStrakeOfCLBhdConnectedToKeelPlate = pcRectPanel.IsLowestStrakeOfCLBhdConnectedToKeelPlate;
				 _isOutsideCargoArea = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(x);
			}
			catch (Exception e)
			{
					_PreActionExceptionLog(e);
			}
			// The && stops the chain early, so coefficients are computed only after a plate
			// location is found.
			_MinimumNetThicknessCoefficientsForPlating_ret_val = PlateLocation_OK(pcRectPanel, out _location) && coeff_t_min_net_plating_OK(ship, _location, _isContributingToLongitudinalStrength, _isLowestStrakeOfCLBhdConnectedToKeelPlate, _isOutsideCargoArea, x, _minZ, out a, out b);

			if (_MinimumNetThicknessCoefficientsForPlating_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			}
			else if (!_MinimumNetThicknessCoefficientsForPlating_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_MinimumNetThicknessCoefficientsForPlating_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"a", "b"}, new object[]{a, b});
			}

			return _MinimumNetThicknessCoefficientsForPlating_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
public bool t_min_net_PSM_OK(Ship ship ,IPcRectPanel pcRectPanel ,double xPos ,double k ,out double a ,out double b ,out double t_min_net)

{
			bool _t_min_net_PSM_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship", "pcRectPanel", "xPos", "k"}, new object[]  {ship, pcRectPanel, xPos, k});
			}
			 a = (double)0;
			 b = (double)0;
			 t_min_net = (double)0;
			EnumPSMLocation _PSMLocation = default(EnumPSMLocation);
			bool _isCargoShip = (bool)false;
			bool _isBelowLBHD = (bool)false;
			bool _isOutsideCargoArea = (bool)false;

	this.HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed = true;

	try
			{
				 _isBelowLBHD = pcRectPanel.IsBottomCLGirderBelowLBHD();
				 _isOutsideCargoArea = !pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsInCargoRegion(xPos);
			}
			catch (Exception e)
			{
					_PreActionExceptionLog(e);
			}
			// The steps run in order and stop at the first false. If the PSM location is not
			// found, the core rule never runs and the outputs stay 0.
			_t_min_net_PSM_OK_ret_val = SetIsCargoShip_OK(ship, out _isCargoShip) && PMSLocation_OK(ship, pcRectPanel, out _PSMLocation) && t_min_net_PSM_core_OK(ship, _PSMLocation, k, _isCargoShip, _isBelowLBHD, _isOutsideCargoArea, out a, out b, out t_min_net);

			if (_t_min_net_PSM_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			}
			else if (!_t_min_net_PSM_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_t_min_net_PSM_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"a", "b", "t_min_net"}, new object[]{a, b, t_min_net});
			}

			return _t_min_net_PSM_OK_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
public bool t_min_net_PSM_core_OK(Ship ship ,EnumPSMLocation location ,double k ,bool isCargoShip ,bool isBelowLBHD ,bool isOutsideCargoArea ,out double a ,out double b ,out double t_min_net)

{
			bool _t_min_net_PSM_core_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship", "location", "k", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea"}, new object[]  {ship, location, k, isCargoShip, isBelowLBHD, isOutsideCargoArea});
			}
			 a = (double)0;
			 b = (double)0;
			 t_min_net = (double)0;
			double _L2 = (double)0;

	this.HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed = true;

	// Both the table lookup and the length term must succeed before the thickness is computed.
	_t_min_net_PSM_core_OK_ret_val = PrimSupportMemberMinimumNetThickness_Jul2022_OK(location, isCargoShip, isBelowLBHD, isOutsideCargoArea, out a, out b) && L_2_minThk_OK(ship.MainDimensions.L ,out _L2);

			if (_t_min_net_PSM_core_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			try
				{
				 // Unlike plating, k is not capped here.
				 t_min_net = (double)(a + b * _L2 * Math.Sqrt(k));

					if (location == EnumPSMLocation.SIDE_CARGO_OIL_TANK_VERTICAL_STIFFENER) 

					{
					 // The cap replaces the length term with a fixed 5. For example, a = 5 and k =
					 // 0.81 cap t_min_net at 5 + 4.5 = 9.5.
					 t_min_net = (double) Math.Min(t_min_net, a + 5d * Math.Sqrt(k));

					}
					if (location == EnumPSMLocation.VERTICAL_WEB_NON_TIGHT_BULKHEAD) 

					{
					 t_min_net = (double) Math.Min(t_min_net, a + 2.5d * Math.Sqrt(k));

					}
					if (location == EnumPSMLocation.VERTICAL_HORIZONTAL_WEB_OF_YTANK) 

					{
					 t_min_net = (double) Math.Min(t_min_net, a + 2d * Math.Sqrt(k));

					}
					}
				catch(Exception e)
				{
				_TrueActionExceptionLog(e);
				}
			}
			else if (!_t_min_net_PSM_core_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_t_min_net_PSM_core_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"a", "b", "t_min_net"}, new object[]{a, b, t_min_net});
			}

			return _t_min_net_PSM_core_OK_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
public bool SetIsCargoShip_OK(Ship ship ,out bool isCargoShip)

{
			bool _SetIsCargoShip_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship"}, new object[]  {ship});
			}
			 isCargoShip = (bool)false;

	this.HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed = true;

	_SetIsCargoShip_OK_ret_val = true;

			if (_SetIsCargoShip_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			try
				{
				 // Only RV5 ships of the listed type groups count as cargo ships. Every other ship
				 // stays false.
				 isCargoShip = false;

					if (ship.ApplicableRules.IsMELVENIX_RV5 && (ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.BULK || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.CHEMICALCARRIER || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.GASCARRIER || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.OIL || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.ORECARRIER || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.OREOIL || ship.ApplicableRules.ShipTypeNotationRV5Group == ShipTypeNotationsRV5.Groups.LNGBUNKERING))

					{
					 isCargoShip = true;

					}
				}
				catch(Exception e)
				{
				_TrueActionExceptionLog(e);
				}
			}
			else if (!_SetIsCargoShip_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_SetIsCargoShip_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"isCargoShip"}, new object[]{isCargoShip});
			}

			return _SetIsCargoShip_OK_ret_val;

		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
public bool t_min_net_PSM_RC_OK(Ship ship ,PrPSM prPSM ,double xPosInm ,double k ,out double a ,out double b ,out double t_min_net)

{
			bool _t_min_net_PSM_RC_OK_ret_val = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool ENTER_LOG_EXIT_RULEBASE = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DefaultExecution;
			if (ENTER_LOG_EXIT_RULEBASE)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]  {"ship", "prPSM", "xPosInm", "k"}, new object[]  {ship, prPSM, xPosInm, k});
			}
			 a = (double)0;
			 b = (double)0;
			 t_min_net = (double)0;
			EnumPSMLocation _PSMLocation = default(EnumPSMLocation);
			bool _isCargoShip = (bool)false;
			bool _isBelowLBHD = (bool)false;
			bool _isOutsideCargoArea = (bool)false;

	this.HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed = true;

	try
			{
				 _isBelowLBHD = prPSM.IsBelowLongBhd;
				 // The cargo region is decided at ship level from a position in metres, not from
				 // the panel's structure part.
				 _isOutsideCargoArea = !OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsInCargoRegion(ship, xPosInm);
			}
			catch (Exception e)
			{
					_PreActionExceptionLog(e);
			}
			_t_min_net_PSM_RC_OK_ret_val = SetIsCargoShip_OK(ship, out _isCargoShip) && PMSLocation_RC_OK(ship, prPSM, out _PSMLocation) && t_min_net_PSM_core_OK(ship, _PSMLocation, k, _isCargoShip, _isBelowLBHD, _isOutsideCargoArea, out a, out b, out t_min_net);

			if (_t_min_net_PSM_RC_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_TrueLog();
			}
			}
			else if (!_t_min_net_PSM_RC_OK_ret_val)
			{
			if (ENTER_LOG_EXIT_RULEBASE)
			{
			_FalseLog();
			}
			_t_min_net_PSM_RC_OK_ret_val = false;
			}

			if (ENTER_LOG_EXIT_RULEBASE)
			{
			rts.ExitPredicate(new string[]{"a", "b", "t_min_net"}, new object[]{a, b, t_min_net});
			}

			return _t_min_net_PSM_RC_OK_ret_val;

		}
#endif

	}

}
