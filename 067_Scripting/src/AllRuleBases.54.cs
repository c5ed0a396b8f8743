/*
 * Classifies plate and stiffener inputs for prescriptive hull rules. It selects buckling table
 * cases from the plate's edge boundaries and stresses, assigns stiffener and bulkhead plate
 * location categories, decides whether a boundary carries pressure from only one side, and answers
 * two plain yes/no questions about the ship and a plate. Every method follows one pattern: when
 * rts is non-null and at Debugger level it reports entry with parameter names and values, sets its
 * own Executed flag on the instance, evaluates a condition into rslt, logs the outcome, runs its
 * action inside try/catch, reports the out values on exit and returns rslt. Out parameters get
 * defaults before the action runs, so they are assigned even when the action throws and the
 * exception is caught. PressureFromOneSideOnly_OK calls IsTankIntendedForPressure_OK once for each
 * compartment and combines the two results.
 */
namespace Scripting
{
	using System;
	using System.Reflection;

	using GALDALOR.BRIX.Rules;
	using GALDALOR.BRIX.Rules.Runtime;
	using GALDALOR.ShipRules.RuleServiceLibrary;
	using RuleInterfaces.MELVENIX_RV5;
	using GALDALOR.Nauticus.Hull.Basis;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.Nauticus.Hull.CsisModel.Enums;

