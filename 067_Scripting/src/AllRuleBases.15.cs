/*
 * Rule-table predicates on AllRuleBases that look up structural rule values: a beta_s acceptance
 * factor for bottom stiffening, the testing load height z_ST of a compartment in two editions, and
 * a/b coefficient pairs for the minimum net thickness of plates and primary supporting members.
 * Every method has the same shape. It opens a trace on rts when logging is on, zeroes its out
 * values, marks its table as executed, sets a guard flag true and walks an if/else-if chain in
 * which the first matching branch sets the outputs and the final else clears the guard. The guard
 * becomes the return value, with true meaning a row matched, and the outputs are then reported
 * through ExitPredicate. Exceptions inside the chain go to _PreActionExceptionLog and are not
 * rethrown.
 */
using System;

namespace Scripting
{
    using System;
    using System.Linq;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.Model;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Common.MessageHandler;
    using System.Collections.Concurrent;
    using Allegro;

    public partial class AllRuleBases
    {
        /// <summary>
        /// 根据验收标准和纵骨位置确定矿砂船加强筋的接受准则 beta_s（第6部分第1章第5节）
        /// </summary>
        /// <param name="AC">验收标准</param>
        /// <param name="longitudinalMemberInnerBottom">纵骨在内底上</param>
        /// <param name="longitudinalMemberOuterBottom">纵骨在外底上</param>
        /// <param name="org_beta_s">原始 beta_s</param>
        /// <param name="beta_s">OUTPUT:beta_s</param>
        public bool StiffeningAcceptanceCriteriaPt6Ch1Sec5BulkOc_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalMemberInnerBottom, bool longitudinalMemberOuterBottom, double org_beta_s, out double beta_s)
        {
            // The result is always taken from the guard flag after evaluation, so this initial
            // false is overwritten on every path.
            bool responseValue = false;
			
			var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
			// Tracing happens only when rts exists and its service level is Log. The later
			// EnterPredicate, _TrueLog, _FalseLog and ExitPredicate calls are all gated by this
			// one flag, so entry and exit traces come in pairs.
			bool isLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log;

			if(isLog)
			{
				// Parameter names and values are passed as parallel arrays in the same order, so
				// adding a parameter means extending both arrays.
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "AC", "longitudinalMemberInnerBottom", "longitudinalMemberOuterBottom", "org_beta_s" }, new object[] { AC, longitudinalMemberInnerBottom, longitudinalMemberOuterBottom, org_beta_s}); 
			}
			
            // An out parameter must be assigned on every path; zero is what the caller sees if
            // evaluation stops before any branch assigns it.
            beta_s = 0;

			bool guardPropValue1 = false;      	// Predicate true guard flag - set true to indicate predicate truth maybe not able to get all current predicate true outputs

            // The table's executed flag is set before evaluation, so it is true whether or not a
            // row matches.
            TableOBBEBEX_Pt6_Ch1_Sc5_OreCargo_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed = true;

			try 
			{
			// The guard starts true inside the try and only the final else branches clear it, so a
			// matched row, or an exception thrown after this point, leaves the result true.
			guardPropValue1 = true;

                // Only the two bottom acceptance sets change beta_s, and inner bottom is tested
                // before outer bottom, so the inner-bottom value wins when both flags are true.
                // Example: set A with both flags true gives 0.85, with only outer true gives 0.8,
                // and with neither passes org_beta_s through.
                if (AC == EnumAcceptanceCriteriaSet.A_BOT_ForFloorsAnd_GirdersOfOreCarrier)
                {
                    if (longitudinalMemberInnerBottom)
                    {
                        beta_s = 0.85;
                    }
                    else if (longitudinalMemberOuterBottom)
                    {
                        beta_s = 0.8;
                    }
                    else if (!longitudinalMemberInnerBottom && !longitudinalMemberOuterBottom)
                    {
                        beta_s = org_beta_s;
                    }
                    else
                    {
                        guardPropValue1=false;
                    }
                }
                else if (AC == EnumAcceptanceCriteriaSet.B_ForSingleSkinTypeBottomZones)
                {
                    // Set B uses 0.95 for inner bottom and 0.9 for outer bottom, with the same
                    // precedence and pass-through as set A.
                    if (longitudinalMemberInnerBottom)
                    {
                        beta_s = 0.95;
                    }
                    else if (longitudinalMemberOuterBottom)
                    {
                        beta_s = 0.9;
                    }
                    else if (!longitudinalMemberInnerBottom && !longitudinalMemberOuterBottom)
                    {
                        beta_s = org_beta_s;
                    }
                    else
                    {
                        guardPropValue1=false;
                    }
                }
                else if (AC != EnumAcceptanceCriteriaSet.A_BOT_ForFloorsAnd_GirdersOfOreCarrier &&
                         AC != EnumAcceptanceCriteriaSet.B_ForSingleSkinTypeBottomZones)
                {
                    // Any other acceptance set returns org_beta_s unchanged, so every AC value and
                    // flag combination assigns beta_s and the method returns true.
                    beta_s = org_beta_s;
                }
                else
                {
                    guardPropValue1=false;
                }

			}
			catch (Exception ex_v)
			{
				// The exception is logged and swallowed; execution continues with the guard value
				// and outputs as they stood when it was thrown.
				_PreActionExceptionLog(ex_v);
			}
			
            // True means a branch matched and false means the final else ran; each outcome is
            // traced with _TrueLog or _FalseLog when logging is on.
            responseValue = guardPropValue1;
            if (responseValue)
			{
				if (isLog)
				{
					_TrueLog();
				}
			}
			else
			{
				if(!responseValue)
				{
					if (isLog)
					{
						_FalseLog();
					}
					responseValue=false;
				}
			}
			
			if(isLog)
			{
				// Outputs are reported after evaluation on both the true and false paths, so a
				// failed lookup is traced with its zeroed value.
				rts.ExitPredicate(new[] { "beta_s" }, new object[] { beta_s});
			}
			
			return responseValue;
        }

        /// <summary>
        /// 计算舱室的试验载荷高度 z_ST（MELVENIX RV5 第3部分第4章第6节）
        /// </summary>
        public bool z_ST_OK_July2020(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
            bool responseValue = false;
			
			var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
			bool isLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log;

			if(isLog)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "zBulkheadDeck", "compData", "pressureValveSettingS" }, new object[] { zBulkheadDeck, compData, pressureValveSettingS}); 
			}
			
            // Stays 0 when no branch applies, and the method then returns false.
            z_ST = 0;

			bool guardPropValue1 = false;      	// Predicate true guard flag - set true to indicate predicate truth maybe not able to get all current predicate true outputs

            TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = true;

			try 
			{
			guardPropValue1 = true;

                // Branches are tested in order and the first match wins. This one takes any tank
                // in the cargo or cargo tank area except pipe tunnels and cofferdams, without
                // checking the Void, Hatchway, Chain_Locker or ballast-duct flags, so such tanks
                // in those areas land here. Example: TopOfAirPipe 25, MaxZ 20000 and zBulkheadDeck
                // 27 give max(25, 22.4, 27) = 27.
                if (compData.IsTank && (compData.VesselArea == VesselAreaEnum.CARGO_AREA || compData.VesselArea == VesselAreaEnum.CARGO_TANK_AREA) &&
                    compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), zBulkheadDeck);
                }

                else if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.Hatchway &&
                    compData.Type != CSRCompartmentTypeEnum.Chain_Locker && !compData.IsBallastDuct &&
                    compData.VesselArea != VesselAreaEnum.CARGO_AREA && compData.VesselArea != VesselAreaEnum.CARGO_TANK_AREA &&
                    compData.IsPressureValveEnabled && compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    // Tanks outside the cargo areas that have a pressure valve add a third
                    // candidate, MaxZ/1000 + 0.1 × valve setting. Example: MaxZ 10000, setting 25
                    // and TopOfAirPipe 11 give max(11, 12.4, 12.5) = 12.5.
                    z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), compData.MaxZ / 1000 + (0.1 * pressureValveSettingS));
                    // zBulkheadDeck acts as a floor applied after the maximum; with zBulkheadDeck
                    // 15 the example above becomes 15.
                    if (z_ST < zBulkheadDeck)
                        z_ST = zBulkheadDeck;
                }

                else if (compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.Hatchway &&
                    compData.Type != CSRCompartmentTypeEnum.Chain_Locker && !compData.IsBallastDuct &&
                    compData.VesselArea != VesselAreaEnum.CARGO_AREA && compData.VesselArea != VesselAreaEnum.CARGO_TANK_AREA &&
                    !compData.IsPressureValveEnabled && compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    // Without a pressure valve, only the air-pipe top and MaxZ/1000 + 2.4 compete,
                    // again floored at zBulkheadDeck.
                    z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
                    if (z_ST < zBulkheadDeck)
                        z_ST = zBulkheadDeck;
                }

                else if ((compData.Type == CSRCompartmentTypeEnum.Pipe_Tunnel || compData.Type == CSRCompartmentTypeEnum.Cofferdam)
                    && compData.IsPressureValveEnabled)
                {
                    // Pipe tunnels and cofferdams reach here whether or not they are tanks or lie
                    // in the cargo area, because every earlier branch excludes them; the air-pipe
                    // top and zBulkheadDeck play no part.
                    z_ST = Math.Max(compData.MaxZ / 1000 + 2.4, compData.MaxZ / 1000 + (0.1 * pressureValveSettingS));
                }

                else if ((compData.Type == CSRCompartmentTypeEnum.Pipe_Tunnel || compData.Type == CSRCompartmentTypeEnum.Cofferdam)
                    && !compData.IsPressureValveEnabled)
                {
                    // Without a pressure valve, the height is fixed at 2.4 above MaxZ/1000.
                    z_ST = compData.MaxZ / 1000 + 2.4;
                }

                else if (compData.Type == CSRCompartmentTypeEnum.Void || compData.Type == CSRCompartmentTypeEnum.Hatchway)
                {
                    // Void and Hatchway compartments that missed the first branch take the higher
                    // of the hatch top and MaxZ/1000, plus 0.9; for example, TopOfHatch 18 and
                    // MaxZ 17000 give 18.9.
                    z_ST = Math.Max(compData.TopOfHatch, compData.MaxZ / 1000) + 0.9;
                }
                else if (compData.Type == CSRCompartmentTypeEnum.Chain_Locker)
                {
                    // Chain lockers take the chain-pipe top directly, with no zBulkheadDeck floor.
                    z_ST = compData.TopOfChainPipe;
                }
                else if (compData.IsBallastDuct)
                {
                    // Overpumping pressure divided by 10 is compared with 0.1 times the valve
                    // setting, with no height added to either.
                    z_ST = Math.Max((compData.OverpumpingPressure / 10), 0.1 * pressureValveSettingS);
                }

                else
                {
                    // Compartments that match none of the rows above clear the guard here, leaving
                    // z_ST at 0 and returning false.
                    guardPropValue1=false;
                }

			}
			catch (Exception ex_v)
			{
				// An exception raised while reading compData is logged here and not rethrown. The
				// guard was set true before the chain, so the method still returns true with z_ST
				// as it stood.
				_PreActionExceptionLog(ex_v);
			}
			
            responseValue = guardPropValue1;
            if (responseValue)
			{
				if (isLog)
				{
					_TrueLog();
				}
			}
			else
			{
				if(!responseValue)
				{
					if (isLog)
					{
						_FalseLog();
					}
					responseValue=false;
				}
			}
			
			if(isLog)
			{
				// The computed or zeroed height is traced on both outcomes.
				rts.ExitPredicate(new[] { "z_ST" }, new object[] { z_ST});
			}
			
			return responseValue;
        }

        /// <summary>
        /// Looks up the a and b coefficient pair for a plate location and returns false, with both
        /// at 0, for any location not named in the chain. This method only returns the pair and
        /// does not combine the two values.
        /// </summary>
        public bool PlateMinimumNetThickness_Jul2021_OK(EnumPlateLocation location, out double a_coef, out double b_coef)
        {
            bool responseValue = false;
			
			var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
			bool isLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log;

			if(isLog)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "location" }, new object[] { location}); 
			}
			
            // Both outputs start at 0, so a false result still reports defined values.
            a_coef = 0;
            b_coef = 0;

			bool guardPropValue1 = false;      	// Predicate true guard flag - set true to indicate predicate truth maybe not able to get all current predicate true outputs

            TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed = true;

			try 
			{
			guardPropValue1 = true;

                // Each location maps to one fixed pair; for example, Keel gives a 5 and b 0.05,
                // and Deck gives 5.5 and 0.025.
                if (location == EnumPlateLocation.Keel)
                {
                    a_coef = 5;
                    b_coef = 0.05;
                }
                else if (location == EnumPlateLocation.InnerBottom || location == EnumPlateLocation.Bottom)
                {
                    a_coef = 4.5;
                    b_coef = 0.035;
                }
                else if (location == EnumPlateLocation.BottomAfterFwdShell)
                {
                    a_coef = 4;
                    b_coef = 0.035;
                }
                else if (location == EnumPlateLocation.Bottom_GroundBulbous)
                {
                    // Bottom_GroundBulbous shares the InnerBottom/Bottom pair of 4.5 and 0.035.
                    a_coef = 4.5;
                    b_coef = 0.035;
                }
                else if (location == EnumPlateLocation.SideBelowLoadWaterLine || location == EnumPlateLocation.SideAboveTollWaterLine)
                {
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else if (location == EnumPlateLocation.TwoMetreBelowDeck)
                {
                    // TwoMetreBelowDeck has the same pair, 4.5 and 0.015, as LongitudinalBulkheads
                    // and WatertightCenterlineBulkhead below.
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == EnumPlateLocation.DeepFramedOrDeepFloor || location == EnumPlateLocation.SideAtTollWaterLine)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == EnumPlateLocation.Deck)
                {
                    a_coef = 5.5;
                    b_coef = 0.025;
                }
                else if (location == EnumPlateLocation.HatchCoamingPlate)
                {
                    a_coef = 4.5;
                    b_coef = 0.02;
                }
                else if (location == EnumPlateLocation.LongitudinalBulkheads)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == EnumPlateLocation.WatertightCenterlineBulkhead)
                {
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == EnumPlateLocation.TransverseBulkheads || location == EnumPlateLocation.CarChecks)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == EnumPlateLocation.PeakBulkheads)
                {
                    a_coef = 5;
                    b_coef = 0.005;
                }
                else if (location == EnumPlateLocation.DeckInWayOfPeakTanks)
                {
                    a_coef = 5;
                    // b is 0 here and for BottomContributingStrengthTo, so these two locations
                    // carry only an a value.
                    b_coef = 0;
                }
                else if (location == EnumPlateLocation.BottomContributingStrengthTo)
                {
                    a_coef = 4.5;
                    b_coef = 0;
                }
                else
                {
                    // Any other EnumPlateLocation value clears the guard, leaving a_coef and
                    // b_coef at 0 and returning false.
                    guardPropValue1=false;
                }

			}
			catch (Exception ex_v)
			{
				// Same handling as the other predicates: the exception is logged and the result
				// keeps the guard value set before the chain.
				_PreActionExceptionLog(ex_v);
			}
			
            responseValue = guardPropValue1;
            if (responseValue)
			{
				if (isLog)
				{
					_TrueLog();
				}
			}
			else
			{
				if(!responseValue)
				{
					if (isLog)
					{
						_FalseLog();
					}
					responseValue=false;
				}
			}
			
			if(isLog)
			{
				// Both coefficients are traced in the same order as the out parameters.
				rts.ExitPredicate(new[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef});
			}
			
			return responseValue;
        }

        /// <summary>
        /// 获取主要支撑构件最小净厚度的系数
        /// </summary>
        public bool PrimSupportMemberMinimumNetThickness_Jul2022_OK(EnumPSMLocation location, bool isCargoShip, bool isBelowLBHD, bool isOutsideCargoArea, out double a_coef, out double b_coef)
        {
            bool responseValue = false;
			
			var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
			bool isLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log;

			if(isLog)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "location", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea" }, new object[] { location, isCargoShip, isBelowLBHD, isOutsideCargoArea}); 
			}
			
            a_coef = 0;
            b_coef = 0;

			bool guardPropValue1 = false;      	// Predicate true guard flag - set true to indicate predicate truth maybe not able to get all current predicate true outputs

            // Marked executed before the lookup, whatever the outcome.
            TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed = true;

			try 
			{
			guardPropValue1 = true;

                // The inner and outer bottom rows overlap and are resolved by order: the first
                // needs isBelowLBHD inside the cargo area, the second needs a cargo ship outside
                // the cargo area, and the third needs any ship that is not a cargo ship. Every
                // inner or outer bottom input therefore gets a pair, and 0.017 is left only for a
                // cargo ship inside the cargo area that is not below LBHD.
                if ((location == EnumPSMLocation.InnerBottom || location == EnumPSMLocation.OuterBottom)
                    && (isBelowLBHD && isOutsideCargoArea == false))
                {
                    a_coef = 5;
                    b_coef = 0.03;
                }
                else if ((location == EnumPSMLocation.InnerBottom || location == EnumPSMLocation.OuterBottom)
                    && (isOutsideCargoArea
                        && isCargoShip))
                {
                    a_coef = 5;
                    b_coef = 0.03;
                }
                else if ((location == EnumPSMLocation.InnerBottom || location == EnumPSMLocation.OuterBottom)
                    && (isCargoShip == false))
                {
                    a_coef = 5;
                    b_coef = 0.03;
                }
                else if (location == EnumPSMLocation.BottomAndSideLongitudinalsInCargoArea
                    || ((location == EnumPSMLocation.InnerBottom || location == EnumPSMLocation.OuterBottom)
                    && (isCargoShip
                        && isOutsideCargoArea == false
                        && isBelowLBHD == false)))
                {
                    // Example: InnerBottom with isCargoShip true, isOutsideCargoArea false and
                    // isBelowLBHD false fails the three rows above and lands here with 5 and
                    // 0.017; setting isBelowLBHD to true would have matched the first row with
                    // 0.03. BottomAndSideLongitudinalsInCargoArea takes this row regardless of the
                    // flags.
                    a_coef = 5;
                    b_coef = 0.017;
                }
                else if (location == EnumPSMLocation.SingleSkinBulkCarrierSideFrames)
                {
                    a_coef = 5;
                    b_coef = 0.025;
                }
                else if (location == EnumPSMLocation.StructuresInDeckArea)
                {
                    a_coef = 5;
                    b_coef = 0.015;
                }
                else if (location == EnumPSMLocation.LongitudinalBulkheadStructureAndStringers
                    || location == EnumPSMLocation.CarCheckStructure)
                {
                    // Car-check structure shares the longitudinal bulkhead pair of 4.5 and 0.015.
                    a_coef = 4.5;
                    b_coef = 0.015;
                }
                else if (location == EnumPSMLocation.TransverseBulkheads)
                {
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else if (location == EnumPSMLocation.SideshellFrames)
                {
                    // Side-shell frames and transverse bulkheads share 4.5 and 0.01.
                    a_coef = 4.5;
                    b_coef = 0.01;
                }
                else
                {
                    // Unlisted locations return false with both coefficients at 0; isCargoShip,
                    // isBelowLBHD and isOutsideCargoArea only affect the inner and outer bottom
                    // rows.
                    guardPropValue1=false;
                }

			}
			catch (Exception ex_v)
			{
				_PreActionExceptionLog(ex_v);
			}
			
            responseValue = guardPropValue1;
            if (responseValue)
			{
				if (isLog)
				{
					_TrueLog();
				}
			}
			else
			{
				if(!responseValue)
				{
					if (isLog)
					{
						_FalseLog();
					}
					responseValue=false;
				}
			}
			
			if(isLog)
			{
				// The coefficient pair is traced on both outcomes.
				rts.ExitPredicate(new[] { "a_coef", "b_coef" }, new object[] { a_coef, b_coef});
			}
			
			return responseValue;
        }

        /// <summary>
        /// 计算舱室的试验载荷高度 z_ST（MELVENIX RV5 第3部分第4章第6节），考虑液化气舱和低闪点液体舱。
        /// </summary>
        public bool z_ST_OK_July2023(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, bool isTankWithLFL, bool noBoundaryToSea, out double z_ST)
        {
            bool responseValue = false;
			
			var exhaustiveEvaluation = rts?.ExhaustiveEvaluation;
			bool isLog = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Log;

			if(isLog)
			{
				// The two extra flags are traced alongside the inputs shared with the 2020
				// edition.
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new[] { "zBulkheadDeck", "compData", "pressureValveSettingS", "isTankWithLFL", "noBoundaryToSea" }, new object[] { zBulkheadDeck, compData, pressureValveSettingS, isTankWithLFL, noBoundaryToSea}); 
			}
			
            z_ST = 0;

			bool guardPropValue1 = false;      	// Predicate true guard flag - set true to indicate predicate truth maybe not able to get all current predicate true outputs

            // This is a separate executed flag from the 2020 table, so each edition records its
            // own use.
            TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = true;

			try 
			{
			guardPropValue1 = true;

                // Same cargo-area formula as the 2020 edition, but liquefied gas tanks and tanks
                // flagged isTankWithLFL are kept out of this row.
                if (compData.IsTank && !compData.IsLiquefiedGasTank && !isTankWithLFL && (compData.VesselArea == VesselAreaEnum.CARGO_AREA || compData.VesselArea == VesselAreaEnum.CARGO_TANK_AREA) &&
                    compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), zBulkheadDeck);
                }

                else if (((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.Hatchway &&
                    compData.Type != CSRCompartmentTypeEnum.Chain_Locker && !compData.IsBallastDuct &&
                    compData.VesselArea != VesselAreaEnum.CARGO_AREA && compData.VesselArea != VesselAreaEnum.CARGO_TANK_AREA &&
                    compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL) || (isTankWithLFL && noBoundaryToSea == false))
                    && compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    // A compartment with isTankWithLFL true and noBoundaryToSea false meets the
                    // second half of the condition regardless of IsTank, area or pressure valve.
                    // Unless it is a pipe tunnel or cofferdam, it takes this valve-setting
                    // formula, floored at zBulkheadDeck. Example: MaxZ 8000, setting 20,
                    // TopOfAirPipe 9 and zBulkheadDeck 12 give max(9, 10.4, 10.0) = 10.4, then 12.
                    z_ST = Math.Max(Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4), compData.MaxZ / 1000 + (0.1 * pressureValveSettingS));
                    if (z_ST < zBulkheadDeck)
                        z_ST = zBulkheadDeck;
                }

                else if (((compData.IsTank && compData.Type != CSRCompartmentTypeEnum.Void && compData.Type != CSRCompartmentTypeEnum.Hatchway &&
                    compData.Type != CSRCompartmentTypeEnum.Chain_Locker && !compData.IsBallastDuct &&
                    compData.VesselArea != VesselAreaEnum.CARGO_AREA && compData.VesselArea != VesselAreaEnum.CARGO_TANK_AREA &&
                    !compData.IsPressureValveEnabled && !compData.IsLiquefiedGasTank && !isTankWithLFL) || (isTankWithLFL && noBoundaryToSea == false))
                    && compData.Type != CSRCompartmentTypeEnum.Pipe_Tunnel && compData.Type != CSRCompartmentTypeEnum.Cofferdam)
                {
                    // Tanks outside the cargo areas without a pressure valve, and not LFL or
                    // liquefied gas tanks, are floored at zBulkheadDeck as in the 2020 edition.
                    z_ST = Math.Max(compData.TopOfAirPipe, compData.MaxZ / 1000 + 2.4);
                    if (z_ST < zBulkheadDeck)
                        z_ST = zBulkheadDeck;
                }

                else if ((compData.Type == CSRCompartmentTypeEnum.Pipe_Tunnel || compData.Type == CSRCompartmentTypeEnum.Cofferdam)
                    && compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
                {
                    // Pipe tunnels and cofferdams keep the 2020 formulas only when neither
                    // isTankWithLFL nor IsLiquefiedGasTank is set; otherwise they fall through.
                    z_ST = Math.Max(compData.MaxZ / 1000 + 2.4, compData.MaxZ / 1000 + (0.1 * pressureValveSettingS));
                }

                else if ((compData.Type == CSRCompartmentTypeEnum.Pipe_Tunnel || compData.Type == CSRCompartmentTypeEnum.Cofferdam)
                    && !compData.IsPressureValveEnabled && !isTankWithLFL && !compData.IsLiquefiedGasTank)
                {
                    z_ST = compData.MaxZ / 1000 + 2.4;
                }

                else if ((compData.Type == CSRCompartmentTypeEnum.Void || compData.Type == CSRCompartmentTypeEnum.Hatchway) && !isTankWithLFL)
                {
                    // Only isTankWithLFL excludes this row and the chain-locker and ballast-duct
                    // rows; IsLiquefiedGasTank is not checked in them.
                    z_ST = Math.Max(compData.TopOfHatch, compData.MaxZ / 1000) + 0.9;
                }
                else if (compData.Type == CSRCompartmentTypeEnum.Chain_Locker && !isTankWithLFL)
                {
                    z_ST = compData.TopOfChainPipe;
                }
                else if (compData.IsBallastDuct && !isTankWithLFL)
                {
                    z_ST = Math.Max((compData.OverpumpingPressure / 10), 0.1 * pressureValveSettingS);
                }

                else
                {
                    // Reached by an LFL tank with noBoundaryToSea true, an LFL pipe tunnel or
                    // cofferdam, a liquefied gas tank of an ordinary type, or any compartment
                    // matching no row; z_ST stays 0 and the result is false.
                    guardPropValue1=false;
                }

			}
			catch (Exception ex_v)
			{
				// The exception is logged and not rethrown, so the result keeps the guard value
				// set before the chain.
				_PreActionExceptionLog(ex_v);
			}
			
            responseValue = guardPropValue1;
            if (responseValue)
			{
				if (isLog)
				{
					_TrueLog();
				}
			}
			else
			{
				if(!responseValue)
				{
					if (isLog)
					{
						_FalseLog();
					}
					responseValue=false;
				}
			}
			
			if(isLog)
			{
				// The height is traced on both outcomes, as in the 2020 edition.
				rts.ExitPredicate(new[] { "z_ST" }, new object[] { z_ST});
			}
			
			return responseValue;
        }
    }
}
