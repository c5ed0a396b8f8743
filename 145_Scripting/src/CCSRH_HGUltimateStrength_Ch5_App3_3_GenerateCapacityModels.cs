/*
 * Splits each panel of a cross-section into capacity-model elements (hard corners, stiffened
 * plate, stiffeners, damage) and appends them, with any damaged-panel records, to HDF5 tables
 * together with XPositionInmm. RunLinkCompiled walks every panel along curve distance, one
 * buckling-panel restriction at a time, and calls the step methods in a fixed order. The steps
 * share state only through ref locals. endPreviousElement is a cursor that each added element
 * moves to its own end, so every element starts where the last one ended. Symmetric sections
 * outside relative-motion analysis get a second, mirrored pass, and element areas are summed at
 * the end.
 */
using System;
using Allegro.TaskExecution;
using System.Collections.Generic;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullModel;
using mat = GALDALOR.Nauticus.Hull.Core.Materials;
using Numerics=System.Numerics;
using DNVL=GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Entities.Rules;
using GALDALOR.Nauticus.Hull.CsisModel.Enums.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using MEnum = GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Entities;
using GALDALOR.Nauticus.Hull.Core.CoordinateSystems;
using GALDALOR.Nauticus.Hull.CsisModel.Entities.Structural;

#region Using of other assemblies 

using GALDALOR.Nauticus.Hull.Core;
using DNVL.MessageHandling;
using MStringDictionary=System.Collections.Generic.Dictionary<string, string>;

#endregion 
namespace Scripting
{
	public class CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Every rule lookup in this class goes through this shared instance, read on each access:
		/// the hard-corner angle limit, the extent factor and the equivalent bulb dimensions.
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;
		