	public partial class AllRuleBases
	{
		/// <summary>
		/// Maps the four edge rotation boundaries, the edge stresses and the opening sizes to table
		/// cases for x-direction, y-direction and shear buckling. The condition is set to true
		/// without any test, and branches are tried in order with the first match winning.
		/// </summary>
		public bool Initialize_Table2_BucklingCases_OK(EnumPlateBoundary rotationBoundLeft, EnumPlateBoundary rotationBoundRight, EnumPlateBoundary rotationBoundLower, EnumPlateBoundary rotationBoundUpper, double sigmaX1Lower, double sigmaX2Upper, double sigmaY1Left, double sigmaY2Right, double openingDimLongSide, double openingDimShortSide, out EnumPlanePlateBucklingCase tableCase_x, out EnumPlanePlateBucklingCase tableCase_y, out EnumPlanePlateBucklingCase tableCase_tau)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			// One flag gates entry reporting, true/false logging and exit reporting, so
			// EnterPredicate and ExitPredicate are called as a pair only while debugging.
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rotationBoundLeft", "rotationBoundRight", "rotationBoundLower", "rotationBoundUpper", "sigmaX1Lower", "sigmaX2Upper", "sigmaY1Left", "sigmaY2Right", "openingDimLongSide", "openingDimShortSide" }, new object[] { rotationBoundLeft, rotationBoundRight, rotationBoundLower, rotationBoundUpper, sigmaX1Lower, sigmaX2Upper, sigmaY1Left, sigmaY2Right, openingDimLongSide, openingDimShortSide });
			}
			// Defaults are set before the try block so all three out values are defined on every
			// path, including when the classification below throws.
			tableCase_x = EnumPlanePlateBucklingCase.NotDefined;
			tableCase_y = EnumPlanePlateBucklingCase.NotDefined;
			tableCase_tau = EnumPlanePlateBucklingCase.NotDefined;
			UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = true;
			rslt = true;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
				try
				{
					// The shear case is decided first, and any opening takes precedence. A
					// combined size above 1e-6 counts as an opening: 0 and 0 gives no opening,
					// while 400 and 0 gives Case13. The Case14 and Case15 branches below can still
					// overwrite this value.
					if (openingDimLongSide + openingDimShortSide > 0.000001)
					{
						tableCase_tau = EnumPlanePlateBucklingCase.Case13_TableConstant_Openings;
					}
					else if (rotationBoundLeft == EnumPlateBoundary.Clamped && rotationBoundRight == EnumPlateBoundary.Clamped)
					{
						tableCase_tau = EnumPlanePlateBucklingCase.Case4_ShearStress;
					}
					else
					{
						tableCase_tau = EnumPlanePlateBucklingCase.Case12_TableConstant;
					}
					// All four clamped edges must be tested before the clamped-pair branches,
					// because those branches would also match this input.
					if (rotationBoundLeft == EnumPlateBoundary.Clamped
					&& rotationBoundRight == EnumPlateBoundary.Clamped
					&& rotationBoundUpper == EnumPlateBoundary.Clamped
					&& rotationBoundLower == EnumPlateBoundary.Clamped)
					{
						tableCase_x = EnumPlanePlateBucklingCase.Case11_AllEdgesFixed_psix;
						tableCase_y = EnumPlanePlateBucklingCase.Case11_AllEdgesFixed_psiy;
					}
					else if (rotationBoundLeft == EnumPlateBoundary.Clamped && rotationBoundRight == EnumPlateBoundary.Clamped)
					{
						tableCase_x = EnumPlanePlateBucklingCase.Case5_LeftAndRightEdgesFixed_psix;
						tableCase_y = EnumPlanePlateBucklingCase.Case5_LeftAndRightEdgesFixed_psiy;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Clamped && rotationBoundLower == EnumPlateBoundary.Clamped)
					{
						tableCase_x = EnumPlanePlateBucklingCase.Case6_UpperAndLowerEdgesFixed_psix;
						tableCase_y = EnumPlanePlateBucklingCase.Case6_UpperAndLowerEdgesFixed_psiy;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Clamped && rotationBoundLower == EnumPlateBoundary.Free
					|| rotationBoundUpper == EnumPlateBoundary.Free && rotationBoundLower == EnumPlateBoundary.Clamped)
					{
						// One clamped and one free edge at top and bottom give the same Case2
						// values as a plain simple support.
						tableCase_x = EnumPlanePlateBucklingCase.Case2_LeftAndRightEdgesSimple_psix;
						tableCase_y = EnumPlanePlateBucklingCase.Case2_LeftAndRightEdgesSimple_psiy;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Free)
					{
						// With the lower edge simple and the upper edge free, psix2 is chosen when
						// the lower stress is at least the upper one. For example, 100 against 80
						// gives psix2, 80 against 100 gives psix1, and equal stresses give psix2.
						if (sigmaX1Lower >= sigmaX2Upper)
						{
							tableCase_x = EnumPlanePlateBucklingCase.Case14_Upper_Free_Lower_Simple_psix2;
						}
						else
						{
							tableCase_x = EnumPlanePlateBucklingCase.Case14_Upper_Free_Lower_Simple_psix1;
						}
						tableCase_y = EnumPlanePlateBucklingCase.Case2_LeftAndRightEdgesSimple_psiy;
						// Overwrites the shear case chosen above, including Case13 for plates with
						// openings.
						tableCase_tau = EnumPlanePlateBucklingCase.Case14_Lower_Simple_Upper_Free;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Free && rotationBoundLower == EnumPlateBoundary.Simple)
					{
						// Mirror case with the free edge at the bottom. Here the upper stress is
						// compared against the lower one: sigmaX2Upper 100 and sigmaX1Lower 80
						// gives psix2.
						if (sigmaX2Upper >= sigmaX1Lower)
						{
							tableCase_x = EnumPlanePlateBucklingCase.Case14_Upper_Free_Lower_Simple_psix2;
						}
						else
						{
							tableCase_x = EnumPlanePlateBucklingCase.Case14_Upper_Free_Lower_Simple_psix1;
						}
						tableCase_y = EnumPlanePlateBucklingCase.Case2_LeftAndRightEdgesSimple_psiy;
						tableCase_tau = EnumPlanePlateBucklingCase.Case14_Lower_Simple_Upper_Free;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Simple
					&& rotationBoundLeft == EnumPlateBoundary.Simple && rotationBoundRight == EnumPlateBoundary.Free)
					{
						// Right edge free: psiy2 when the right stress is at least the left one.
						// For example, right 90 and left 60 gives psiy2, and equal stresses also
						// give psiy2.
						if (sigmaY2Right >= sigmaY1Left)
						{
							tableCase_y = EnumPlanePlateBucklingCase.Case15_Left_Simple_Right_Free_psiy2;
						}
						else
						{
							tableCase_y = EnumPlanePlateBucklingCase.Case15_Left_Simple_Right_Free_psiy1;
						}

						tableCase_x = EnumPlanePlateBucklingCase.Case1_AllEdgesSimple;
						// The shear case is overwritten here too, replacing any earlier opening or
						// clamped-edge choice.
						tableCase_tau = EnumPlanePlateBucklingCase.Case15_Right_Simple_Left_Free;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Simple && rotationBoundLower == EnumPlateBoundary.Simple
					&& rotationBoundLeft == EnumPlateBoundary.Free && rotationBoundRight == EnumPlateBoundary.Simple)
					{
						// Left edge free: the test is the same as the branch above, but the
						// outcomes are swapped. Right 90 and left 60 gives psiy1 here, and equal
						// stresses also give psiy1.
						if (sigmaY2Right >= sigmaY1Left)
						{
							tableCase_y = EnumPlanePlateBucklingCase.Case15_Left_Simple_Right_Free_psiy1;
						}
						else
						{
							tableCase_y = EnumPlanePlateBucklingCase.Case15_Left_Simple_Right_Free_psiy2;
						}
						tableCase_x = EnumPlanePlateBucklingCase.Case1_AllEdgesSimple;
						tableCase_tau = EnumPlanePlateBucklingCase.Case15_Right_Simple_Left_Free;
					}
					else if (rotationBoundUpper == EnumPlateBoundary.Simple
					&& rotationBoundLower == EnumPlateBoundary.Simple
					&& (rotationBoundLeft == EnumPlateBoundary.Free && rotationBoundRight == EnumPlateBoundary.Clamped
					|| rotationBoundLeft == EnumPlateBoundary.Clamped && rotationBoundRight == EnumPlateBoundary.Free))
					{
						// Free/clamped side edges with simple top and bottom use Case3 for y. The
						// shear case keeps its value from the first block.
						tableCase_x = EnumPlanePlateBucklingCase.Case1_AllEdgesSimple;
						tableCase_y = EnumPlanePlateBucklingCase.Case3_LeftAndRight_Free_Clamped_psix1;
					}
					else
					{
						// Any other combination, including all edges simple, falls back to Case1
						// for x and Case2 for y. The shear case keeps its earlier value.
						tableCase_x = EnumPlanePlateBucklingCase.Case1_AllEdgesSimple;
						tableCase_y = EnumPlanePlateBucklingCase.Case2_LeftAndRightEdgesSimple_psiy;
					}
				}
				catch (Exception exc_UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed2)
				{
					// The exception is caught and logged, so the method still returns true with
					// the out values as far as they were assigned.
					_TrueActionExceptionLog(exc_UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed2);
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] { "tableCase_x", "tableCase_y", "tableCase_tau" }, new object[] { tableCase_x, tableCase_y, tableCase_tau });
			}
			return rslt;
		}
		/// <summary>
		/// Picks the stiffener location category used for minimum thickness from boundary flags,
		/// the two position levels and the lowest height minZ. The condition is always true, and
		/// the first matching branch below decides.
		/// </summary>
		public bool StiffenerLocation_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, bool isIndependentTankBulkhead, bool isOnTankBoundary, bool isStructureAboveFreeboardDeck, bool isOnDryBulkCargoHoldBoundary, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position, double minZ, out EnumStiffenerLocation stiffenerLocation)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ship", "isIndependentTankBulkhead", "isOnTankBoundary", "isStructureAboveFreeboardDeck", "isOnDryBulkCargoHoldBoundary", "level1Position", "level2Position", "minZ" }, new object[] { ship, isIndependentTankBulkhead, isOnTankBoundary, isStructureAboveFreeboardDeck, isOnDryBulkCargoHoldBoundary, level1Position, level2Position, minZ });
			}
			stiffenerLocation = EnumStiffenerLocation.NotDefined;
			UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed = true;
			rslt = true;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
				try
				{
					// The three boundary flags are checked before any position test. An
					// independent tank bulkhead outranks a tank boundary, which outranks a dry
					// bulk hold boundary.
					if (isIndependentTankBulkhead)
					{
						stiffenerLocation = EnumStiffenerLocation.Fuel_Ballast_Cargo_Oil_Water;
					}
					else if (isOnTankBoundary)
					{
						stiffenerLocation = EnumStiffenerLocation.TankBoundary;
					}
					else if (isOnDryBulkCargoHoldBoundary)
					{
						stiffenerLocation = EnumStiffenerLocation.OneSideBallastOneSideCargo;
					}
					else if ((PrUtils.IsBottom(level1Position, level2Position) || PrUtils.IsBilge(level1Position, level2Position) || PrUtils.IsSide(level1Position, level2Position) || PrUtils.IsSheerStrake(level1Position, level2Position)) && minZ < ship.MainDimensions.Dll)
					{
						// Reached for bottom, bilge, side or sheer strake positions lying below
						// ship.MainDimensions.Dll. If ship is null, the property access throws and
						// is logged, leaving NotDefined.
						stiffenerLocation = EnumStiffenerLocation.BelowDll;
					}
					else if (PrUtils.IsStrengthDeck(level1Position, level2Position) && ship.GeneralShipData.noDecksAbove07D <= 1)
					{
						// A strength deck counts as the midship upper deck only when at most one
						// deck lies above (0 or 1). With 2 it falls through to the later branches.
						stiffenerLocation = EnumStiffenerLocation.UpperDeckOfMidShip;
					}
					else if ((PrUtils.IsSuperstructureOrDeckhouse(level1Position, level2Position) | isStructureAboveFreeboardDeck))
					{
						// The non-short-circuit | evaluates both operands. Either a
						// superstructure/deckhouse position or the flag selects this category.
						stiffenerLocation = EnumStiffenerLocation.StructureAboveFreeboardDeck;
					}
					else if (ship.GeneralShipData.noDecksAbove07D > 2 && PrUtils.IsDeck(level1Position, level2Position))
					{
						// Requires more than two decks above, so a deck count of exactly 2 never
						// reaches this branch.
						stiffenerLocation = EnumStiffenerLocation.OtherDecks;
					}
					else
					{
						// The fallback reuses the same category as an independent tank bulkhead.
						stiffenerLocation = EnumStiffenerLocation.Fuel_Ballast_Cargo_Oil_Water;
					}
				}
				catch (Exception exc_UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed4)
				{
					_TrueActionExceptionLog(exc_UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed4);
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] { "stiffenerLocation" }, new object[] { stiffenerLocation });
			}
			return rslt;
		}
		/// <summary>
		/// Gives true only when both compartments are internal and exactly one of them is a tank
		/// intended for pressure. Out values and the two local flags are reset before the condition
		/// is evaluated.
		/// </summary>
		public bool PressureFromOneSideOnly_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, out bool pressureFromOneSideOnly)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "curCompData", "adjCompData" }, new object[] { curCompData, adjCompData });
			}
			pressureFromOneSideOnly = false;
			bool isCurCompTankIntended = false;
			bool isAdjCompTankIntended = false;
			UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true;
			try
			{
				isCurCompTankIntended = false;
				isAdjCompTankIntended = false;
				pressureFromOneSideOnly = false;
			}
			catch (Exception exc_UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed6)
			{
				// Failures in the preparatory resets go to the pre-action log rather than the
				// action log.
				_PreActionExceptionLog(exc_UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed6);
			}
			// Each call fills its own flag. Because && short-circuits, the adjacent compartment is
			// checked only if the first call returns true.
			rslt = IsTankIntendedForPressure_OK(curCompData, out isCurCompTankIntended) && IsTankIntendedForPressure_OK(adjCompData, out isAdjCompTankIntended);
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
				try
				{
					// If either compartment is external, the output stays false.
					if (!curCompData.IsExternal && (!adjCompData.IsExternal))
					{
						// Exclusive-or of the two flags. For example, water ballast next to dry
						// cargo gives true, while two ballast tanks, or two compartments not in
						// the tank list, give false.
						if (isCurCompTankIntended && (!isAdjCompTankIntended) || !isCurCompTankIntended && isAdjCompTankIntended)
						{
							pressureFromOneSideOnly = true;
						}
					}
				}
				catch (Exception exc_UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed7)
				{
					_TrueActionExceptionLog(exc_UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed7);
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] { "pressureFromOneSideOnly" }, new object[] { pressureFromOneSideOnly });
			}
			return rslt;
		}
		/// <summary>
		/// Marks a compartment as a tank intended for pressure when its Type appears in a fixed
		/// list. All other types, such as DRYCARGO, EMPTY_SPACE or COFFERDAM, leave the output
		/// false. The condition is always true.
		/// </summary>
		public bool IsTankIntendedForPressure_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, out bool isTankIntendedForPressure)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compData" }, new object[] { compData });
			}
			isTankIntendedForPressure = false;
			UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = true;
			try
			{
				isTankIntendedForPressure = false;
			}
			catch (Exception exc_UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed8)
			{
				_PreActionExceptionLog(exc_UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed8);
			}
			rslt = true;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
				try
				{
					// Thirteen types are accepted. NONCARGO_OIL_AND_WATER and PRODLIKE_CARGOTANK
					// are not among them. A null compData throws here; the exception is logged,
					// the output stays false and the method returns true.
					if (compData.Type == CSRCompartmentTypeEnum.WATERBALLAST || compData.Type == CSRCompartmentTypeEnum.CARGO_WATER || compData.Type == CSRCompartmentTypeEnum.PRODUCTTANK || compData.Type == CSRCompartmentTypeEnum.CARGO_OIL_AND_CHEM || compData.Type == CSRCompartmentTypeEnum.CARGO_CHEM || compData.Type == CSRCompartmentTypeEnum.OIL_AND_WATER || compData.Type == CSRCompartmentTypeEnum.CARGO_OIL_AND_WATER || compData.Type == CSRCompartmentTypeEnum.CARGO_OIL || compData.Type == CSRCompartmentTypeEnum.WATERLIKE_CARGOTANK || compData.Type == CSRCompartmentTypeEnum.NONCARGO_WATERBALLAST || compData.Type == CSRCompartmentTypeEnum.NONCARGO_OIL || compData.Type == CSRCompartmentTypeEnum.NONCARGO_OIL_AND_CHEM || compData.Type == CSRCompartmentTypeEnum.NONCARGO_WATER)
					{
						isTankIntendedForPressure = true;
					}
				}
				catch (Exception exc_UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed9)
				{
					_TrueActionExceptionLog(exc_UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed9);
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] { "isTankIntendedForPressure" }, new object[] { isTankIntendedForPressure });
			}
			return rslt;
		}
		/// <summary>
		/// True when dry cargo rules apply and the dry cargo notation is Bulk. The test runs
		/// outside any try block, so an exception while reading theShip reaches the caller before
		/// exit reporting.
		/// </summary>
		public bool IsBulkCarrier(GALDALOR.Nauticus.Hull.Model.Ship theShip)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });
			}
			UtilityMethodsPrescriptive_IsBulkCarrier_Executed = true;
			rslt = theShip.ApplicableRules.IsDryCargo && theShip.ApplicableRules.DryCargoEnum == DryCargoNotationsEnum.Bulk;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				// Predicates without out values report empty name and value arrays on exit.
				rts.ExitPredicate(new string[] {  }, new object[] {  });
			}
			return rslt;
		}
		/// <summary>
		/// True when either efficiency is strictly positive. For example, bending 0 and shear 0.2
		/// gives true, while both at 0, or both negative, give false. Like IsBulkCarrier, it has no
		/// try block.
		/// </summary>
		public bool IsPlateContributingToHullGirderStrength(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "prPlate" }, new object[] { prPlate });
			}
			UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = true;
			rslt = prPlate.BendingEfficiency > 0.000000 || prPlate.ShearEfficiency > 0.000000;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] {  }, new object[] {  });
			}
			return rslt;
		}
		/// <summary>
		/// Assigns the bulkhead plate location category for minimum thickness from the list of
		/// adjacent compartment types and the watertight and transverse flags. The condition is
		/// always true.
		/// </summary>
		public bool BulkheadPlateLocation(GALDALOR.Nauticus.Hull.Basis.ListCSRCompartmentTypeEnum compartmentTypes, bool isWatertight, bool isTransverse, out EnumPlateLocation plateLocation)
		{
			bool rslt = false;
			if (rts != null)
			{
				if (rts.ExhaustiveEvaluation)
				{
				}
			}
			bool isDebugExecution = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debugger;
			if (isDebugExecution)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compartmentTypes", "isWatertight", "isTransverse" }, new object[] { compartmentTypes, isWatertight, isTransverse });
			}
			plateLocation = EnumPlateLocation.NotDefined;
			UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = true;
			rslt = true;
			if (rslt)
			{
				if (isDebugExecution)
				{
					_TrueLog();
				}
				try
				{
					if (isWatertight)
					{
						// Water, ballast, mixed oil-and-water or empty space in the list wins
						// first. A list holding both WATERBALLAST and COFFERDAM therefore gives
						// this category even on a transverse bulkhead.
						if (compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.WATERBALLAST) || compartmentTypes.Contains(CSRCompartmentTypeEnum.EMPTY_SPACE) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_WATERBALLAST))
						{
							plateLocation = EnumPlateLocation.WTBHCorrugatedLongitudinalOnSteelHull;
						}
						else if (isTransverse && compartmentTypes.Contains(CSRCompartmentTypeEnum.COFFERDAM))
						{
							// A cofferdam matters only on a transverse bulkhead. A longitudinal
							// one with a cofferdam falls to WTBHAdjTank2.
							plateLocation = EnumPlateLocation.CofferdamAndSolidTransverseFloorBhXabhC;
						}
						else
						{
							plateLocation = EnumPlateLocation.WTBHAdjTank2;
						}
					}
					else
					{
						// Non-watertight bulkheads: any liquid cargo, oil, chemical, ballast or
						// water type yields ContainingCargo. This test comes before DRYCARGO, so a
						// mixed list resolves to ContainingCargo.
						if (compartmentTypes.Contains(CSRCompartmentTypeEnum.WATERBALLAST) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_OIL) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_OIL) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_OIL_AND_CHEM) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_OIL_AND_CHEM) || compartmentTypes.Contains(CSRCompartmentTypeEnum.PRODUCTTANK) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.OIL_AND_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_CHEM) || compartmentTypes.Contains(CSRCompartmentTypeEnum.PRODLIKE_CARGOTANK) || compartmentTypes.Contains(CSRCompartmentTypeEnum.CARGO_WATER) || compartmentTypes.Contains(CSRCompartmentTypeEnum.NONCARGO_WATERBALLAST) || compartmentTypes.Contains(CSRCompartmentTypeEnum.WATERLIKE_CARGOTANK))
						{
							plateLocation = EnumPlateLocation.ContainingCargo;
						}
						else if (compartmentTypes.Contains(CSRCompartmentTypeEnum.DRYCARGO))
						{
							plateLocation = EnumPlateLocation.NoadjTanks;
						}
						else
						{
							// An empty list reaches this branch. A null list throws in Contains
							// and is logged, leaving NotDefined.
							plateLocation = EnumPlateLocation.IsNotBHadjtoWT;
						}
					}
				}
				catch (Exception exc_UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed10)
				{
					_TrueActionExceptionLog(exc_UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed10);
				}
			}
			else if (!rslt)
			{
				if (isDebugExecution)
				{
					_FalseLog();
				}
				rslt = false;
			}
			if (isDebugExecution)
			{
				rts.ExitPredicate(new string[] { "plateLocation" }, new object[] { plateLocation });
			}
			return rslt;
		}
	}
}