		/// <summary>
		/// Resets the run outputs so each run starts empty: a new element list, zero area and a new
		/// damage list. The mirrored pass is wanted only when the section is symmetric and the
		/// analysis is not relative motion. For example, a symmetric section under Damage analysis
		/// gets two passes, while the same section under RelativeMotion gets one. continueOuterLoop
		/// starts true so the first pass always runs, and isVirtualMirroredElement starts false so
		/// that pass builds the real elements. Both crossSection and incrementalMethodMainData are
		/// dereferenced, so neither may be null.
		/// </summary>
		public static bool Declare_variables(ref IncrementalMethodMainData incrementalMethodMainData, ref MCrossSection crossSection, ref ListMultiStepElement capacityModelArray, ref double areaCapacityModels, ref ListHgDamage damagedPanelsList, ref bool isMoreBucklingPanels, ref bool continueOuterLoop, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Console.WriteLine("Start generating capacity models");
			isMoreBucklingPanels = true;
			capacityModelArray = new ListMultiStepElement();
			areaCapacityModels = 0;
			continueOuterLoop = true;
			isVirtualMirroredElement = false;
			isDamageAnalysisOnSymmetricCS = crossSection.IsSymmetric && incrementalMethodMainData.AnalysisType != CSRHMultiStepAnalysisType.RelativeMotion; 
			damagedPanelsList = new ListHgDamage();
			return true;
		}
		/// <summary>
		/// Fetches two rule values used for every panel. The angle limit goes to buckling-panel
		/// splitting and to the element builders. The extent factor scales every hard-corner width
		/// taken from GetHardCornerElementWidth. The boolean results of the rule calls are not
		/// checked, so the outputs hold whatever the calls leave in them.
		/// </summary>
		public static bool Set_limit_for_hard_corner_angle(ref double angleHardCornerLimit, ref double hardCornerElementExtentFactor, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Rules.AngleHardCornerLimit_OK(out angleHardCornerLimit);
			Rules.HardCornerElementExtentFactor_OK(out hardCornerElementExtentFactor);
			return true;
		}
		/// <summary>
		/// The helper returns whether the panel has any dummy segments and reports through the ref
		/// whether all of them are dummy. RunLinkCompiled skips any panel that has dummy segments.
		/// Add_error_message later uses allSegmentsAreDummy to tell a fully dummy panel, which is
		/// skipped silently, from a mixed one, which is reported.
		/// </summary>
		public static bool Check_if_dummy_segments_on_panel(ref bool allSegmentsAreDummy, ref bool dummySegmentsOnPanel, ref MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			dummySegmentsOnPanel = ULSHelper.IsDummySegmentsOnPanel(thePanel, ref allSegmentsAreDummy);
			return true;
		}
		/// <summary>
		/// Puts the buckling-panel walk back at curve distance 0 for a new panel.
		/// continueStiffNodeLoop is set true here, and only Get_next_buckling_panel can clear it,
		/// so a panel that ends early in a mirrored pass does not stop later panels.
		/// isRestrictionDamage is cleared so the first restriction of a panel is not treated as
		/// following a damaged one.
		/// </summary>
		public static bool Initialize_loop(ref double startBucklingPanelIntact, ref double startBucklingPanel, ref bool isRestrictionDamage, ref bool isMoreBucklingPanels, ref bool continueStiffNodeLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isMoreBucklingPanels = true;
			startBucklingPanel = 0.0;
			startBucklingPanelIntact =0.0;
			continueStiffNodeLoop = true;
			isRestrictionDamage = false;
			return true;
		}
		/// <summary>
		/// Finds the next buckling panel from startBucklingPanel and packs its limits into
		/// fromToCorners. The intact extent (startBucklingPanelIntact to endBucklingPanelIntact)
		/// lies between nodes. The restriction (startBucklingPanel to endRestriction) is the part
		/// actually modelled, and damage can cut it shorter. isRestrictionDamage tells
		/// RunLinkCompiled whether the restriction becomes a damage element. The analysis type
		/// decides which helper runs and which damage box it gets.
		/// </summary>
		public static bool Get_next_buckling_panel(ref IncrementalMethodMainData incrementalMethodMainData, ref RuleErrorList ErrorList, ref DamageArea worstDamage, ref double startBucklingPanelIntact, ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endRestriction, ref bool isRestrictionDamage, ref bool isStartOfRestrictionDamage, ref bool isEndOfRestrictionDamage, ref bool isPreviousRestrictionDamage, ref MNode startNode, ref MNode endNode, ref FromToCorners fromToCorners, ref bool continueStiffNodeLoop, ref CSRHNodeType startNodeType, ref CSRHNodeType endNodeType, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// A new object on every call, so values from the previous restriction cannot carry
			// into this one's corners.
			fromToCorners = new FromToCorners();
			if(incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.RelativeMotion)
			{
				isRestrictionDamage = false;
				CapacityModelHelper.GetNextBucklingPanel(thePanel, angleHardCornerLimit, startBucklingPanel, ref endBucklingPanelIntact, ref startNode, ref endNode, ref startNodeType, ref endNodeType, ErrorList);
				endRestriction = endBucklingPanelIntact;
			}
			else
			{
				if(incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Damage)
				{
					// Saved before the helper overwrites isRestrictionDamage, so the helper learns
					// whether the restriction just before this one was a damage restriction.
					isPreviousRestrictionDamage = isRestrictionDamage;
					if(!isVirtualMirroredElement)
					{
						CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage, startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode, ref startNodeType, ref endNodeType, worstDamage.yMin, worstDamage.yMax, worstDamage.zMin, worstDamage.zMax, ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, false, true);
					}
					else
					{
						// Mirrored pass under Damage. Only panels with exactly two instances are
						// revisited, and the helper gets zero for all four box limits instead of
						// the worst damage box. For any other panel the walk ends here through
						// continueStiffNodeLoop.
						if(thePanel.getNoOfInstances() == 2)
						{
							CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage, startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode, ref startNodeType, ref endNodeType, 0, 0, 0, 0, ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, false, true);
						}
						else
						{
							continueStiffNodeLoop = false;
						}
					}
				}
				else
				{
					// Reserve-energy analysis calls the same helper as Damage, but with the two
					// trailing flags swapped (true, false instead of false, true).
					if(incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.ReserveEnergy)
					{
						isPreviousRestrictionDamage = isRestrictionDamage;
						if(!isVirtualMirroredElement)
						{
							CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage, startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode, ref startNodeType, ref endNodeType, worstDamage.yMin, worstDamage.yMax, worstDamage.zMin, worstDamage.zMax, ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, true, false);
						}
						else
						{
							// On the mirrored side the box is reflected in y. The limits are
							// negated and swapped so that min stays below max: yMin 2000 and yMax
							// 5000 become -5000 and -2000, and z is unchanged. Panels without two
							// instances end their walk, as under Damage.
							if(thePanel.getNoOfInstances() == 2)
							{
								CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage, startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode, ref startNodeType, ref endNodeType, -worstDamage.yMax, -worstDamage.yMin,  worstDamage.zMin, worstDamage.zMax, ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, true, false);
							}
							else
							{
								continueStiffNodeLoop = false;
							}
						}
					}
				}
			}
			// The corners are filled only when the walk goes on. Otherwise RunLinkCompiled skips
			// element building for this call, and Prepare_the_next_panel ends the walk because
			// continueStiffNodeLoop is false.
			if(continueStiffNodeLoop)
			{
				fromToCorners.CurveDistanceStartNode = startBucklingPanelIntact;
				fromToCorners.CurveDistanceEndNode = endBucklingPanelIntact;
				fromToCorners.StartNode = startNode;
				fromToCorners.EndNode = endNode;
				fromToCorners.StartNodeType = startNodeType;
				fromToCorners.EndNodeType = endNodeType;
				// StartRestriction is the walk cursor, and Prepare_the_next_panel later advances
				// it to EndRestriction, so successive restrictions tile the panel without gaps.
				fromToCorners.StartRestriction = startBucklingPanel;
				fromToCorners.EndRestriction = endRestriction;
				fromToCorners.IsRestrictionDamage = isRestrictionDamage;
				fromToCorners.IsStartOfRestrictionDamage = isStartOfRestrictionDamage;
				fromToCorners.IsEndOfRestrictionDamage = isEndOfRestrictionDamage;
			}
			return true;
		}
		/// <summary>
		/// Lets the helper complete fromToCorners using the angle limit, extent factor and
		/// corrosion fraction. Get_next_buckling_panel does not set the fields that later steps
		/// read: the stiffener index ranges, the special-segment data and the hard-corner stiffener
		/// lists. This call must therefore run before InitializeA.
		/// </summary>
		public static bool Prepare(ref double corrosionFraction, ref FromToCorners fromToCorners, ref double angleHardCornerLimit, ref double hardCornerElementExtentFactor, ref MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CapacityModelHelper.GetAdditionalInfoForBucklingPanel(thePanel, fromToCorners, angleHardCornerLimit, hardCornerElementExtentFactor, corrosionFraction);
			return true;
		}
		/// <summary>
		/// Starts the cursor endPreviousElement at startBucklingPanel, which here still equals
		/// fromToCorners.StartRestriction, so the first element begins where the restriction
		/// begins. endBucklingPanel is set to the restriction end, not the intact node, and the
		/// unstiffened branch uses it that way. minimumElementWidth of 10 (in curve-distance units)
		/// is the floor every builder tests: a narrower piece is not emitted, the cursor stays put,
		/// and the next element absorbs the gap. Initialize_loopB overwrites the stiffener counters
		/// when the restriction has stiffeners.
		/// </summary>
		public static bool InitializeA(ref double startBucklingPanel, ref double endBucklingPanel, ref FromToCorners fromToCorners, ref double endPreviousElement, ref bool mirrorElementAboutCL, ref int iStiffener, ref int nStiffeners, ref int toStiffener, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel, ref double startSpecialSegment, ref double endSpecialSegment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iStiffener = fromToCorners.IndexFirstStiffenerRestriction;
			nStiffeners = fromToCorners.NStiffenersRestriction;
			toStiffener = iStiffener + nStiffeners - 1;
			endPreviousElement = startBucklingPanel;
			minimumElementWidth = 10;
			mirrorElementAboutCL = false;
			isSpecialSegmentOnBucklingPanel = fromToCorners.IsSpecialSegmentBetween;
			startSpecialSegment = fromToCorners.SpecialSegmentStartCurveDistance;
			endSpecialSegment = fromToCorners.SpecialSegmentEndCurveDistance;
			endBucklingPanel = fromToCorners.EndRestriction;
			return true;
		}
		/// <summary>
		/// Sets up the per-stiffener loop. The window indexFrom..indexTo covers
		/// NStiffenersRestriction stiffeners starting at IndexFirstStiffenerRestriction: a first
		/// index of 3 and a count of 4 give 3..6. iStiffener restarts at 0 because RunLinkCompiled
		/// steps it once per entry of the whole stiffener list and tests it against the window.
		/// From here on, startBucklingPanel and endBucklingPanel hold the intact node distances,
		/// while the restriction variables hold the modelled part. Because this runs after
		/// InitializeA, endPreviousElement keeps the restriction start.
		/// </summary>
		public static bool Initialize_loopB(ref double startBucklingPanel, ref double endBucklingPanel, ref double startRestriction, ref double endRestriction, ref FromToCorners fromToCorners, ref int iStiffener, ref int nStiffeners, ref int indexFrom, ref int indexTo, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			nStiffeners = fromToCorners.NStiffenersRestriction;
			indexFrom = fromToCorners.IndexFirstStiffenerRestriction;
			indexTo = indexFrom + nStiffeners - 1;
			iStiffener = 0;
			startBucklingPanel = fromToCorners.CurveDistanceStartNode;
			endBucklingPanel = fromToCorners.CurveDistanceEndNode;
			startRestriction = fromToCorners.StartRestriction;
			endRestriction = fromToCorners.EndRestriction;
			return true;
		}
		/// <summary>
		/// Computes the geometry around stiffener iStiffener: the bay before it (currentBreadth),
		/// the bay after it (nextBreadth), whether each bay has transverse stiffeners, whether each
		/// side counts as longitudinal stiffening, and the widths of the stiffener element. It
		/// relies on values kept from the previous stiffener in the window, so it must be called
		/// for each stiffener in index order.
		/// </summary>
		public static bool Initialize_stiffenerC(ref double endBucklingPanel, ref double startRestriction, ref double endRestriction, ref FromToCorners fromToCorners, ref MPanel thePanel, ref MStiffener theStiffener, ref int iStiffener, ref int nStiffeners, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref bool isTransverseStiffenerNext, ref double trvSpacingCurrent, ref double trvSpacingNext, ref double startCurrentBreadth, ref double startNextBreadth, ref double endNextBreadth, ref double currentBreadth, ref double nextBreadth, ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment, ref bool isSHalfToBeUsed, ref int indexFrom, ref bool isStiffenerElementMirroredAboutCL, ref bool isLongStiffCurrent, ref bool isLongStiffNext, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isStiffenerElementMirroredAboutCL = false;
			theStiffener = thePanel.Stiffeners[iStiffener];
			stiffenerCurveDistance = theStiffener.CurveDistance;
			// The first stiffener's bay starts at the restriction start, and later stiffeners
			// reuse the previous stiffener's position. Example with restriction 0..2100 and
			// stiffeners at 700 and 1400: the first call gives bays 0..700 and 700..1400, and the
			// second gives 700..1400 and 1400..2100.
			if(iStiffener == indexFrom)
			{
				startCurrentBreadth = startRestriction;
			}
			else
			{
				startCurrentBreadth = startNextBreadth;
			}
			startNextBreadth = stiffenerCurveDistance;
			// The bay after the last stiffener in the window runs to the intact panel end, and
			// every bay end is then capped at the restriction end. With a damage restriction
			// ending at 1800, the last bay above becomes 1400..1800 and nextBreadth becomes 400.
			endNextBreadth =  iStiffener < indexFrom + nStiffeners-1 ? thePanel.Stiffeners[iStiffener + 1].CurveDistance : endBucklingPanel;
			endNextBreadth = Math.Min(endNextBreadth, endRestriction);
			currentBreadth = startNextBreadth - startCurrentBreadth;
			nextBreadth = endNextBreadth - startNextBreadth;
			// The transverse-stiffener lookup is done fresh only for the first stiffener. After
			// that, the previous stiffener's next bay is exactly this stiffener's current bay, so
			// its result and spacing are carried over instead of queried again.
			if(iStiffener == indexFrom)
			{
				isTransverseStiffenerCurrent = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startCurrentBreadth, startNextBreadth, ref trvSpacingCurrent);
			}
			else
			{
				isTransverseStiffenerCurrent = isTransverseStiffenerNext;
				trvSpacingCurrent = trvSpacingNext;
			}
			isTransverseStiffenerNext = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startNextBreadth, endNextBreadth, ref trvSpacingNext);
			isAdjacentLongitudinalStiffener = true;
			stiffenerWebDistance = theStiffener.WebDist;
			// A stiffener mirrored about CL uses one flag for both sides. If it sits at curve
			// distance 0 (within tolerance), it has no bay before it on the panel, so the bay
			// after it decides. Otherwise the bay before it decides.
			isStiffenerElementMirroredAboutCL = CapacityModelHelper.IsStiffenerElementMirroredAboutCL(fromToCorners, stiffenerCurveDistance);
			if(!isStiffenerElementMirroredAboutCL)
			{
				isLongStiffCurrent = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance - currentBreadth, stiffenerCurveDistance);
				isLongStiffNext = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance, stiffenerCurveDistance + nextBreadth);
			}
			else
			{
				if(stiffenerCurveDistance <= MConst.TOLERANCE)
				{
					isLongStiffNext = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance, stiffenerCurveDistance + nextBreadth);
					isLongStiffCurrent = isLongStiffNext;
				}
				else
				{
					isLongStiffCurrent = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance - currentBreadth, stiffenerCurveDistance);
					isLongStiffNext = isLongStiffCurrent;
				}
			}
			// The helper derives the widths before and after the stiffener from both bays, their
			// stiffening flags and the restriction limits. The builders use these widths to place
			// the stiffener element's edges and the plate ends around it.
			CapacityModelHelper.CalculateStiffenerElementExtents(theStiffener, currentBreadth, nextBreadth, isLongStiffCurrent, isLongStiffNext, startRestriction, endRestriction, ref stiffenerWidthBefore, ref stiffenerWidthAfter);
			// The special segment counts as active when it overlaps the bay before this stiffener,
			// with strict comparisons at both ends. A segment 300..500 against bay 0..700 is
			// active, but a segment 700..900 is not. When the panel flag is false, the active flag
			// keeps its value from the previous stiffener.
			if(isSpecialSegmentOnBucklingPanel)
			{
				isSpecialSegmentActive =  startSpecialSegment < stiffenerCurveDistance && endSpecialSegment > (stiffenerCurveDistance - currentBreadth);
			}
			// Cleared so the half-bay choice of the previous stiffener does not carry over. Middle
			// stiffeners therefore always take the helper path in C1. Only
			// Make_hard_corner_elementA and Get_extent_for_end_hard_corner set the flag true.
			isSHalfToBeUsed = false;
			return true;
		}
		/// <summary>
		/// Builds the start hard corner before the first stiffener when the start node is hard.
		/// With longitudinal stiffening in the first bay, the corner is half that bay: a 700 bay
		/// gives 350. Otherwise the corner is the rule extent capped at the bay: extent 300 in a
		/// 700 bay gives 300. A corner narrower than minimumElementWidth is skipped and the cursor
		/// stays put. The cursor moves to the end the element reports, not to start plus width.
		/// </summary>
		public static bool Make_hard_corner_elementA(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref FromToCorners fromToCorners, ref double endPreviousElement, ref double hardCornerElementExtentFactor, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref double currentBreadth, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double hardCornerElementWidth, ref bool isSHalfToBeUsed, ref double sHalf, ref bool isLongStiffCurrent, ref double hardCornerExtent, ref MultiStepElement hardCornerElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isSHalfToBeUsed = isLongStiffCurrent;
			if(isSHalfToBeUsed)
			{
				sHalf = currentBreadth /2.0;
				hardCornerElementWidth = sHalf;
			}
			else
			{
				hardCornerExtent = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, true, hardCornerElementExtentFactor, corrosionFraction);
				hardCornerElementWidth = Math.Min(hardCornerExtent, currentBreadth);
			}
			if(hardCornerElementWidth >= minimumElementWidth)
			{
				hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnStartHardCorner, ErrorList);
				if(hardCornerElement != null)
				{
					capacityModelArray.Add(hardCornerElement);
					endPreviousElement = hardCornerElement.EndCurveDistance;
				}
			}
			// Pushes the special segment's start past the corner just built, so the special hard
			// corner cannot overlap the start corner.
			if(isSpecialSegmentActive && startSpecialSegment < endPreviousElement)
			{
				startSpecialSegment = endPreviousElement;
			}
			return true;
		}
		/// <summary>
		/// Builds plate between the start hard corner and the first stiffener. In the half-bay case
		/// the corner already reaches mid-bay, so the end equals the cursor and no plate is made.
		/// Otherwise the helper gives the plate end and, for an active special segment, the special
		/// corner's end and an updated special start, which replaces startSpecialSegment. The plate
		/// must be strictly wider than the minimum width. currentBreadth, the whole bay, is passed
		/// as the breadth, not the element width.
		/// </summary>
		public static bool Make_stiffened_plate_elementA1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment, ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement, ref bool isSHalfToBeUsed, ref double updatedStartSpecialSegment, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSHalfToBeUsed)
			{
				endStiffenedPlateElement = endPreviousElement;
			}
			else
			{
				CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore, stiffenerWidthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment, ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement) ;
				startSpecialSegment = updatedStartSpecialSegment;
			}
			if(endStiffenedPlateElement > endPreviousElement + minimumElementWidth)
			{
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// When the special segment overlaps the first bay, fills the span from the cursor to the
		/// end the helper produced in A1 with a hard corner that gets a new, empty stiffener list.
		/// Once the width reaches the minimum, isSpecialSegmentOnBucklingPanel is cleared even if
		/// no element comes back. Initialize_stiffenerC then stops re-testing the segment for later
		/// stiffeners.
		/// </summary>
		public static bool Make_special_hard_corner_elementA(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentActive)
			{
				hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					isSpecialSegmentOnBucklingPanel = false;
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = endSpecialHardCornerElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Closes the first bay with plate up to the stiffener's near edge, its position minus
		/// stiffenerWidthBefore, but only when the gap is strictly over the minimum width. Example:
		/// a stiffener at 700 with width-before 100 and the cursor at 350 gives plate 350..600. If
		/// the gap is too small, no plate is made and the stiffener element built next starts at
		/// the cursor, taking in the gap.
		/// </summary>
		public static bool Make_stiffened_plate_elementA2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(stiffenerCurveDistance - stiffenerWidthBefore - minimumElementWidth > endPreviousElement)
			{
				endStiffenedPlateElement = (stiffenerCurveDistance - stiffenerWidthBefore);
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Soft start node: there is no start hard corner, so plate runs from the restriction
		/// start. Its end comes from the same helper as in A1. The soft-node flag passed to the
		/// builder is true only when the start node type is SoftNodeOnCS. This is the only plate in
		/// this branch that passes the node type through.
		/// </summary>
		public static bool Make_stiffened_plate_elementB1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref FromToCorners fromToCorners, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment, ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement, ref bool isSHalfToBeUsed, ref bool isSoftNodeOnCS, ref MultiStepElement stiffenedPlateElement, ref double updatedStartSpecialSegment, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSHalfToBeUsed)
			{
				endStiffenedPlateElement = endPreviousElement;
			}
			else
			{
				CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore, stiffenerWidthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment, ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement) ;
				startSpecialSegment = updatedStartSpecialSegment;
			}
			if(endStiffenedPlateElement > endPreviousElement + minimumElementWidth)
			{
				isSoftNodeOnCS = fromToCorners.StartNodeType == CSRHNodeType.SoftNodeOnCS;
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Applies the same special-hard-corner rule as Make_special_hard_corner_elementA, after B1
		/// on the soft-start branch, and also clears isSpecialSegmentOnBucklingPanel once the width
		/// qualifies.
		/// </summary>
		public static bool Make_special_hard_corner_elementB(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, ref MultiStepElement hardCornerElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentActive)
			{
				hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					isSpecialSegmentOnBucklingPanel = false;
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = endSpecialHardCornerElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Applies the same plate-to-stiffener-edge rule as Make_stiffened_plate_elementA2, after
		/// any special corner on the soft-start branch. It always passes false for the soft-node
		/// flag.
		/// </summary>
		public static bool Make_stiffened_plate_elementB2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(stiffenerCurveDistance - stiffenerWidthBefore -  minimumElementWidth > endPreviousElement)
			{
				endStiffenedPlateElement = (stiffenerCurveDistance - stiffenerWidthBefore);
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// For every stiffener after the first, the plate in the bay before it starts at the
		/// cursor, which is normally the end of the previous stiffener element. The element is
		/// described by that bay's breadth and its transverse-stiffener data, not by the element's
		/// own width.
		/// </summary>
		public static bool Make_stiffened_plate_elementC1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment, ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement, ref bool isSHalfToBeUsed, ref double updatedStartSpecialSegment, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSHalfToBeUsed)
			{
				endStiffenedPlateElement = endPreviousElement;
			}
			else
			{
				CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore, stiffenerWidthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment, ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement) ;
				startSpecialSegment = updatedStartSpecialSegment;
			}
			if(endStiffenedPlateElement > endPreviousElement + minimumElementWidth)
			{
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Applies the same special-hard-corner rule as in the A and B branches, for the bay before
		/// a middle or last stiffener that is not first in the window.
		/// </summary>
		public static bool Make_special_hard_corner_elementC(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentActive)
			{
				hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					isSpecialSegmentOnBucklingPanel = false;
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = endSpecialHardCornerElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Unlike A2 and B2, this always writes the end and uses an inclusive test, so a gap of
		/// exactly minimumElementWidth still gives a plate. Example: cursor at 1300 and a stiffener
		/// at 1400 with width-before 90 give end 1310, a gap of 10, and a plate is made.
		/// </summary>
		public static bool Make_stiffened_plate_elementC2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenedPlateElement = stiffenerCurveDistance - stiffenerWidthBefore;
			if(endStiffenedPlateElement >= endPreviousElement + minimumElementWidth)
			{
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Sizes the end hard corner after the last stiffener when the end node is hard. With
		/// longitudinal stiffening in the last bay the corner is half of it: panel end 2100 and a
		/// stiffener at 1400 give 350, and Make_stiffener_elementD then stops the stiffener element
		/// at 1750. Otherwise the rule extent is kept in hardCornerExtent, which the D plate steps
		/// subtract from the panel end. Make_hard_corner_elementD later recomputes the actual
		/// corner width.
		/// </summary>
		public static bool Get_extent_for_end_hard_corner(ref double corrosionFraction, ref double endBucklingPanel, ref FromToCorners fromToCorners, ref double hardCornerElementExtentFactor, ref double currentBreadth, ref double stiffenerCurveDistance, ref double hardCornerElementWidth, ref bool isSHalfToBeUsed, ref double sHalf, ref bool isLongStiffNext, ref double hardCornerExtent, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isSHalfToBeUsed = isLongStiffNext;
			if(isSHalfToBeUsed)
			{
				sHalf = (endBucklingPanel - stiffenerCurveDistance) / 2.0;
				hardCornerElementWidth = sHalf;
			}
			else
			{
				hardCornerExtent = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, false, hardCornerElementExtentFactor, corrosionFraction);
				hardCornerElementWidth = Math.Min(hardCornerExtent, currentBreadth);
			}
			return true;
		}
		/// <summary>
		/// Builds the stiffener element for the last stiffener before a hard end node, from the
		/// cursor onward. In the half-bay case it reaches the stiffener plus sHalf. Otherwise it
		/// stops at the far edge, capped at the buckling-panel end. If an active special segment
		/// extends past that edge, its start is pushed to at least the edge, so the special corner
		/// begins after the stiffener. A stiffener element narrower than minimumElementWidth is
		/// skipped.
		/// </summary>
		public static bool Make_stiffener_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment, ref double endStiffenerElement, ref bool isSHalfToBeUsed, ref double sHalf, ref bool isStiffenerElementMirroredAboutCL, ref double t_w, ref double h_w, ref MultiStepElement stiffenerElement, ref double b_f, ref double t_f, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(!isSpecialSegmentActive)
			{
				if(isSHalfToBeUsed)
				{
					endStiffenerElement = stiffenerCurveDistance + sHalf;
				}
				else
				{
					endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
				}
			}
			else
			{
				if(endSpecialSegment > (stiffenerCurveDistance + stiffenerWidthAfter))
				{
					startSpecialSegment = Math.Max(stiffenerCurveDistance + stiffenerWidthAfter, startSpecialSegment);
					endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
				}
				else
				{
					endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
				}
			}
			if(endStiffenerElement - endPreviousElement >= minimumElementWidth)
			{
				stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
				if(stiffenerElement != null)
				{
					// Bulb profiles get equivalent dimensions from the rules, computed from the
					// element's own net web height and thickness. All four net section values are
					// overwritten before the element is stored, while other stiffener groups keep
					// the helper's values.
					if(theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
					{
						Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50, out h_w, out t_w, out b_f, out t_f);
						stiffenerElement.hw_net50 = h_w;
						stiffenerElement.tw_net50 = t_w;
						stiffenerElement.bf_net50 = b_f;
						stiffenerElement.tf_net50 = t_f;
					}
					capacityModelArray.Add(stiffenerElement);
					endPreviousElement = endStiffenerElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds plate in the last bay before the end hard corner, starting from zero width. With
		/// an active special segment it runs to the special start, so the special corner follows.
		/// Without one, and outside the half-bay case, it runs to the panel end minus
		/// hardCornerExtent when that leaves the minimum width. Example: panel end 2100, extent 300
		/// and cursor 1500 give plate 1500..1800. The breadth passed is nextBreadth, the last bay.
		/// </summary>
		public static bool Make_stiffened_plate_elementD1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth, ref double nextBreadth, ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endStiffenedPlateElement, ref bool isSHalfToBeUsed, ref double hardCornerExtent, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenedPlateElement = endPreviousElement;
			if(isSpecialSegmentActive)
			{
				endStiffenedPlateElement = Math.Max(startSpecialSegment, endPreviousElement);
			}
			else
			{
				if(!isSHalfToBeUsed)
				{
					if(endBucklingPanel - hardCornerExtent - endPreviousElement >= minimumElementWidth)
					{
						endStiffenedPlateElement = endBucklingPanel - hardCornerExtent;
					}
				}
			}
			if(endStiffenedPlateElement >= endPreviousElement + minimumElementWidth)
			{
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerNext, trvSpacingNext,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the special hard corner in the last bay with the same width rule as the other
		/// special corners. Unlike the A, B and C versions, it leaves
		/// isSpecialSegmentOnBucklingPanel unchanged.
		/// </summary>
		public static bool Make_special_hard_corner_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentActive)
			{
				hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = endSpecialHardCornerElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Builds plate after any special corner, up to the panel end minus hardCornerExtent. If D1
		/// already reached that point, the gap is zero and nothing is added. In the half-bay case
		/// nothing is added, so the rest goes to the end hard corner.
		/// </summary>
		public static bool Make_stiffened_plate_elementD2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth, ref double nextBreadth, ref double endStiffenedPlateElement, ref bool isSHalfToBeUsed, ref double hardCornerExtent, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenedPlateElement = endPreviousElement;
			if(!isSHalfToBeUsed)
			{
				endStiffenedPlateElement = endBucklingPanel - hardCornerExtent;
				if(endStiffenedPlateElement > endPreviousElement +minimumElementWidth)
				{
					stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerNext, trvSpacingNext,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
					if(stiffenedPlateElement != null)
					{
						capacityModelArray.Add(stiffenedPlateElement);
						endPreviousElement = endStiffenedPlateElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Whatever lies between the cursor and the buckling-panel end becomes the end hard corner,
		/// carrying the stiffeners listed for the end hard corner. Continuing the examples, a
		/// cursor at 1800 gives a 300 corner, and a cursor at 1750 in the half-bay case gives 350.
		/// A remainder under the minimum width gets no element.
		/// </summary>
		public static bool Make_hard_corner_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref FromToCorners fromToCorners, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref double hardCornerElementWidth, ref MultiStepElement hardCornerElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerElementWidth = endBucklingPanel - endPreviousElement;
			if(hardCornerElementWidth >= minimumElementWidth)
			{
				hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnEndHardCorner, ErrorList);
				if(hardCornerElement != null)
				{
					capacityModelArray.Add(hardCornerElement);
					endPreviousElement = hardCornerElement.EndCurveDistance;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the stiffener element for the last stiffener before a soft end node, from the
		/// cursor to the far edge capped at the panel end. If that leaves no more than
		/// minimumElementWidth to the end, the element is stretched to the end so no sliver
		/// remains. With the end at 2100, an edge at 2095 becomes 2100, while an edge at 2000 stays
		/// 2000.
		/// </summary>
		public static bool Make_stiffener_elementE(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref double endStiffenerElement, ref bool isStiffenerElementMirroredAboutCL, ref double t_f, ref double b_f, ref double t_w, ref double h_w, ref MultiStepElement stiffenerElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
			if(endBucklingPanel - endStiffenerElement <= minimumElementWidth)
			{
				endStiffenerElement = endBucklingPanel;
			}
			if(endStiffenerElement - endPreviousElement >= minimumElementWidth)
			{
				stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
				if(stiffenerElement != null)
				{
					if(theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
					{
						Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50, out h_w, out t_w, out b_f, out t_f);
						stiffenerElement.hw_net50 = h_w;
						stiffenerElement.tw_net50 = t_w;
						stiffenerElement.bf_net50 = b_f;
						stiffenerElement.tf_net50 = t_f;
					}
					capacityModelArray.Add(stiffenerElement);
					endPreviousElement = endStiffenerElement;
				}
			}
			return true;
		}
		public static bool Make_stiffened_plate_elementE1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth, ref double nextBreadth, ref double stiffenerWidthBefore, ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(stiffenerCurveDistance - stiffenerWidthBefore - minimumElementWidth > endPreviousElement)
			{
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerNext, trvSpacingNext,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the special hard corner in the last bay before a soft end node, with the same
		/// width rule. Like the D version, it leaves isSpecialSegmentOnBucklingPanel unchanged.
		/// </summary>
		public static bool Make_special_hard_corner_elementE(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentActive)
			{
				hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = endSpecialHardCornerElement;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Closes the restriction with plate from the cursor to endRestriction. There is no end
		/// hard corner here because the end node is soft. The soft-node flag comes from the end
		/// node type.
		/// </summary>
		public static bool Make_stiffened_plate_elementE2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endRestriction, ref FromToCorners fromToCorners, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth, ref double nextBreadth, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement, ref bool isSoftNodeOnCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenedPlateElement = endRestriction;
			if(endStiffenedPlateElement > endPreviousElement + minimumElementWidth)
			{
				isSoftNodeOnCS = fromToCorners.EndNodeType == CSRHNodeType.SoftNodeOnCS;
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerNext, trvSpacingNext,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds the stiffener element for a stiffener that is not last in the window, from the
		/// cursor to its far edge. Unlike D and E, it is not capped at the panel end, since another
		/// bay follows. Bulb profiles get equivalent dimensions as in Make_stiffener_elementD.
		/// </summary>
		public static bool Make_stiffener_elementF(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref double endStiffenerElement, ref bool isStiffenerElementMirroredAboutCL, ref double b_f, ref double t_w, ref double h_w, ref MultiStepElement stiffenerElement, ref double t_f, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			endStiffenerElement = stiffenerCurveDistance + stiffenerWidthAfter;
			if((endStiffenerElement - endPreviousElement) >= minimumElementWidth)
			{
				stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
				if(stiffenerElement != null)
				{
					if(theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.Bulb)
					{
						Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50, out h_w, out t_w, out b_f, out t_f);
						stiffenerElement.hw_net50 = h_w;
						stiffenerElement.tw_net50 = t_w;
						stiffenerElement.bf_net50 = b_f;
						stiffenerElement.tf_net50 = t_f;
					}
					capacityModelArray.Add(stiffenerElement);
					endPreviousElement = endStiffenerElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Advances the counter that is tested against indexFrom..indexTo. It runs for every entry
		/// in the panel's stiffener list, including those outside the window, so the counter stays
		/// equal to the list index.
		/// </summary>
		public static bool Increase_stiffener_index(ref int iStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			iStiffener = iStiffener + 1;
			return true;
		}
		/// <summary>
		/// Sets up a restriction with no longitudinal stiffeners inside it. Initialize_loopB has
		/// not run, so startBucklingPanel and endBucklingPanel still hold the restriction limits.
		/// currentBreadth is therefore the restriction width, and the transverse-stiffener check
		/// covers the same span. Both hard-corner extents start at 0, so a node that gets no extent
		/// below gets no corner.
		/// </summary>
		public static bool InitializeD(ref double startBucklingPanelIntact, ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endBucklingPanel, ref FromToCorners fromToCorners, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double currentBreadth, ref double hardCornerExtentEnd, ref double hardCornerExtentStart, ref int indexNearestStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerExtentStart = 0.0;
			hardCornerExtentEnd = 0.0;
			currentBreadth = endBucklingPanel - startBucklingPanel;
			isTransverseStiffenerCurrent = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startBucklingPanel, endBucklingPanel, ref trvSpacingCurrent);
			isAdjacentLongitudinalStiffener = fromToCorners.NStiffeners > 0;
			indexNearestStiffener = -1;
			stiffenerWebDistance = 0.0;
			// When the intact panel has stiffeners but the restriction has none, one stiffener
			// supplies the web distance. A restriction starting after the intact start uses the
			// last stiffener of the intact range, and one ending before the intact end uses the
			// first. A restriction matching the intact panel at both ends keeps web distance 0 and
			// index -1.
			if(isAdjacentLongitudinalStiffener)
			{
				if(startBucklingPanel > startBucklingPanelIntact)
				{
					indexNearestStiffener = fromToCorners.IndexFirstStiffener + fromToCorners.NStiffeners - 1;
					stiffenerWebDistance = thePanel.Stiffeners[indexNearestStiffener].WebDist;
				}
				else if(endBucklingPanel < endBucklingPanelIntact)
				{
					indexNearestStiffener = fromToCorners.IndexFirstStiffener;
					stiffenerWebDistance = thePanel.Stiffeners[indexNearestStiffener].WebDist;
				}
			}
			return true;
		}
		/// <summary>
		/// Takes the rule extent of the start hard corner, used only for a hard start node on a
		/// restriction that has a special segment.
		/// </summary>
		public static bool Get_had_corner_extent_for_start_node(ref double corrosionFraction, ref FromToCorners fromToCorners, ref double hardCornerElementExtentFactor, ref double hardCornerExtentStart, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerExtentStart = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, true, hardCornerElementExtentFactor, corrosionFraction);
			return true;
		}
		/// <summary>
		/// Takes the rule extent of the end hard corner, used only for a hard end node on a
		/// restriction that has a special segment. It stays 0 otherwise.
		/// </summary>
		public static bool Get_hard_corner_extent_for_end_node(ref double corrosionFraction, ref FromToCorners fromToCorners, ref double hardCornerElementExtentFactor, ref double hardCornerExtentEnd, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerExtentEnd = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, false, hardCornerElementExtentFactor, corrosionFraction);
			return true;
		}
		/// <summary>
		/// Without a special segment, the whole restriction width becomes the start-corner extent
		/// whatever the node types are. Make_start_hard_corner_elementG then turns the unstiffened
		/// restriction into one hard-corner element (a width of 800 gives one 800 element), and the
		/// later G steps start from its end.
		/// </summary>
		public static bool Set_hard_node_extent(ref double currentBreadth, ref double hardCornerExtentStart, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerExtentStart = currentBreadth;
			return true;
		}
		/// <summary>
		/// If the two corner extents plus the minimum width leave no room for plate, the whole
		/// breadth becomes one corner. Otherwise the start corner takes hardCornerExtentStart.
		/// Breadth 1000 with extents 200 and 200 gives 410 &lt; 1000, so the corner is 200. Breadth
		/// 400 with the same extents gives 410 &gt;= 400, so one 400 element is made. A soft start
		/// node with a special segment has extent 0, so it gets no start corner unless the
		/// whole-breadth rule applies.
		/// </summary>
		public static bool Make_start_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref double currentBreadth, ref double hardCornerElementWidth, ref double hardCornerExtentEnd, ref double hardCornerExtentStart, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if( hardCornerExtentStart + hardCornerExtentEnd + minimumElementWidth >= currentBreadth)
			{
				hardCornerElementWidth = currentBreadth;
			}
			else
			{
				hardCornerElementWidth = hardCornerExtentStart;
			}
			if(hardCornerElementWidth >= minimumElementWidth)
			{
				stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
				hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
				if(hardCornerElement != null)
				{
					capacityModelArray.Add(hardCornerElement);
					endPreviousElement = hardCornerElement.EndCurveDistance;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds plate from the cursor to the special segment start when one lies on the buckling
		/// panel, otherwise to the restriction end minus the end extent. With a special segment,
		/// the buckling breadth is the span from the restriction start to the special start.
		/// Without one, it is the whole restriction width. Continuing the 1000 / 200 / 200 case
		/// without a special segment gives plate 200..800 with breadth 1000.
		/// </summary>
		public static bool Make_stiffened_plate_elementG1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endRestriction, ref FromToCorners fromToCorners, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref bool isSpecialSegmentOnBucklingPanel, ref double startSpecialSegment, ref double endStiffenedPlateElement, ref double hardCornerExtentEnd, ref MultiStepElement stiffenedPlateElement, ref bool isSoftNodeOnCS, ref double bucklingBreadth, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentOnBucklingPanel)
			{
				endStiffenedPlateElement = startSpecialSegment;
				bucklingBreadth = endStiffenedPlateElement - startBucklingPanel;
			}
			else
			{
				endStiffenedPlateElement = endRestriction - hardCornerExtentEnd;
				bucklingBreadth = currentBreadth;
			}
			if(endStiffenedPlateElement > endPreviousElement + minimumElementWidth)
			{
				isSoftNodeOnCS = false;
				// The soft-node flag is set only when this plate touches a node: its start at the
				// buckling-panel start, or its end at the intact end node, each within
				// MConst.TOLERANCE. The matching node type must then be SoftNodeOnCS. A plate that
				// begins after a start corner cannot pass the start test.
				if(Math.Abs(endPreviousElement- startBucklingPanel) < MConst.TOLERANCE)
				{
					isSoftNodeOnCS = fromToCorners.StartNodeType == CSRHNodeType.SoftNodeOnCS;
				}
				if(Math.Abs(endStiffenedPlateElement- endBucklingPanelIntact) < MConst.TOLERANCE)
				{
					isSoftNodeOnCS = isSoftNodeOnCS || fromToCorners.EndNodeType == CSRHNodeType.SoftNodeOnCS;
				}
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, bucklingBreadth, corrosionFraction,  isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Builds a hard corner from the cursor to the special segment end, with a new, empty
		/// stiffener list. The cursor moves to the end the element reports.
		/// </summary>
		public static bool Make_special_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel, ref double endSpecialSegment, ref double hardCornerElementWidth, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentOnBucklingPanel)
			{
				hardCornerElementWidth = endSpecialSegment - endPreviousElement;
				if(hardCornerElementWidth >= minimumElementWidth)
				{
					stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
					hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
					if(hardCornerElement != null)
					{
						capacityModelArray.Add(hardCornerElement);
						endPreviousElement = hardCornerElement.EndCurveDistance;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Builds plate after the special corner, up to the panel end minus the end extent. With a
		/// special segment, its breadth is the rest of the restriction from the cursor: restriction
		/// end 1000 and cursor 600 give 400. Without one, G1 has already reached this point, so the
		/// gap is zero and nothing is added. The soft-node test is the same as in G1.
		/// </summary>
		public static bool Make_stiffened_plate_elementG2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endBucklingPanel, ref double endRestriction, ref FromToCorners fromToCorners, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth, ref bool isSpecialSegmentOnBucklingPanel, ref double endStiffenedPlateElement, ref double hardCornerExtentEnd, ref MultiStepElement stiffenedPlateElement, ref bool isSoftNodeOnCS, ref double bucklingBreadth, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isSpecialSegmentOnBucklingPanel)
			{
				bucklingBreadth = endRestriction - endPreviousElement;
			}
			else
			{
				bucklingBreadth = currentBreadth;
			}
			endStiffenedPlateElement = endBucklingPanel - hardCornerExtentEnd;
			if(endStiffenedPlateElement - endPreviousElement >= minimumElementWidth)
			{
				isSoftNodeOnCS = false;
				if(Math.Abs(endPreviousElement- startBucklingPanel) < MConst.TOLERANCE)
				{
					isSoftNodeOnCS = fromToCorners.StartNodeType == CSRHNodeType.SoftNodeOnCS;
				}
				if(Math.Abs(endStiffenedPlateElement- endBucklingPanelIntact) < MConst.TOLERANCE)
				{
					isSoftNodeOnCS = isSoftNodeOnCS || fromToCorners.EndNodeType == CSRHNodeType.SoftNodeOnCS;
				}
				stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, bucklingBreadth, corrosionFraction,  isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,  isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
				if(stiffenedPlateElement != null)
				{
					capacityModelArray.Add(stiffenedPlateElement);
					endPreviousElement = endStiffenedPlateElement;
				}
			}
			return true;
		}
		/// <summary>
		/// Whatever remains up to the buckling-panel end becomes the end hard corner, with a new,
		/// empty stiffener list. With the end extent at 0 and plate already reaching the end, the
		/// width is 0 and no element is made.
		/// </summary>
		public static bool Make_end_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel, ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref double hardCornerElementWidth, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			hardCornerElementWidth = endBucklingPanel - endPreviousElement;
			if(hardCornerElementWidth >= minimumElementWidth)
			{
				stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
				hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
				if(hardCornerElement != null)
				{
					capacityModelArray.Add(hardCornerElement);
					endPreviousElement = hardCornerElement.EndCurveDistance;
				}
			}
			return true;
		}
		/// <summary>
		/// A damage restriction becomes a single element spanning StartRestriction..EndRestriction.
		/// Unlike the other builders, it is added with no width check and no null check. The same
		/// span is recorded in damagedPanelsList. An asymmetric section records it with factor 0.
		/// On a symmetric section, the mirrored pass uses the grounding-symmetric record, and the
		/// real pass uses factor 1, or 0 when the panel has a single instance.
		/// </summary>
		public static bool Make_damage_element(ref MCrossSection crossSection, ref RuleErrorList ErrorList, ref double XPositionInmm, ref ListMultiStepElement capacityModelArray, ref ListHgDamage damagedPanelsList, ref double corrosionFraction, ref FromToCorners fromToCorners, ref bool isVirtualMirroredElement, ref MPanel thePanel, ref int damageFactor, ref MultiStepElement damageElement, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			damageElement = CapacityModelHelper.MakeDamageElement(thePanel, fromToCorners.StartRestriction, corrosionFraction, isVirtualMirroredElement, fromToCorners.EndRestriction, ErrorList);
			capacityModelArray.Add(damageElement);
			if(!crossSection.IsSymmetric)
			{
				damagedPanelsList.AddDamage(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction, 0);
			}
			else
			{
				if(isVirtualMirroredElement)
				{
					damagedPanelsList.AddDamageGroundingSymmetricCS(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction);
				}
				else
				{
					damageFactor=1;
					if(thePanel.getNoOfInstances() == 1)
					{
						damageFactor=0;
					}
					damagedPanelsList.AddDamage(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction, damageFactor);
				}
			}
			return true;
		}
		/// <summary>
		/// Moves the walk to the end of the restriction just handled, so consecutive restrictions
		/// share edges. The walk goes on while Get_next_buckling_panel allows it and the new start
		/// is short of the panel's end node. The intact start moves only when the restriction
		/// reached the intact end node within tolerance. Example: intact 0..2000 cut by damage at
		/// 1200 gives a next start of 1200, while the intact start stays 0.
		/// </summary>
		public static bool Prepare_the_next_panel(ref double startBucklingPanelIntact, ref double startBucklingPanel, ref double endRestriction, ref FromToCorners fromToCorners, ref bool isMoreBucklingPanels, ref bool continueStiffNodeLoop, ref MPanel thePanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			startBucklingPanel = fromToCorners.EndRestriction;
			isMoreBucklingPanels = continueStiffNodeLoop && (startBucklingPanel < thePanel.CurveDistanceForNode(thePanel.EndNode));
			if(Math.Abs(fromToCorners.CurveDistanceEndNode- endRestriction) < MConst.TOLERANCE)
			{
				startBucklingPanelIntact = fromToCorners.CurveDistanceEndNode;
			}
			return true;
		}
		/// <summary>
		/// Panels made only of dummy segments are skipped without a message. A panel mixing dummy
		/// and regular segments is reported once per pass over the panel list, so twice on a
		/// mirrored run.
		/// </summary>
		public static bool Add_error_message(ref RuleErrorList ErrorList, ref bool allSegmentsAreDummy, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(!allSegmentsAreDummy)
			{
				ErrorList.AddError("One or more panels contains both dummy segments and regularsegments. This is not supported. Capacity models will not be generated for this panel.", "", null);
			}
			return true;
		}
		/// <summary>
		/// Decides whether the panel list is walked again. After the first pass on a symmetric,
		/// non-relative-motion section it switches on the mirrored pass. After that pass, or after
		/// the only pass otherwise, it ends the outer loop. There are at most two passes, and
		/// elements from both go into the same capacityModelArray.
		/// </summary>
		public static bool Evaluate_loop(ref bool continueOuterLoop, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			if(isDamageAnalysisOnSymmetricCS && !isVirtualMirroredElement)
			{
				isVirtualMirroredElement = true;
			}
			else
			{
				continueOuterLoop = false;
			}
			return true;
		}
		/// <summary>
		/// Stamps the element with the section's XPositionInmm and adds its AreaTotalMu to the
		/// total that Declare_variables reset to 0. Elements from the mirrored pass are included in
		/// the sum.
		/// </summary>
		public static bool Add_area(ref double XPositionInmm, ref double areaCapacityModels, ref MultiStepElement element, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			element.XPos = XPositionInmm;
			areaCapacityModels += element.AreaTotalMu;
			return true;
		}
		/// <summary>
		/// Converts the element list into the interface type that the HDF5 writer stores, using the
		/// generic builder.
		/// </summary>
		public static bool Build_interface(ref ListMultiStepElement capacityModelArray, ref List<MultiStepElementInterface> multiStepElementInterfaceList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			multiStepElementInterfaceList = RuleInterfaceBuilder<MultiStepElementInterface>.BuildList<MultiStepElement>(capacityModelArray);
			return true;
		}
		/// <summary>
		/// Converts the damage records into their interface type for the second HDF5 table, using
		/// the same generic builder.
		/// </summary>
		public static bool Build_interfaces(ref ListHgDamage damagedPanelsList, ref List<HgDamageInterface> damagedPanelsInterfaceList, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			damagedPanelsInterfaceList = RuleInterfaceBuilder<HgDamageInterface>.BuildList<HgDamage>(damagedPanelsList);
			return true;
		}
		public static bool Write_to_console(GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			Console.WriteLine("Finished generating capacity models");
			return true;
		}
		/// <summary>
		/// Runs the whole generation for one section. Every step output lives in a local here and
		/// is passed by ref, so each step sees exactly what earlier steps left. Locals declared
		/// inside a block restart at default for each restriction or stiffener. Outer locals such
		/// as endPreviousElement and the bay carries persist across them. The results are
		/// capacityModelArray, areaCapacityModels and damagedPanelsList, plus rows appended to
		/// HDF5.
		/// </summary>
		public static bool RunLinkCompiled(ref IncrementalMethodMainData incrementalMethodMainData, ref MCrossSection crossSection, ref RuleErrorList ErrorList, ref double XPositionInmm, ref ListMultiStepElement capacityModelArray, ref double areaCapacityModels, ref ListHgDamage damagedPanelsList, ref string fatHdf5Group, ref DamageArea worstDamage, ref double corrosionFraction, ref string AnalysisTypeString, ref string HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to the inherited GlobalService when no service is passed in, and every
			// step receives that service.
			Service = Service ?? GlobalService;
			var startBucklingPanelIntact  = default(double);
			var endBucklingPanelIntact  = default(double);
			var startBucklingPanel  = default(double);
			var endBucklingPanel  = default(double);
			var startRestriction  = default(double);
			var endRestriction  = default(double);
			var isRestrictionDamage  = default(bool);
			var isStartOfRestrictionDamage  = default(bool);
			var isEndOfRestrictionDamage  = default(bool);
			var isPreviousRestrictionDamage  = default(bool);
			var startNode  = default(MNode);
			var endNode  = default(MNode);
			var fromToCorners  = default(FromToCorners);
			var isMoreBucklingPanels  = default(bool);
			var continueStiffNodeLoop  = default(bool);
			var endPreviousElement  = default(double);
			var startNodeType  = default(CSRHNodeType);
			var endNodeType  = default(CSRHNodeType);
			var angleHardCornerLimit  = default(double);
			var hardCornerElementExtentFactor  = default(double);
			var mirrorElementAboutCL  = default(bool);
			var allSegmentsAreDummy  = default(bool);
			var dummySegmentsOnPanel  = default(bool);
			var continueOuterLoop  = default(bool);
			var isVirtualMirroredElement  = default(bool);
			var isDamageAnalysisOnSymmetricCS  = default(bool);
			var hgClassReferenceInCS = default(MPanel);
			Declare_variables(ref incrementalMethodMainData,ref crossSection,ref capacityModelArray,ref areaCapacityModels,ref damagedPanelsList,ref isMoreBucklingPanels,ref continueOuterLoop,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,Service);
			Set_limit_for_hard_corner_angle(ref angleHardCornerLimit,ref hardCornerElementExtentFactor,Service);
			// Each outer pass covers all panels. A symmetric section outside relative motion gets
			// two passes, as decided by Evaluate_loop.
			while(continueOuterLoop)
			{
				for(int iLocalHgPanel = 0, n13=crossSection.Panels.Count; iLocalHgPanel < n13; iLocalHgPanel++)
				{
					hgClassReferenceInCS= null;
					hgClassReferenceInCS = crossSection.Panels[iLocalHgPanel];
					Check_if_dummy_segments_on_panel(ref allSegmentsAreDummy,ref dummySegmentsOnPanel,ref hgClassReferenceInCS,Service);
					if(!dummySegmentsOnPanel)
					{
						Initialize_loop(ref startBucklingPanelIntact,ref startBucklingPanel,ref isRestrictionDamage,ref isMoreBucklingPanels,ref continueStiffNodeLoop,Service);
						// Walks the panel one restriction at a time along curve distance, until
						// Prepare_the_next_panel reaches the panel end or Get_next_buckling_panel
						// stops the walk.
						while(isMoreBucklingPanels)
						{
							Get_next_buckling_panel(ref incrementalMethodMainData,ref ErrorList,ref worstDamage,ref startBucklingPanelIntact,ref endBucklingPanelIntact,ref startBucklingPanel,ref endRestriction,ref isRestrictionDamage,ref isStartOfRestrictionDamage,ref isEndOfRestrictionDamage,ref isPreviousRestrictionDamage,ref startNode,ref endNode,ref fromToCorners,ref continueStiffNodeLoop,ref startNodeType,ref endNodeType,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref hgClassReferenceInCS,Service);
							if(continueStiffNodeLoop)
							{
								// Intact restrictions are split into several elements, while a
								// damage restriction becomes one damage element.
								if(!isRestrictionDamage)
								{
									Prepare(ref corrosionFraction,ref fromToCorners,ref angleHardCornerLimit,ref hardCornerElementExtentFactor,ref hgClassReferenceInCS,Service);
									var theStiffener  = default(MStiffener);
									var iStiffenerIteration  = default(int);
									var nStiffeners  = default(int);
									var toStiffener  = default(int);
									var isAdjacentLongitudinalStiffener  = default(bool);
									var stiffenerWebDistance  = default(double);
									var isTransverseStiffenerCurrent  = default(bool);
									var isTransverseStiffenerNext  = default(bool);
									var trvSpacingCurrent  = default(double);
									var trvSpacingNext  = default(double);
									var minimumElementWidth  = default(double);
									var startCurrentBreadth  = default(double);
									var startNextBreadth  = default(double);
									var endNextBreadth  = default(double);
									var currentBreadth  = default(double);
									var nextBreadth  = default(double);
									var stiffenerWidthBefore  = default(double);
									var stiffenerWidthAfter  = default(double);
									var stiffenerCurveDistance  = default(double);
									var isSpecialSegmentOnBucklingPanel  = default(bool);
									var isSpecialSegmentActive  = default(bool);
									var startSpecialSegment  = default(double);
									var endSpecialSegment  = default(double);
									var hardCornerElementWidth  = default(double);
									var endStiffenedPlateElement  = default(double);
									var endStiffenerElement  = default(double);
									var endSpecialHardCornerElement  = default(double);
									var isSHalfToBeUsed  = default(bool);
									var sHalf  = default(double);
									InitializeA(ref startBucklingPanel,ref endBucklingPanel,ref fromToCorners,ref endPreviousElement,ref mirrorElementAboutCL,ref iStiffenerIteration,ref nStiffeners,ref toStiffener,ref minimumElementWidth,ref isSpecialSegmentOnBucklingPanel,ref startSpecialSegment,ref endSpecialSegment,Service);
									// A stiffened restriction lays out elements stiffener by
									// stiffener. Otherwise the unstiffened branch builds corners
									// and plate only.
									if(nStiffeners > 0)
									{
										var indexFrom  = default(int);
										var indexTo  = default(int);
										Initialize_loopB(ref startBucklingPanel,ref endBucklingPanel,ref startRestriction,ref endRestriction,ref fromToCorners,ref iStiffenerIteration,ref nStiffeners,ref indexFrom,ref indexTo,Service);
										// Each stiffener in the window runs two stages. First
										// comes the bay before it: A for a hard start node on the
										// first stiffener, B for a soft one, and C for the rest.
										// Then come the stiffener and what follows it: D for a
										// hard end node on the last stiffener, E for a soft one,
										// and F for the rest. A single-stiffener window runs both
										// the first and last stages for the same stiffener.
										for(int iStiffener = 0, n15=hgClassReferenceInCS.Stiffeners.Count; iStiffener < n15; iStiffener++)
										{
											theStiffener = hgClassReferenceInCS.Stiffeners[iStiffener];
											if (iStiffenerIteration >= indexFrom && iStiffenerIteration <= indexTo)
											{
												var isStiffenerElementMirroredAboutCL  = default(bool);
												var isLongStiffCurrent  = default(bool);
												var isLongStiffNext  = default(bool);
												Initialize_stiffenerC(ref endBucklingPanel,ref startRestriction,ref endRestriction,ref fromToCorners,ref hgClassReferenceInCS,ref theStiffener,ref iStiffenerIteration,ref nStiffeners,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref isTransverseStiffenerNext,ref trvSpacingCurrent,ref trvSpacingNext,ref startCurrentBreadth,ref startNextBreadth,ref endNextBreadth,ref currentBreadth,ref nextBreadth,ref stiffenerWidthBefore,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref isSpecialSegmentOnBucklingPanel,ref isSpecialSegmentActive,ref startSpecialSegment,ref endSpecialSegment,ref isSHalfToBeUsed,ref indexFrom,ref isStiffenerElementMirroredAboutCL,ref isLongStiffCurrent,ref isLongStiffNext,Service);
												if(iStiffenerIteration == indexFrom)
												{
													if(startNodeType == CSRHNodeType.HardNode)
													{
														var hardCornerExtent  = default(double);
														var hardCornerElement  = default(MultiStepElement);
														var updatedStartSpecialSegment  = default(double);
														var stiffenedPlateElement  = default(MultiStepElement);
														var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
														Make_hard_corner_elementA(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref fromToCorners,ref endPreviousElement,ref hardCornerElementExtentFactor,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref currentBreadth,ref isSpecialSegmentActive,ref startSpecialSegment,ref hardCornerElementWidth,ref isSHalfToBeUsed,ref sHalf,ref isLongStiffCurrent,ref hardCornerExtent,ref hardCornerElement,Service);
														Make_stiffened_plate_elementA1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref isSpecialSegmentActive,ref startSpecialSegment,ref endSpecialSegment,ref endStiffenedPlateElement,ref endSpecialHardCornerElement,ref isSHalfToBeUsed,ref updatedStartSpecialSegment,ref stiffenedPlateElement,Service);
														Make_special_hard_corner_elementA(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentOnBucklingPanel,ref isSpecialSegmentActive,ref hardCornerElementWidth,ref endSpecialHardCornerElement,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
														Make_stiffened_plate_elementA2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerCurveDistance,ref endStiffenedPlateElement,ref stiffenedPlateElement,Service);
													}
													else
													{
														var updatedStartSpecialSegment  = default(double);
														var stiffenedPlateElement  = default(MultiStepElement);
														var isSoftNodeOnCS  = default(bool);
														var hardCornerElement  = default(MultiStepElement);
														var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
														Make_stiffened_plate_elementB1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref fromToCorners,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref isSpecialSegmentActive,ref startSpecialSegment,ref endSpecialSegment,ref endStiffenedPlateElement,ref endSpecialHardCornerElement,ref isSHalfToBeUsed,ref isSoftNodeOnCS,ref stiffenedPlateElement,ref updatedStartSpecialSegment,Service);
														Make_special_hard_corner_elementB(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentOnBucklingPanel,ref isSpecialSegmentActive,ref hardCornerElementWidth,ref endSpecialHardCornerElement,ref stiffenersOnHardCorner,ref hardCornerElement,Service);
														Make_stiffened_plate_elementB2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerCurveDistance,ref endStiffenedPlateElement,ref stiffenedPlateElement,Service);
													}
												}
												else
												{
													var updatedStartSpecialSegment  = default(double);
													var stiffenedPlateElement  = default(MultiStepElement);
													var hardCornerElement  = default(MultiStepElement);
													var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
													Make_stiffened_plate_elementC1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref isSpecialSegmentActive,ref startSpecialSegment,ref endSpecialSegment,ref endStiffenedPlateElement,ref endSpecialHardCornerElement,ref isSHalfToBeUsed,ref updatedStartSpecialSegment,ref stiffenedPlateElement,Service);
													Make_special_hard_corner_elementC(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentOnBucklingPanel,ref isSpecialSegmentActive,ref hardCornerElementWidth,ref endSpecialHardCornerElement,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
													Make_stiffened_plate_elementC2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref stiffenerWidthBefore,ref stiffenerCurveDistance,ref endStiffenedPlateElement,ref stiffenedPlateElement,Service);
												}
												if(iStiffenerIteration == indexTo)
												{
													if(endNodeType == CSRHNodeType.HardNode)
													{
														var hardCornerExtent  = default(double);
														var stiffenerElement  = default(MultiStepElement);
														var h_w  = default(double);
														var t_w  = default(double);
														var b_f  = default(double);
														var t_f  = default(double);
														var stiffenedPlateElement  = default(MultiStepElement);
														var hardCornerElement  = default(MultiStepElement);
														var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
														Get_extent_for_end_hard_corner(ref corrosionFraction,ref endBucklingPanel,ref fromToCorners,ref hardCornerElementExtentFactor,ref currentBreadth,ref stiffenerCurveDistance,ref hardCornerElementWidth,ref isSHalfToBeUsed,ref sHalf,ref isLongStiffNext,ref hardCornerExtent,Service);
														Make_stiffener_elementD(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref theStiffener,ref minimumElementWidth,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref isSpecialSegmentActive,ref startSpecialSegment,ref endSpecialSegment,ref endStiffenerElement,ref isSHalfToBeUsed,ref sHalf,ref isStiffenerElementMirroredAboutCL,ref t_w,ref h_w,ref stiffenerElement,ref b_f,ref t_f,Service);
														Make_stiffened_plate_elementD1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerNext,ref trvSpacingNext,ref minimumElementWidth,ref nextBreadth,ref isSpecialSegmentActive,ref startSpecialSegment,ref endStiffenedPlateElement,ref isSHalfToBeUsed,ref hardCornerExtent,ref stiffenedPlateElement,Service);
														Make_special_hard_corner_elementD(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentActive,ref hardCornerElementWidth,ref endSpecialHardCornerElement,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
														Make_stiffened_plate_elementD2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerNext,ref trvSpacingNext,ref minimumElementWidth,ref nextBreadth,ref endStiffenedPlateElement,ref isSHalfToBeUsed,ref hardCornerExtent,ref stiffenedPlateElement,Service);
														Make_hard_corner_elementD(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref fromToCorners,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref hardCornerElementWidth,ref hardCornerElement,Service);
													}
													else
													{
														var stiffenerElement  = default(MultiStepElement);
														var h_w  = default(double);
														var t_w  = default(double);
														var b_f  = default(double);
														var t_f  = default(double);
														var stiffenedPlateElement  = default(MultiStepElement);
														var hardCornerElement  = default(MultiStepElement);
														var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
														var isSoftNodeOnCS  = default(bool);
														Make_stiffener_elementE(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref theStiffener,ref minimumElementWidth,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref endStiffenerElement,ref isStiffenerElementMirroredAboutCL,ref t_f,ref b_f,ref t_w,ref h_w,ref stiffenerElement,Service);
														Make_stiffened_plate_elementE1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerNext,ref trvSpacingNext,ref minimumElementWidth,ref nextBreadth,ref stiffenerWidthBefore,ref stiffenerCurveDistance,ref endStiffenedPlateElement,ref stiffenedPlateElement,Service);
														Make_special_hard_corner_elementE(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentActive,ref hardCornerElementWidth,ref endSpecialHardCornerElement,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
														Make_stiffened_plate_elementE2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endRestriction,ref fromToCorners,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerNext,ref trvSpacingNext,ref minimumElementWidth,ref nextBreadth,ref endStiffenedPlateElement,ref stiffenedPlateElement,ref isSoftNodeOnCS,Service);
													}
												}
												else
												{
													var stiffenerElement  = default(MultiStepElement);
													var h_w  = default(double);
													var t_w  = default(double);
													var b_f  = default(double);
													var t_f  = default(double);
													Make_stiffener_elementF(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref theStiffener,ref minimumElementWidth,ref stiffenerWidthAfter,ref stiffenerCurveDistance,ref endStiffenerElement,ref isStiffenerElementMirroredAboutCL,ref b_f,ref t_w,ref h_w,ref stiffenerElement,ref t_f,Service);
												}
											}
											Increase_stiffener_index(ref iStiffenerIteration,Service);
										}
									}
									else
									{
										var hardCornerExtentStart  = default(double);
										var hardCornerExtentEnd  = default(double);
										var indexNearestStiffener  = default(int);
										var stiffenersOnHardCorner  = default(ListStiffenersOnHardCorner);
										var hardCornerElement  = default(MultiStepElement);
										var bucklingBreadth  = default(double);
										var stiffenedPlateElement  = default(MultiStepElement);
										var isSoftNodeOnCS  = default(bool);
										InitializeD(ref startBucklingPanelIntact,ref endBucklingPanelIntact,ref startBucklingPanel,ref endBucklingPanel,ref fromToCorners,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref currentBreadth,ref hardCornerExtentEnd,ref hardCornerExtentStart,ref indexNearestStiffener,Service);
										// Hard-corner extents depend on whether the restriction
										// has a special segment. Without one, Set_hard_node_extent
										// gives the whole width to the start corner.
										if(fromToCorners.SpecialSegmentType != MEnumLevel1.NoSegment)
										{
											if(startNodeType == CSRHNodeType.HardNode)
											{
												Get_had_corner_extent_for_start_node(ref corrosionFraction,ref fromToCorners,ref hardCornerElementExtentFactor,ref hardCornerExtentStart,Service);
											}
											if(endNodeType == CSRHNodeType.HardNode)
											{
												Get_hard_corner_extent_for_end_node(ref corrosionFraction,ref fromToCorners,ref hardCornerElementExtentFactor,ref hardCornerExtentEnd,Service);
											}
										}
										else
										{
											Set_hard_node_extent(ref currentBreadth,ref hardCornerExtentStart,Service);
										}
										// The G steps run in a fixed order: start corner, plate,
										// special corner, plate, end corner. Each starts at the
										// cursor the previous step left.
										Make_start_hard_corner_elementG(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref currentBreadth,ref hardCornerElementWidth,ref hardCornerExtentEnd,ref hardCornerExtentStart,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
										Make_stiffened_plate_elementG1(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanelIntact,ref startBucklingPanel,ref endRestriction,ref fromToCorners,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref isSpecialSegmentOnBucklingPanel,ref startSpecialSegment,ref endStiffenedPlateElement,ref hardCornerExtentEnd,ref stiffenedPlateElement,ref isSoftNodeOnCS,ref bucklingBreadth,Service);
										Make_special_hard_corner_elementG(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref isSpecialSegmentOnBucklingPanel,ref endSpecialSegment,ref hardCornerElementWidth,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
										Make_stiffened_plate_elementG2(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanelIntact,ref startBucklingPanel,ref endBucklingPanel,ref endRestriction,ref fromToCorners,ref endPreviousElement,ref angleHardCornerLimit,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance,ref isTransverseStiffenerCurrent,ref trvSpacingCurrent,ref minimumElementWidth,ref currentBreadth,ref isSpecialSegmentOnBucklingPanel,ref endStiffenedPlateElement,ref hardCornerExtentEnd,ref stiffenedPlateElement,ref isSoftNodeOnCS,ref bucklingBreadth,Service);
										Make_end_hard_corner_elementG(ref ErrorList,ref capacityModelArray,ref corrosionFraction,ref endBucklingPanel,ref endPreviousElement,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,ref hgClassReferenceInCS,ref minimumElementWidth,ref hardCornerElementWidth,ref hardCornerElement,ref stiffenersOnHardCorner,Service);
									}
								}
								else
								{
									// A damage restriction gets one element and one damage record,
									// and no stiffener or corner layout.
									var damageElement  = default(MultiStepElement);
									var damageFactor  = default(int);
									Make_damage_element(ref crossSection,ref ErrorList,ref XPositionInmm,ref capacityModelArray,ref damagedPanelsList,ref corrosionFraction,ref fromToCorners,ref isVirtualMirroredElement,ref hgClassReferenceInCS,ref damageFactor,ref damageElement,Service);
								}
							}
							// Runs even after the walk was stopped, so the loop condition is
							// re-evaluated every time.
							Prepare_the_next_panel(ref startBucklingPanelIntact,ref startBucklingPanel,ref endRestriction,ref fromToCorners,ref isMoreBucklingPanels,ref continueStiffNodeLoop,ref hgClassReferenceInCS,Service);
						}
					}
					else
					{
						Add_error_message(ref ErrorList,ref allSegmentsAreDummy,Service);
					}
				}
				// Runs once after each full pass over the panels, and either starts the mirrored
				// pass or ends the loop.
				Evaluate_loop(ref continueOuterLoop,ref isVirtualMirroredElement,ref isDamageAnalysisOnSymmetricCS,Service);
			}
			// Areas are summed only after all passes, so mirrored elements are counted too.
			for(int iCapacityModel = 0, n16=capacityModelArray.Count; iCapacityModel < n16; iCapacityModel++)
			{
				var capacityModel  = default(MultiStepElement);
				capacityModel= null;
				capacityModel = capacityModelArray[iCapacityModel];
				Add_area(ref XPositionInmm,ref areaCapacityModels,ref capacityModel,Service);
			}
			var multiStepElementInterfaceList  = default(List<MultiStepElementInterface>);
			Build_interface(ref capacityModelArray,ref multiStepElementInterfaceList,Service);
			// The context carries the path, group, rows and x position under fixed keys. The
			// writer's HDF5Group, ItemArrayName and ReplaceKeyVariableName strings equal these
			// keys, so renaming a key means changing the matching string.
			BasicTaskExecutionContext capacityModelsContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
			capacityModelsContext["HDF5Path"] = HDF5Path;
			capacityModelsContext["fatHdf5Group"] = fatHdf5Group;
			capacityModelsContext["multiStepElementInterfaceList"] = multiStepElementInterfaceList;
			capacityModelsContext["XPositionInmm"] = XPositionInmm;
			// Appends rows to the table capacityModels in Append mode, with column 0 as the
			// replace key tied to the XPositionInmm context value. ItemType names the interface
			// type built just above.
			AtomicTaskActivity capacityModelsWriter = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {HDF5Group="fatHdf5Group",HDF5Table="capacityModels",ItemArrayName="multiStepElementInterfaceList",ItemType="GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElementInterface",ReplaceKeyColumnIndex=0,ReplaceKeyVariableName="XPositionInmm",ReplaceRemoveRows=false,RowCount=-1,RowIndexFirst=-1,Mode=GALDALOR.ShipRules.Common.HDF5Mode.Append};
			capacityModelsWriter.Execute(null, capacityModelsContext);
			// The damaged-panel table is written only when damage records exist, so runs without
			// damage leave it untouched.
			if(damagedPanelsList.Count > 0)
			{
				var damagedPanelsInterfaceList  = default(List<HgDamageInterface>);
				Build_interfaces(ref damagedPanelsList,ref damagedPanelsInterfaceList,Service);
				BasicTaskExecutionContext damagedPanelsContext = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
				damagedPanelsContext["HDF5Path"] = HDF5Path;
				damagedPanelsContext["fatHdf5Group"] = fatHdf5Group;
				damagedPanelsContext["damagedPanelsInterfaceList"] = damagedPanelsInterfaceList;
				damagedPanelsContext["XPositionInmm"] = XPositionInmm;
				AtomicTaskActivity damagedPanelsWriter = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 {HDF5Group="fatHdf5Group",HDF5Table="damagedPanelsInterfaceList",ItemArrayName="damagedPanelsInterfaceList",ItemType="GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface",ReplaceKeyColumnIndex=0,ReplaceKeyVariableName="XPositionInmm",ReplaceRemoveRows=false,RowCount=-1,RowIndexFirst=-1,Mode=GALDALOR.ShipRules.Common.HDF5Mode.Append};
				damagedPanelsWriter.Execute(null, damagedPanelsContext);
			}
			Write_to_console(Service);
			return true;
		}
	}
}
