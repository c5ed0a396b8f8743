/*
 * Builds the capacity model of one hull cross-section for incremental ultimate strength analysis.
 * Each panel is cut along its curve distance into buckling pieces, and each piece is filled from
 * start to end with hard corner, stiffened plate, stiffener or damage elements. RunLinkCompiled
 * drives the work and calls the other static steps in a fixed order, passing all shared state
 * through ref parameters. endPreviousElement is the running cursor: each element creator starts
 * its element there and advances it only when it adds one. For symmetric sections in damage
 * analyses the whole panel walk runs a second, mirrored time. Afterwards every element gets the
 * section's X position, the areas are summed, and the elements and any damaged panels are appended
 * to HDF5 tables.
 */
using System;
using Allegro.TaskExecution;
using System.Collections.Generic;
using GALDALOR.Common;
using GALDALOR.CsisApp;
using System.Linq;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Helpers;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.Kernel.UltimateStrength;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.Kernel;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CompressiveUltimateStrength;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
  /// <summary>
  /// Holds only static step methods with no state of their own, so each call works solely on the
  /// values handed in by reference. The caller must thread the same variables through the whole
  /// sequence, as RunLinkCompiled does. Every step returns true, and RunLinkCompiled ignores that
  /// result.
  /// </summary>
  public class CDNV_RV5_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels : TaskDiagramBase
  {
    /// <summary>
    /// Shared entry to the rule values: each read returns the single AllRuleBases.Instance, so the
    /// hard corner settings and the bulb conversions below all come from that one object.
    /// </summary>
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }

    /// <summary>
    /// Resets the outputs for a fresh run: an empty element list, an area total of 0 and an empty
    /// damage list. It also sets the flags that start the outer loop on its first, unmirrored pass.
    /// The symmetric-damage flag decided here is what Evaluate_loop reads to decide whether a
    /// second, mirrored pass follows.
    /// </summary>
    public static bool Declare_variables(ref IncrementalMethodMainData incrementalMethodMainData, ref MCrossSection crossSection, ref ListMultiStepElement capacityModelArray, ref double areaCapacityModels, ref ListHgDamage damagedPanelsList, ref bool isMoreBucklingPanels, ref bool continueOuterLoop, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, IRuleService Service = null)
    {
      // Marks the start on the console; Write_to_console prints the matching finish line after the
      // HDF5 output.
      Console.WriteLine("Start generating capacity models");
      isMoreBucklingPanels = true;
      capacityModelArray = new ListMultiStepElement();
      areaCapacityModels = 0.0;
      continueOuterLoop = true;
      isVirtualMirroredElement = false;
      // True only when the section is symmetric and the analysis type is anything other than
      // N2012. For example, a symmetric section under N2017 gives true and so gets a mirrored
      // second pass, while an asymmetric section under N2017, or any section under N2012, gives
      // false.
      isDamageAnalysisOnSymmetricCS = (crossSection.IsSymmetric &&
                                       !(incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.N2012));
      damagedPanelsList = new ListHgDamage();
      return true;
    }

    /// <summary>
    /// Reads the two hard-corner settings from the rules once per run. Both are then handed
    /// unchanged to the buckling-piece search, to Prepare and to the hard corner width helper, so
    /// every panel in both passes uses the same angle limit and extent factor.
    /// </summary>
    public static bool
      Set_limit_for_hard_corner_angle(ref double angleHardCornerLimit, ref double hardCornerElementExtentFactor,
        IRuleService Service = null)
    {
      //  output:
      Rules.AngleHardCornerLimit_OK(out angleHardCornerLimit);
      // The extent factor is used only by GetHardCornerElementWidth and Prepare; the angle limit
      // also goes to the piece search and to every stiffened plate element.
      Rules.HardCornerElementExtentFactor_OK(out hardCornerElementExtentFactor);
      return true;
    }

    /// <summary>
    /// Asks the helper whether the panel has dummy segments. The return value becomes
    /// dummySegmentsOnPanel, and the helper also fills allSegmentsAreDummy through its ref
    /// argument. RunLinkCompiled skips any panel with the first flag set, and uses the second only
    /// to decide whether to log an error.
    /// </summary>
    public static bool Check_if_dummy_segments_on_panel(ref bool allSegmentsAreDummy, ref bool dummySegmentsOnPanel,
      ref MPanel thePanel, IRuleService Service = null)
    {
      dummySegmentsOnPanel = ULSHelper.IsDummySegmentsOnPanel(thePanel, ref allSegmentsAreDummy);
      return true;
    }

    /// <summary>
    /// Puts the per-panel cursor back to curve distance 0 before a panel's pieces are walked. Both
    /// loop flags start true, so the piece loop runs at least once per panel.
    /// Get_next_buckling_panel may clear continueStiffNodeLoop, and Prepare_the_next_panel then
    /// ends the loop.
    /// </summary>
    public static bool Initialize_loop(ref double startBucklingPanelIntact, ref double startBucklingPanel,
      ref bool isMoreBucklingPanels, ref bool continueStiffNodeLoop, IRuleService Service = null)
    {
      isMoreBucklingPanels = true;
      startBucklingPanel = 0.0;
      startBucklingPanelIntact = 0.0;
      continueStiffNodeLoop = true;
      return true;
    }

    /// <summary>
    /// Finds the next buckling piece of thePanel beginning at startBucklingPanel and packs the
    /// result into a fresh FromToCorners. The helper chosen depends on the analysis type. N2012
    /// uses the intact search and clears the restriction damage flag. N2017 and N2017_ExtremeDamage
    /// use the damage-aware search with the worst damage box and different trailing flags. In the
    /// mirrored pass only panels with two instances are searched; any other panel clears
    /// continueStiffNodeLoop, which makes the caller skip element creation and stop the piece loop
    /// for that panel.
    /// </summary>
    public static bool Get_next_buckling_panel(ref IncrementalMethodMainData incrementalMethodMainData,
      ref RuleErrorList ErrorList, ref DamageArea worstDamage, ref double startBucklingPanelIntact,
      ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endRestriction,
      ref bool isRestrictionDamage, ref bool isStartOfRestrictionDamage, ref bool isEndOfRestrictionDamage,
      ref bool isPreviousRestrictionDamage, ref MNode startNode, ref MNode endNode, ref FromToCorners fromToCorners,
      ref bool continueStiffNodeLoop, ref CSRHNodeType startNodeType, ref CSRHNodeType endNodeType,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref MPanel thePanel, IRuleService Service = null)
    {
      // A new object per call, so elements built for this piece never see the previous piece's
      // values. When the loop is stopped, it stays unfilled.
      fromToCorners = new FromToCorners();

      //
      // Call: Get_next_buckling_panel
      //

      if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.N2012)
      {
        isRestrictionDamage = false;
        CapacityModelHelper.GetNextBucklingPanel(thePanel, angleHardCornerLimit, startBucklingPanel,
          ref endBucklingPanelIntact, ref startNode, ref endNode, ref startNodeType, ref endNodeType, ErrorList);
        // The intact search gives no separate restriction end, so the restriction ends where the
        // intact piece ends. Prepare_the_next_panel later starts the next piece at that point.
        endRestriction = endBucklingPanelIntact;
      }
      else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.N2017)
      {
        // Keeps the previous piece's damage state before the helper overwrites
        // isRestrictionDamage, so the search can take into account whether the piece before this
        // one was a damage restriction.
        isPreviousRestrictionDamage = isRestrictionDamage;
        if (isVirtualMirroredElement == false)
        {
          CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage,
            startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode,
            ref startNodeType, ref endNodeType, worstDamage.yMin, worstDamage.yMax, worstDamage.zMin, worstDamage.zMax,
            ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, false,
            true);
        }
        else
        {
          // In the mirrored pass the damage-aware search is repeated only for panels with two
          // instances, and zero is passed for all four damage bounds instead of the worst damage
          // box.
          if (thePanel.getNoOfInstances() == 2)
          {
            CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage,
              startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode,
              ref startNodeType, ref endNodeType, 0, 0, 0, 0, ref isRestrictionDamage, ref isStartOfRestrictionDamage,
              ref isEndOfRestrictionDamage, ErrorList, false, true);
          }
          else
          {
            continueStiffNodeLoop = false;
          }

        }
      }
      else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.N2017_ExtremeDamage)
      {
        // Same bookkeeping as the N2017 branch; only the damage bounds in the mirrored case and
        // the two trailing flags passed to the helper differ.
        isPreviousRestrictionDamage = isRestrictionDamage;
        if (isVirtualMirroredElement == false)
        {
          CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage,
            startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode,
            ref startNodeType, ref endNodeType, worstDamage.yMin, worstDamage.yMax, worstDamage.zMin, worstDamage.zMax,
            ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, true,
            false);
        }
        else
        {
          if (thePanel.getNoOfInstances() == 2)
          {
            // The mirrored damage box negates and swaps the y bounds, so the interval is reflected
            // about y = 0 while the minimum stays below the maximum. For example, yMin 2000 and
            // yMax 5000 become -5000 and -2000. The z bounds are passed unchanged.
            CapacityModelHelper.GetNextBucklingPanelDamage(thePanel, angleHardCornerLimit, isPreviousRestrictionDamage,
              startBucklingPanel, ref endBucklingPanelIntact, ref endRestriction, ref startNode, ref endNode,
              ref startNodeType, ref endNodeType, -worstDamage.yMax, -worstDamage.yMin, worstDamage.zMin, worstDamage.zMax,
              ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ErrorList, true,
              false);
          }
          else
          {
            continueStiffNodeLoop = false;
          }
        }
      }

      // Only a piece that will be processed gets its values copied. The intact curve distances,
      // restriction limits, node types and damage flags travel together from here to InitializeA,
      // Initialize_loopB, InitializeD, Make_damage_element and Prepare_the_next_panel. For an
      // analysis type other than the three handled, no helper runs, and the copied values are
      // those left from before the call.
      if (continueStiffNodeLoop)
      {
        fromToCorners.CurveDistanceStartNode = startBucklingPanelIntact;
        fromToCorners.CurveDistanceEndNode = endBucklingPanelIntact;
        fromToCorners.StartNode = startNode;
        fromToCorners.EndNode = endNode;
        fromToCorners.StartNodeType = startNodeType;
        fromToCorners.EndNodeType = endNodeType;
        fromToCorners.StartRestriction = startBucklingPanel;
        fromToCorners.EndRestriction = endRestriction;
        fromToCorners.IsRestrictionDamage = isRestrictionDamage;
        fromToCorners.IsStartOfRestrictionDamage = isStartOfRestrictionDamage;
        fromToCorners.IsEndOfRestrictionDamage = isEndOfRestrictionDamage;
      }


      return true;
    }

    /// <summary>
    /// Runs the helper on the piece held in fromToCorners, with the hard-corner settings and the
    /// corrosion fraction. The step has no output of its own. It is called before InitializeA reads
    /// the stiffener range and special segment fields of fromToCorners.
    /// </summary>
    public static bool Prepare(ref double corrosionFraction, ref FromToCorners fromToCorners,
      ref double angleHardCornerLimit, ref double hardCornerElementExtentFactor, ref MPanel thePanel,
      IRuleService Service = null)
    {
      //
      // Call: Prepare
      //

      CapacityModelHelper.GetAdditionalInfoForBucklingPanel(thePanel, fromToCorners, angleHardCornerLimit,
        hardCornerElementExtentFactor, corrosionFraction);
      return true;
    }

    /// <summary>
    /// Sets the per-piece start state before any element is built. The element cursor
    /// endPreviousElement starts at the piece start, the stiffener range comes from the restriction
    /// fields, and the special segment bounds and the piece end come from fromToCorners.
    /// </summary>
    public static bool InitializeA(ref double startBucklingPanel, ref double endBucklingPanel,
      ref FromToCorners fromToCorners, ref double endPreviousElement, ref bool mirrorElementAboutCL,
      ref int iStiffener, ref int nStiffeners, ref int toStiffener, ref double minimumElementWidth,
      ref bool isSpecialSegmentOnBucklingPanel, ref double startSpecialSegment, ref double endSpecialSegment,
      IRuleService Service = null)
    {
      iStiffener = fromToCorners.IndexFirstStiffenerRestriction;
      nStiffeners = fromToCorners.NStiffenersRestriction;
      // Index of the last stiffener in the range. For example, first index 3 with 4 stiffeners
      // gives 3 + 4 - 1 = 6.
      toStiffener = iStiffener + nStiffeners - 1;
      endPreviousElement = startBucklingPanel;

      // hidden tuning parameters:
      minimumElementWidth = 10.0;
      mirrorElementAboutCL = false;

      isSpecialSegmentOnBucklingPanel = fromToCorners.IsSpecialSegmentBetween;
      startSpecialSegment = fromToCorners.SpecialSegmentStartCurveDistance;
      endSpecialSegment = fromToCorners.SpecialSegmentEndCurveDistance;
      // The piece end is taken from the restriction end rather than the intact end node, so the
      // stiffener-free layout stops its elements at the restriction end even when the intact piece
      // reaches further.
      endBucklingPanel = fromToCorners.EndRestriction;

      return true;
    }

    /// <summary>
    /// Sets up the stiffener walk. indexFrom and indexTo bound the stiffeners inside the
    /// restriction. iStiffener restarts at 0, so it tracks the panel's stiffener list index in the
    /// caller's loop. The intact piece distances replace the start and end that InitializeA left in
    /// startBucklingPanel and endBucklingPanel, while the restriction limits go to their own
    /// variables.
    /// </summary>
    public static bool Initialize_loopB(ref double startBucklingPanel, ref double endBucklingPanel,
      ref double startRestriction, ref double endRestriction, ref FromToCorners fromToCorners, ref int iStiffener,
      ref int nStiffeners, ref int indexFrom, ref int indexTo, IRuleService Service = null)
    {
      nStiffeners = fromToCorners.NStiffenersRestriction;

      indexFrom = fromToCorners.IndexFirstStiffenerRestriction;

      // For example, IndexFirstStiffenerRestriction 2 with 3 stiffeners gives indexTo 4. This step
      // is reached only when nStiffeners is above 0, so indexTo is never below indexFrom here.
      indexTo = indexFrom + nStiffeners - 1;

      iStiffener = 0;

      startBucklingPanel = fromToCorners.CurveDistanceStartNode;
      endBucklingPanel = fromToCorners.CurveDistanceEndNode;

      startRestriction = fromToCorners.StartRestriction;
      endRestriction = fromToCorners.EndRestriction;

      return true;
    }

    /// <summary>
    /// Computes everything one stiffener inside the range needs: its plate span before (current)
    /// and after (next), whether transverse stiffeners lie in each span, whether the stiffening on
    /// each side is longitudinal, the stiffener element widths, and whether the special segment
    /// overlaps the span before it. Several outputs carry over to the next call: startNextBreadth
    /// becomes the next startCurrentBreadth, and the next-span transverse result becomes the next
    /// current one. Calls must therefore run in stiffener order within one piece.
    /// </summary>
    public static bool Initialize_stiffenerC(ref double endBucklingPanel, ref double startRestriction,
      ref double endRestriction, ref FromToCorners fromToCorners, ref MPanel thePanel, ref MStiffener theStiffener,
      ref int iStiffener, ref int nStiffeners, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerCurrent, ref bool isTransverseStiffenerNext, ref double trvSpacingCurrent,
      ref double trvSpacingNext, ref double startCurrentBreadth, ref double startNextBreadth, ref double endNextBreadth,
      ref double currentBreadth, ref double nextBreadth, ref double stiffenerWidthBefore,
      ref double stiffenerWidthAfter, ref double stiffenerCurveDistance, ref bool isSpecialSegmentOnBucklingPanel,
      ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment,
      ref bool isSHalfToBeUsed, ref int indexFrom, ref bool isStiffenerElementMirroredAboutCL, ref bool isLongStiffCurrent,
      ref bool isLongStiffNext, IRuleService Service = null)
    {
      isStiffenerElementMirroredAboutCL = false;
      //
      theStiffener = thePanel.Stiffeners[iStiffener];
      stiffenerCurveDistance = theStiffener.CurveDistance;
      // The first stiffener's span starts at the restriction start; each later one starts where
      // the previous stiffener stood. Example: startRestriction 100, stiffeners at 700 and 1400,
      // endRestriction 2500. The first call gives a current span of 100..700 (600) and a next span
      // of 700..1400 (700).
      if (iStiffener == indexFrom)
      {
        startCurrentBreadth = startRestriction;
      }
      else
      {
        startCurrentBreadth = startNextBreadth;
      }
      startNextBreadth = stiffenerCurveDistance;
      // The last stiffener's next span runs to the piece end and is then clipped to the
      // restriction end. Continuing the example: a last stiffener at 2100 with endBucklingPanel
      // 2600 gives 2600, clipped to 2500, so nextBreadth is 400.
      endNextBreadth = iStiffener < indexFrom + nStiffeners - 1 ? thePanel.Stiffeners[iStiffener + 1].CurveDistance : endBucklingPanel;
      endNextBreadth = Math.Min(endNextBreadth, endRestriction);

      currentBreadth = (startNextBreadth - startCurrentBreadth);
      nextBreadth = (endNextBreadth - startNextBreadth);

      // The transverse check for the current span is made only for the first stiffener. Later
      // stiffeners reuse the next-span result of the previous call, which covers the same span.
      if (iStiffener == indexFrom)
      {
        isTransverseStiffenerCurrent = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startCurrentBreadth, startNextBreadth, ref trvSpacingCurrent);
      }
      else
      {
        isTransverseStiffenerCurrent = isTransverseStiffenerNext;
        trvSpacingCurrent = trvSpacingNext;
      }
      isTransverseStiffenerNext = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startNextBreadth, endNextBreadth, ref trvSpacingNext);
      // Every stiffener handled here counts as having a longitudinal stiffener next to it, so all
      // plate elements built from these values are marked adjacent. InitializeD sets this flag
      // differently for pieces without stiffeners.
      isAdjacentLongitudinalStiffener = true;
      stiffenerWebDistance = theStiffener.WebDist;

      // For a stiffener mirrored about the centre line, only one side's stiffening is computed. At
      // a curve distance within tolerance of zero, the next side is checked and copied to the
      // current side; otherwise the current side is checked and copied to the next side.
      // Unmirrored stiffeners check both sides separately.
      isStiffenerElementMirroredAboutCL = CapacityModelHelper.IsStiffenerElementMirroredAboutCL(fromToCorners, stiffenerCurveDistance);
      if (isStiffenerElementMirroredAboutCL == false)
      {
        isLongStiffCurrent = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance - currentBreadth, stiffenerCurveDistance);
        isLongStiffNext = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance, stiffenerCurveDistance + nextBreadth);
      }
      else if ((stiffenerCurveDistance <= MConst.TOLERANCE))
      {
        isLongStiffNext = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance
          , stiffenerCurveDistance + nextBreadth);
        isLongStiffCurrent = isLongStiffNext;
      }
      else
      {
        isLongStiffCurrent = CapacityModelHelper.IsLongitudinalStiffening(theStiffener, stiffenerCurveDistance - currentBreadth, stiffenerCurveDistance);
        isLongStiffNext = isLongStiffCurrent;
      }

      // The widths before and after the stiffener follow from its two spans, the longitudinal
      // flags and the restriction limits. They fix where the stiffener element begins and ends,
      // and where the neighbouring plate elements stop, in the steps below.
      CapacityModelHelper.CalculateStiffenerElementExtents(theStiffener, currentBreadth, nextBreadth, isLongStiffCurrent, isLongStiffNext
        , startRestriction, endRestriction, ref stiffenerWidthBefore, ref stiffenerWidthAfter);

      if (isSpecialSegmentOnBucklingPanel == true)
      {
        // The special segment is active for this stiffener when it overlaps the span before it.
        // Example: segment 500..800 with a stiffener at 700 and currentBreadth 600 gives 500 < 700
        // and 800 > 100, so true. Once a special hard corner step has cleared
        // isSpecialSegmentOnBucklingPanel, later stiffeners of the piece get false.
        isSpecialSegmentActive = startSpecialSegment < stiffenerCurveDistance && endSpecialSegment > stiffenerCurveDistance - currentBreadth;
      }
      else
      {
        isSpecialSegmentActive = false;
      }

      // Reset for every stiffener. Only Make_hard_corner_elementA and
      // Get_extent_for_end_hard_corner set it again, so on the B and C paths it stays false.
      isSHalfToBeUsed = false;

      return true;
    }

    /// <summary>
    /// Builds the hard corner element at a hard start node, the first element of the piece. When
    /// the span before the stiffener is longitudinally stiffened, the corner takes half that span
    /// (600 gives 300). Otherwise it uses the helper's start-corner extent, capped at the span. An
    /// element narrower than minimumElementWidth is not made. The cursor moves to the element's own
    /// end curve distance, not to start plus width.
    /// </summary>
    public static bool Make_hard_corner_elementA(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref double hardCornerElementExtentFactor, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref double minimumElementWidth, ref double currentBreadth,
      ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double hardCornerElementWidth,
      ref bool isSHalfToBeUsed, ref double sHalf, ref bool isLongStiffCurrent, ref double hardCornerExtent,
      ref MultiStepElement hardCornerElement, IRuleService Service = null)
    {
      //
      // Call: Make_hard_corner_elementA
      //
      isSHalfToBeUsed = isLongStiffCurrent;
      if (isSHalfToBeUsed)
      {
        //  special corner extent
        sHalf = currentBreadth / 2;
        hardCornerElementWidth = sHalf;
      }
      else
      {
        hardCornerExtent = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, true, hardCornerElementExtentFactor, corrosionFraction);
        hardCornerElementWidth = Math.Min(hardCornerExtent, currentBreadth);
      }
      // Equal widths pass, so a corner exactly minimumElementWidth wide is still made; a narrower
      // one leaves the cursor at the piece start for the plate step.
      if ((hardCornerElementWidth >= minimumElementWidth))
      {
        hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement,
        isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnStartHardCorner, ErrorList);
        if ((hardCornerElement != null))
        {
          capacityModelArray.Add(hardCornerElement);
          endPreviousElement = hardCornerElement.EndCurveDistance;
        }
      }

      // A special segment that began before the new cursor is clipped to start at it, so the plate
      // and special hard corner made next cannot overlap the corner element.
      if ((isSpecialSegmentActive == true && startSpecialSegment < endPreviousElement))
      {
        startSpecialSegment = endPreviousElement;
      }
      return true;
    }


    /// <summary>
    /// Builds the plate element between the start hard corner and the stiffener. With the half-span
    /// corner no plate is made, because the end is set equal to the cursor. Otherwise the helper
    /// returns where the plate ends and where a special hard corner would end, and may move the
    /// special segment start. The plate uses the current span breadth and transverse values.
    /// </summary>
    public static bool Make_stiffened_plate_elementA1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent,
      ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth,
      ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance,
      ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment,
      ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement, ref bool isSHalfToBeUsed,
      ref double updatedStartSpecialSegment, ref MultiStepElement stiffenedPlateElement, IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementA1
      //
      if (isSHalfToBeUsed)
      {
        endStiffenedPlateElement = endPreviousElement;
      }
      else
      {
        CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore, stiffenerWidthAfter,
        minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment, ref updatedStartSpecialSegment,
        ref endStiffenedPlateElement, ref endSpecialHardCornerElement);
        // Writes the helper's adjusted segment start back, so the special corner and later
        // stiffeners of this piece see the moved start.
        startSpecialSegment = updatedStartSpecialSegment;
      }
      // Strictly greater: with the cursor at 300 and minimum width 10, an end at 310 makes no
      // element, while 311 does.
      if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
      {
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, currentBreadth,
          corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;
    }

    /// <summary>
    /// Makes a hard corner element for an active special segment, from the cursor to the end the
    /// preceding plate step computed, with an empty stiffener list. Once the width passes the
    /// minimum, isSpecialSegmentOnBucklingPanel is cleared, even if the helper returns null.
    /// Initialize_stiffenerC reads that flag, so the segment is then inactive for every later
    /// stiffener of this piece.
    /// </summary>
    public static bool Make_special_hard_corner_elementA(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth, ref bool isSpecialSegmentOnBucklingPanel,
      ref bool isSpecialSegmentActive, ref double hardCornerElementWidth,
      ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner
        stiffenersOnHardCorner, IRuleService Service = null)
    {
      //
      // call Make_special_hard_corner_elementA
      //
      if (isSpecialSegmentActive == true)
      {
        // The end comes from CalculateCurveDistanceToEndOfStiffenedPlateElement in the step
        // before. When that step took the half-span branch, it was not recomputed for this
        // stiffener.
        hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if (hardCornerElementWidth >= minimumElementWidth)
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
            isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          isSpecialSegmentOnBucklingPanel = false;
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = endSpecialHardCornerElement;
          }
        }
      }
      return true;

    }

    /// <summary>
    /// Fills the plate from the cursor up to where the stiffener element starts, which is the
    /// stiffener position minus its width before, when more than minimumElementWidth remains.
    /// Example: stiffener at 700, width before 250, cursor 300: 700 - 250 - 10 = 440 &gt; 300, so a
    /// plate 300..450 is made. If an earlier step already moved the cursor to 450, the test fails
    /// and nothing is added.
    /// </summary>
    public static bool Make_stiffened_plate_elementA2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref double angleHardCornerLimit,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth,
      ref double stiffenerWidthBefore, ref double stiffenerCurveDistance, ref double endStiffenedPlateElement,
      ref MultiStepElement stiffenedPlateElement, IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementA2
      //
      if ((stiffenerCurveDistance - stiffenerWidthBefore - minimumElementWidth > endPreviousElement))
      {
        endStiffenedPlateElement = stiffenerCurveDistance - stiffenerWidthBefore;
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
          isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit,
          false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Same role as A1, for a start node that is not hard, so the plate begins right at the piece
    /// start. On this path isSHalfToBeUsed is still the false set by Initialize_stiffenerC, so the
    /// helper computes the end. The soft-node flag is taken from the start node type and passed on,
    /// so the element helper knows whether the plate meets an EdgeSoft start node.
    /// </summary>
    public static bool Make_stiffened_plate_elementB1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent,
      ref double trvSpacingCurrent, ref double minimumElementWidth, ref double currentBreadth,
      ref double stiffenerWidthBefore, ref double stiffenerWidthAfter, ref double stiffenerCurveDistance,
      ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment,
      ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement, ref bool isSHalfToBeUsed, ref bool isSoftNodeOnCS, ref MultiStepElement stiffenedPlateElement,
      ref double updatedStartSpecialSegment, IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementB1
      //
      if (isSHalfToBeUsed)
      {
        endStiffenedPlateElement = endPreviousElement;
      }
      else
      {
        CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore,
        stiffenerWidthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment,
        ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement);
        startSpecialSegment = updatedStartSpecialSegment;
      }

      if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
      {
        // Set only when a plate is actually built. A too-narrow first plate leaves the flag false,
        // and the caller's local is discarded after this piece.
        isSoftNodeOnCS = (fromToCorners.StartNodeType == CSRHNodeType.EdgeSoft);
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
          isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit,
          isSoftNodeOnCS, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Same logic as the A variant, placed on the B path between the first plate and the stiffener.
    /// Clearing isSpecialSegmentOnBucklingPanel here likewise turns the segment off for the
    /// remaining stiffeners.
    /// </summary>
    public static bool Make_special_hard_corner_elementB(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth,
      ref double endSpecialHardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner,
      ref MultiStepElement hardCornerElement, IRuleService Service = null)
    {
      if ((isSpecialSegmentActive == true))
      {
        hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if ((hardCornerElementWidth >= minimumElementWidth))
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement,
          isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          isSpecialSegmentOnBucklingPanel = false;
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = endSpecialHardCornerElement;
          }
        }
      }
      return true;


    }

    /// <summary>
    /// Same logic as A2: a plate from the cursor to the stiffener element start, when more than
    /// minimumElementWidth remains.
    /// </summary>
    public static bool Make_stiffened_plate_elementB2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener,
      ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent,
      ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore,
      ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement,
      IRuleService Service = null)
    {
      if ((stiffenerCurveDistance - stiffenerWidthBefore - minimumElementWidth > endPreviousElement))
      {
        endStiffenedPlateElement = stiffenerCurveDistance - stiffenerWidthBefore;
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent,
          trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Plate before an inner stiffener, starting at the cursor left by the previous stiffener's
    /// element. On this path isSHalfToBeUsed is still false from Initialize_stiffenerC, so the
    /// helper computes the end. No soft-node flag is passed, because the plate cannot touch the
    /// piece's start node.
    /// </summary>
    public static bool Make_stiffened_plate_elementC1(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double minimumElementWidth,
      ref double currentBreadth, ref double stiffenerWidthBefore, ref double stiffenerWidthAfter,
      ref double stiffenerCurveDistance, ref bool isSpecialSegmentActive, ref double startSpecialSegment,
      ref double endSpecialSegment, ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement,
      ref bool isSHalfToBeUsed, ref double updatedStartSpecialSegment, ref MultiStepElement stiffenedPlateElement,
      IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementC1
      //
      if (isSHalfToBeUsed)
      {
        endStiffenedPlateElement = endPreviousElement;
      }
      else
      {
        CapacityModelHelper.CalculateCurveDistanceToEndOfStiffenedPlateElement(endPreviousElement, stiffenerCurveDistance, stiffenerWidthBefore,
        stiffenerWidthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment,
        ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement);
        startSpecialSegment = updatedStartSpecialSegment;
      }
      if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
      {
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener,
          stiffenerWebDistance, isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS,
          angleHardCornerLimit, false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;


    }

    /// <summary>
    /// Same logic as the A and B variants, for stiffeners after the first. It is the last place
    /// where isSpecialSegmentOnBucklingPanel is cleared within the stiffener walk.
    /// </summary>
    public static bool Make_special_hard_corner_elementC(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref bool isSpecialSegmentOnBucklingPanel, ref bool isSpecialSegmentActive, ref double hardCornerElementWidth,
      ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement,
      ref ListStiffenersOnHardCorner stiffenersOnHardCorner, IRuleService Service = null)
    {
      if ((isSpecialSegmentActive == true))
      {
        hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if ((hardCornerElementWidth >= minimumElementWidth))
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          isSpecialSegmentOnBucklingPanel = false;
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = endSpecialHardCornerElement;
          }
        }
      }
      return true;

    }

    /// <summary>
    /// Unlike A2 and B2, the end is stored even when no element is made, and a plate exactly
    /// minimumElementWidth wide is accepted. For example, cursor 440, end 450 and minimum 10 give
    /// 450 &gt;= 450, so a 10-wide plate is added.
    /// </summary>
    public static bool Make_stiffened_plate_elementC2(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endPreviousElement, ref double angleHardCornerLimit,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener,
      ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent,
      ref double minimumElementWidth, ref double currentBreadth, ref double stiffenerWidthBefore,
      ref double stiffenerCurveDistance, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement,
      IRuleService Service = null)
    {
      endStiffenedPlateElement = stiffenerCurveDistance - stiffenerWidthBefore;
      if (endStiffenedPlateElement >= endPreviousElement + minimumElementWidth)
      {
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, currentBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
          isTransverseStiffenerCurrent, trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit,
          false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Chooses the end hard corner width for the last stiffener. When the span after the stiffener
    /// is longitudinally stiffened, the width is half the distance from the stiffener to
    /// endBucklingPanel; otherwise it is the helper's end-corner extent capped at currentBreadth.
    /// Example: stiffener at 2100 and piece end 2600 give sHalf 250. hardCornerExtent is written
    /// only on the second branch, and the D steps read it only when isSHalfToBeUsed is false.
    /// </summary>
    public static bool Get_extent_for_end_hard_corner(ref double corrosionFraction, ref double endBucklingPanel,
      ref FromToCorners fromToCorners, ref double hardCornerElementExtentFactor, ref double currentBreadth,
      ref double stiffenerCurveDistance, ref double hardCornerElementWidth,
      ref bool isSHalfToBeUsed, ref double sHalf, ref bool isLongStiffNext, ref double hardCornerExtent,
      IRuleService Service = null)
    {
      //
      // call Get_extent_for_end_hard_corner
      //

      isSHalfToBeUsed = isLongStiffNext;
      if (isSHalfToBeUsed)
      {
        sHalf = (endBucklingPanel - stiffenerCurveDistance)/ 2;	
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
    /// Builds the last stiffener's element from the cursor. Without an active special segment, it
    /// ends at the stiffener plus sHalf in the half-span case, or at the stiffener plus width
    /// after, capped at the piece end. When an active segment reaches past the stiffener element,
    /// the segment start is pushed to the element end so the special corner follows it. The element
    /// needs at least minimumElementWidth.
    /// </summary>
    public static bool Make_stiffener_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double endBucklingPanel,
      ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth,
      ref double stiffenerWidthAfter, ref double stiffenerCurveDistance,
      ref bool isSpecialSegmentActive, ref double startSpecialSegment, ref double endSpecialSegment,
      ref double endStiffenerElement, ref bool isSHalfToBeUsed, ref double sHalf, ref bool isStiffenerElementMirroredAboutCL,
      ref double t_w, ref double h_w, ref MultiStepElement stiffenerElement,
      ref double b_f, ref double t_f, IRuleService Service = null)
    {

      if ((isSpecialSegmentActive == false))
      {
        if ((isSHalfToBeUsed))
        {
          endStiffenerElement = stiffenerCurveDistance 
            + sHalf;
        }
        else
        {
          endStiffenerElement = Math.Min(stiffenerCurveDistance 
            + stiffenerWidthAfter, endBucklingPanel);
        }
      }
      else if ((endSpecialSegment > stiffenerCurveDistance + stiffenerWidthAfter))
      {
        // Example: stiffener 2100, width after 200, segment 2150..2500. The segment start becomes
        // max(2300, 2150) = 2300, so D1's plate ends where this element ends and no plate is added
        // there.
        startSpecialSegment = Math.Max(stiffenerCurveDistance + stiffenerWidthAfter, startSpecialSegment);
        endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
      }
      else
      {
        endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
      }
      if ((endStiffenerElement - endPreviousElement >= minimumElementWidth))
      {
        stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement,
          corrosionFraction, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
        if ((stiffenerElement != null))
        {
          // For bulb stiffeners, the element's net web height and thickness go to the rules, and
          // the returned equivalent web and flange dimensions replace all four net values before
          // the element is stored.
          if ((theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.SGBulb))
          {
            Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50,
              out h_w, out t_w, out b_f, out t_f);
            stiffenerElement.bf_net50 = b_f;
            stiffenerElement.hw_net50 = h_w;
            stiffenerElement.tf_net50 = t_f;
            stiffenerElement.tw_net50 = t_w;
          }
          capacityModelArray.Add(stiffenerElement);
          endPreviousElement = endStiffenerElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Plate after the last stiffener towards the end hard corner, using the next span's breadth
    /// and transverse values. With an active special segment it stops at the segment start, never
    /// before the cursor. Otherwise, for a helper-sized corner, it stops where the end corner
    /// begins, if at least minimumElementWidth remains. Example: piece end 2600, extent 300, cursor
    /// 2200: 2600 - 300 - 2200 = 100, so the plate runs 2200..2300. In the half-span case no plate
    /// is added.
    /// </summary>
    public static bool Make_stiffened_plate_elementD1(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endBucklingPanel, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth,
      ref double nextBreadth, ref bool isSpecialSegmentActive, ref double startSpecialSegment,
      ref double endStiffenedPlateElement, ref bool isSHalfToBeUsed, ref double hardCornerExtent,
      ref MultiStepElement stiffenedPlateElement, IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementD1
      //
      endStiffenedPlateElement = endPreviousElement;
      if ((isSpecialSegmentActive == true))
      {
        endStiffenedPlateElement = Math.Max(startSpecialSegment, endPreviousElement);
      }
      else if ((!isSHalfToBeUsed && endBucklingPanel - hardCornerExtent - endPreviousElement >= minimumElementWidth))
      {
        endStiffenedPlateElement = endBucklingPanel - hardCornerExtent;
      }

      if ((endStiffenedPlateElement >= endPreviousElement + minimumElementWidth))
      {
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement, endStiffenedPlateElement, nextBreadth,
          corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerNext,
          trvSpacingNext, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }
    /// <summary>
    /// Special corner after the last stiffener, built the same way as the earlier variants but
    /// leaving isSpecialSegmentOnBucklingPanel unchanged.
    /// </summary>
    public static bool Make_special_hard_corner_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref bool isSpecialSegmentActive, ref double hardCornerElementWidth, ref double endSpecialHardCornerElement,
      ref MultiStepElement hardCornerElement, ref ListStiffenersOnHardCorner stiffenersOnHardCorner,
      IRuleService Service = null)
    {
      if ((isSpecialSegmentActive == true))
      {
        hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if ((hardCornerElementWidth >= minimumElementWidth))
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = endSpecialHardCornerElement;
          }
        }
      }
      return true;

    }

    /// <summary>
    /// Second chance for the plate before the end corner. After a special corner moved the cursor,
    /// it fills up to the piece end minus the corner extent. When D1 already reached that point,
    /// the test fails and nothing is added. In the half-span case the step does nothing.
    /// </summary>
    public static bool Make_stiffened_plate_elementD2(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endBucklingPanel, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth,
      ref double nextBreadth, ref double endStiffenedPlateElement,
      ref bool isSHalfToBeUsed, ref double hardCornerExtent, ref MultiStepElement stiffenedPlateElement,
      IRuleService Service = null)
    {

      //
      // call Make_stiffened_plate_elementD2
      //

      endStiffenedPlateElement = endPreviousElement;
      if (!isSHalfToBeUsed)
      {
        endStiffenedPlateElement = endBucklingPanel - hardCornerExtent;
        if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
        {
          stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
            endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
            isTransverseStiffenerNext, trvSpacingNext, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS,
            angleHardCornerLimit, false, ErrorList);
          if ((stiffenedPlateElement != null))
          {
            capacityModelArray.Add(stiffenedPlateElement);
            endPreviousElement = endStiffenedPlateElement;
          }
        }
      }

      return true;

    }

    /// <summary>
    /// Closes the piece with a hard corner covering whatever remains up to endBucklingPanel,
    /// carrying the end hard corner stiffeners. In the half-span case the remainder is the sHalf
    /// past the stiffener element: stiffener 2100 and sHalf 250 give an element ending at 2350,
    /// then a corner from 2350 to 2600.
    /// </summary>
    public static bool Make_hard_corner_elementD(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endBucklingPanel,
      ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref double hardCornerElementWidth,
      ref MultiStepElement hardCornerElement, IRuleService Service = null)
    {
      //
      // call Make_hard_corner_elementD
      //

      hardCornerElementWidth = endBucklingPanel - endPreviousElement;
      if ((hardCornerElementWidth >= minimumElementWidth))
      {
        hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction, isVirtualMirroredElement,
        isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnEndHardCorner, ErrorList);
        if ((hardCornerElement != null))
        {
          capacityModelArray.Add(hardCornerElement);
          endPreviousElement = hardCornerElement.EndCurveDistance;
        }
      }

      return true;

    }

    /// <summary>
    /// Last stiffener when the end node is not hard. Its element ends at the stiffener plus width
    /// after, capped at the piece end. It is stretched to the piece end when the leftover would be
    /// no wider than minimumElementWidth. Example: stiffener 2100, width after 395, piece end 2500:
    /// 2495 leaves 5 ≤ 10, so the element ends at 2500.
    /// </summary>
    public static bool Make_stiffener_elementE(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endBucklingPanel, ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth,
      ref double stiffenerWidthAfter, ref double stiffenerCurveDistance,
      ref double endStiffenerElement, ref bool isStiffenerElementMirroredAboutCL, ref double t_f, ref double b_f, ref double t_w,
      ref double h_w, ref MultiStepElement stiffenerElement, IRuleService Service = null)
    {
      endStiffenerElement = Math.Min(stiffenerCurveDistance + stiffenerWidthAfter, endBucklingPanel);
      // Stretching here keeps a sliver too narrow for any later element from staying uncovered; E2
      // then finds no room and adds nothing.
      if ((endBucklingPanel - endStiffenerElement <= minimumElementWidth))
      {
        endStiffenerElement = endBucklingPanel;
      }
      if ((endStiffenerElement - endPreviousElement >= minimumElementWidth))
      {
        stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
        if ((stiffenerElement != null))
        {
          if ((theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.SGBulb))
          {
            Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50,
              out h_w, out t_w, out b_f, out t_f);
            stiffenerElement.bf_net50 = b_f;
            stiffenerElement.hw_net50 = h_w;
            stiffenerElement.tf_net50 = t_f;
            stiffenerElement.tw_net50 = t_w;
          }
          capacityModelArray.Add(stiffenerElement);
          endPreviousElement = endStiffenerElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Plate after the last stiffener on the non-hard end path. It uses the next span's breadth and
    /// transverse values and advances the cursor to endStiffenedPlateElement when an element is
    /// added.
    /// </summary>
    public static bool Make_stiffened_plate_elementE1(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth,
      ref double nextBreadth, ref double stiffenerWidthBefore, ref double stiffenerCurveDistance,
      ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement,
      IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementE1
      //
      if ((stiffenerCurveDistance - stiffenerWidthBefore - minimumElementWidth > endPreviousElement))
      {
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
          isTransverseStiffenerNext, trvSpacingNext, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit,
          false, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }

    /// <summary>
    /// Special corner on the non-hard end path, built like the D variant and leaving
    /// isSpecialSegmentOnBucklingPanel unchanged.
    /// </summary>
    public static bool Make_special_hard_corner_elementE(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref bool isSpecialSegmentActive, ref double hardCornerElementWidth,
      ref double endSpecialHardCornerElement, ref MultiStepElement hardCornerElement,
      ref ListStiffenersOnHardCorner stiffenersOnHardCorner, IRuleService Service = null)
    {
      //
      // call Make_special_hard_corner_elementE
      //
      if ((isSpecialSegmentActive == true))
      {
        hardCornerElementWidth = endSpecialHardCornerElement - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if ((hardCornerElementWidth >= minimumElementWidth))
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = endSpecialHardCornerElement;
          }
        }
      }
      return true;

    }

    /// <summary>
    /// Closes a piece whose end node is not hard with a plate up to the restriction end, which may
    /// lie before the intact end node. It needs more than minimumElementWidth beyond the cursor.
    /// The soft-node flag comes from the end node type, so the helper knows whether the plate meets
    /// an EdgeSoft node.
    /// </summary>
    public static bool Make_stiffened_plate_elementE2(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endRestriction, ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerNext, ref double trvSpacingNext, ref double minimumElementWidth,
      ref double nextBreadth, ref double endStiffenedPlateElement, ref MultiStepElement stiffenedPlateElement,
      ref bool isSoftNodeOnCS, IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementE2
      //
      endStiffenedPlateElement = endRestriction;
      if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
      {
        isSoftNodeOnCS = (fromToCorners.EndNodeType == CSRHNodeType.EdgeSoft);
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, nextBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance,
          isTransverseStiffenerNext, trvSpacingNext, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit,
          isSoftNodeOnCS, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }

      return true;

    }
    /// <summary>
    /// Element for a stiffener between the first and last of the range, from the cursor to the
    /// stiffener plus width after, with no clip to the piece end. The plate after it is built by
    /// the next stiffener's C steps.
    /// </summary>
    public static bool Make_stiffener_elementF(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MStiffener theStiffener, ref double minimumElementWidth,
      ref double stiffenerWidthAfter, ref double stiffenerCurveDistance,
      ref double endStiffenerElement, ref bool isStiffenerElementMirroredAboutCL, ref double b_f, ref double t_w,
      ref double h_w, ref MultiStepElement stiffenerElement, ref double t_f, IRuleService Service = null)
    {
      // No snapping as in E: whatever gap is left up to the next stiffener is covered by that
      // stiffener's C1 or C2 plate.
      endStiffenerElement = stiffenerCurveDistance 
        + stiffenerWidthAfter;
      if ((endStiffenerElement - endPreviousElement >= minimumElementWidth))
      {
        stiffenerElement = CapacityModelHelper.MakeStiffenerElement(theStiffener, endPreviousElement, endStiffenerElement, corrosionFraction,
                                                                     isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, ErrorList);
        if ((stiffenerElement != null))
        {
          if ((theStiffener.Properties.StiffenerGroup == MEnumStiffenerGroup.SGBulb))
          {
            Rules.EquivalentBulbDimensions_OK(stiffenerElement.hw_net50, stiffenerElement.tw_net50,
              out h_w, out t_w, out b_f, out t_f);
            stiffenerElement.bf_net50 = b_f;
            stiffenerElement.hw_net50 = h_w;
            stiffenerElement.tf_net50 = t_f;
            stiffenerElement.tw_net50 = t_w;
          }
          capacityModelArray.Add(stiffenerElement);
          endPreviousElement = endStiffenerElement;
        }
      }

      return true;

    }
    /// <summary>
    /// Runs after every stiffener of the panel, inside the range or not, which keeps iStiffener
    /// equal to the caller's loop index.
    /// </summary>
    public static bool Increase_stiffener_index(ref int iStiffener, IRuleService Service = null)
    {
      iStiffener = iStiffener + 1;
      return true;
    }
    /// <summary>
    /// Sets up a piece with no stiffeners inside its restriction. The whole piece is one span,
    /// transverse stiffeners are checked over it, and both corner extents start at 0, so only the
    /// steps that follow can set them. The piece still counts as next to a longitudinal stiffener
    /// when fromToCorners lists any; the web distance is then taken from a neighbouring stiffener.
    /// </summary>
    public static bool InitializeD(ref double startBucklingPanelIntact, ref double endBucklingPanelIntact,
      ref double startBucklingPanel, ref double endBucklingPanel, ref FromToCorners fromToCorners,
      ref MPanel thePanel, ref bool isAdjacentLongitudinalStiffener, ref double stiffenerWebDistance,
      ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent, ref double currentBreadth,
      ref double hardCornerExtentEnd, ref double hardCornerExtentStart, ref int indexNearestStiffener, IRuleService Service = null)
    {
      //
      // call InitializeD
      //
      hardCornerExtentStart = 0;
      hardCornerExtentEnd = 0;
      // Example: a piece from 1200 to 2000 gives a breadth of 800, used for the corner sizing in
      // Make_start_hard_corner_elementG and as the plate breadth when there is no special segment.
      currentBreadth = endBucklingPanel - startBucklingPanel;
      isTransverseStiffenerCurrent = CapacityModelHelper.HasTransverseStiffenerBetween(thePanel, startBucklingPanel, endBucklingPanel, ref trvSpacingCurrent);
      // Uses NStiffeners rather than NStiffenersRestriction, so a restriction without stiffeners
      // can still be marked as next to a longitudinal stiffener.
      isAdjacentLongitudinalStiffener = fromToCorners.NStiffeners > 0;
      indexNearestStiffener = -1;
      stiffenerWebDistance = 0;
      if ((isAdjacentLongitudinalStiffener == true))
      {
        // A piece that starts after the intact start takes the stiffener at IndexFirstStiffener +
        // NStiffeners - 1 (3 + 2 - 1 = 4). Otherwise, a piece that ends before the intact end
        // takes IndexFirstStiffener. A piece matching the intact piece at both ends keeps index -1
        // and web distance 0.
        if ((startBucklingPanel > startBucklingPanelIntact))
        {
          indexNearestStiffener = fromToCorners.IndexFirstStiffener + fromToCorners.NStiffeners - 1;
          stiffenerWebDistance = thePanel.Stiffeners[indexNearestStiffener].WebDist;
        }
        else if ((endBucklingPanel < endBucklingPanelIntact))
        {
          indexNearestStiffener = fromToCorners.IndexFirstStiffener;
          stiffenerWebDistance = thePanel.Stiffeners[indexNearestStiffener].WebDist;
        }
      }
      return true;

    }
    /// <summary>
    /// Start corner extent from the helper. It is called only for a hard start node on a piece
    /// whose special segment type is not MENUM00.
    /// </summary>
    public static bool Get_had_corner_extent_for_start_node(ref double corrosionFraction, ref FromToCorners fromToCorners,
      ref double hardCornerElementExtentFactor, ref double hardCornerExtentStart, IRuleService Service = null)
    {
      hardCornerExtentStart = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, true, hardCornerElementExtentFactor, corrosionFraction);
      return true;

    }

    /// <summary>
    /// End corner extent from the helper, under the same conditions as the start extent. A non-hard
    /// end node keeps the 0 from InitializeD, so G2 then runs its plate to the piece end.
    /// </summary>
    public static bool Get_hard_corner_extent_for_end_node(ref double corrosionFraction, ref FromToCorners fromToCorners, ref double hardCornerElementExtentFactor,
      ref double hardCornerExtentEnd, IRuleService Service = null)
    {
      hardCornerExtentEnd = CapacityModelHelper.GetHardCornerElementWidth(fromToCorners, false, hardCornerElementExtentFactor, corrosionFraction);
      return true;

    }

    /// <summary>
    /// For special segment type MENUM00, the start corner is sized to the full piece breadth. With
    /// the end extent still 0 from InitializeD, Make_start_hard_corner_elementG then takes the
    /// whole breadth as its width.
    /// </summary>
    public static bool Set_hard_node_extent(ref double currentBreadth, ref double hardCornerExtentStart, IRuleService Service = null)
    {
      hardCornerExtentStart = currentBreadth;
      return true;

    }

    /// <summary>
    /// When the two corner extents plus minimumElementWidth fill the piece, one corner takes the
    /// whole breadth; otherwise it takes the start extent. Example: extents 300 and 300, minimum
    /// 10. A breadth of 550 gives 610 ≥ 550, so width 550; a breadth of 1000 gives width 300. A
    /// start extent of 0 makes no element unless the piece is already filled that way.
    /// </summary>
    public static bool Make_start_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref FromToCorners fromToCorners,
      ref double endPreviousElement, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double
        minimumElementWidth, ref double currentBreadth,
      ref double hardCornerElementWidth, ref double hardCornerExtentEnd, ref double hardCornerExtentStart,
      ref MultiStepElement hardCornerElement, IRuleService Service = null)
    {
      //
      // Call: Make_start_hard_corner_elementG
      //

      if ((hardCornerExtentStart + hardCornerExtentEnd + minimumElementWidth >= currentBreadth))
      {
        hardCornerElementWidth = currentBreadth;
      }
      else
      {
        hardCornerElementWidth = hardCornerExtentStart;
      }
      if ((hardCornerElementWidth >= minimumElementWidth))
      {
        hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnStartHardCorner, ErrorList);
        if ((hardCornerElement != null))
        {
          capacityModelArray.Add(hardCornerElement);
          endPreviousElement = hardCornerElement.EndCurveDistance;
        }
      }
      return true;


    }
    /// <summary>
    /// First plate of a stiffener-free piece. With a special segment it ends at the segment start,
    /// and its breadth is measured from the piece start. Otherwise it ends at the restriction end
    /// minus the end corner extent and uses the full breadth. It must be wider than
    /// minimumElementWidth.
    /// </summary>
    public static bool Make_stiffened_plate_elementG1(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endBucklingPanelIntact, ref double startBucklingPanel, ref double endRestriction,
      ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener,
      ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent,
      ref double minimumElementWidth, ref double currentBreadth, ref bool isSpecialSegmentOnBucklingPanel,
      ref double startSpecialSegment, ref double endStiffenedPlateElement, 
      ref double hardCornerExtentEnd, ref double bucklingBreadth,
      ref bool isSoftNodeOnCS, ref MultiStepElement stiffenedPlateElement,IRuleService Service = null)
    {
      //
      // call Make_stiffened_plate_elementG1
      //

      if ((isSpecialSegmentOnBucklingPanel == true))
      {
        endStiffenedPlateElement = startSpecialSegment;
        bucklingBreadth = endStiffenedPlateElement - startBucklingPanel;
      }
      else
      {
        // Here endRestriction equals endBucklingPanel, because InitializeA copied the restriction
        // end into endBucklingPanel and Initialize_loopB does not run on this path.
        endStiffenedPlateElement = endRestriction - hardCornerExtentEnd;
        bucklingBreadth = currentBreadth;
      }
      if ((endStiffenedPlateElement > endPreviousElement + minimumElementWidth))
      {
        // The soft-node flag is set only when the plate touches a piece end within tolerance. A
        // start at startBucklingPanel picks up an EdgeSoft start node, an end at the intact end
        // picks up an EdgeSoft end node, and either is enough.
        isSoftNodeOnCS = false;
        if (Math.Abs(endPreviousElement - startBucklingPanel) < MConst.TOLERANCE)
        {
          isSoftNodeOnCS = (fromToCorners.StartNodeType == CSRHNodeType.EdgeSoft);
        }
        if (Math.Abs(endStiffenedPlateElement - endBucklingPanelIntact) < MConst.TOLERANCE)
        {
          isSoftNodeOnCS = isSoftNodeOnCS || (fromToCorners.EndNodeType == CSRHNodeType.EdgeSoft);
        }
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, bucklingBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent,
          trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }
      return true;

    }

    /// <summary>
    /// Special hard corner from the cursor to the special segment end, with an empty stiffener
    /// list. The cursor moves to the element's own end curve distance.
    /// </summary>
    public static bool Make_special_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endPreviousElement, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref bool isSpecialSegmentOnBucklingPanel, ref double endSpecialSegment,
      ref double hardCornerElementWidth, ref MultiStepElement hardCornerElement,
      ref ListStiffenersOnHardCorner stiffenersOnHardCorner, IRuleService Service = null)
    {
      //
      // call Make_special_hard_corner_elementG
      //
      if ((isSpecialSegmentOnBucklingPanel == true))
      {
        hardCornerElementWidth = endSpecialSegment - endPreviousElement;
        stiffenersOnHardCorner = new ListStiffenersOnHardCorner();
        if ((hardCornerElementWidth >= minimumElementWidth))
        {
          hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
          isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, stiffenersOnHardCorner, ErrorList);
          if ((hardCornerElement != null))
          {
            capacityModelArray.Add(hardCornerElement);
            endPreviousElement = hardCornerElement.EndCurveDistance;
          }
        }
      }
      return true;

    }

    /// <summary>
    /// Second plate of a stiffener-free piece, after the special corner. It runs to the piece end
    /// minus the end corner extent and must be at least minimumElementWidth wide. Its breadth is
    /// the rest of the restriction beyond the cursor when a special segment exists, and the full
    /// piece breadth otherwise. Without a special segment, G1 used the same end, so when G1 added
    /// its plate nothing is added here.
    /// </summary>
    public static bool Make_stiffened_plate_elementG2(
      ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray, ref double corrosionFraction,
      ref double endBucklingPanelIntact, ref double startBucklingPanel, 
      ref double endBucklingPanel, ref double endRestriction, 
      ref FromToCorners fromToCorners,
      ref double endPreviousElement, ref double angleHardCornerLimit, ref bool isVirtualMirroredElement,  ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel,
      ref bool isAdjacentLongitudinalStiffener,
      ref double stiffenerWebDistance, ref bool isTransverseStiffenerCurrent, ref double trvSpacingCurrent,
      ref double minimumElementWidth, ref double currentBreadth, ref bool isSpecialSegmentOnBucklingPanel,
      ref double endStiffenedPlateElement, 
      ref double hardCornerExtentEnd, ref double bucklingBreadth,
      ref bool isSoftNodeOnCS, ref MultiStepElement stiffenedPlateElement,IRuleService Service = null)
    {

      //
      // call Make_stiffened_plate_elementG2
      //
      if ((isSpecialSegmentOnBucklingPanel == true))
      {
        // Example: restriction end 3000 with the cursor at 2400 after the special corner gives a
        // breadth of 600 for this plate.
        bucklingBreadth = endRestriction - endPreviousElement;
      }
      else
      {
        bucklingBreadth = currentBreadth;
      }
      endStiffenedPlateElement = endBucklingPanel - hardCornerExtentEnd;
      if ((endStiffenedPlateElement - endPreviousElement >= minimumElementWidth))
      {
        isSoftNodeOnCS = false;
        if (Math.Abs(endPreviousElement - startBucklingPanel) < MConst.TOLERANCE)
        {
          isSoftNodeOnCS = (fromToCorners.StartNodeType == CSRHNodeType.EdgeSoft);
        }
        if (Math.Abs(endStiffenedPlateElement - endBucklingPanelIntact) < MConst.TOLERANCE)
        {
          isSoftNodeOnCS = isSoftNodeOnCS || (fromToCorners.EndNodeType == CSRHNodeType.EdgeSoft);
        }
        stiffenedPlateElement = CapacityModelHelper.MakeStiffenedPlateElement(thePanel, endPreviousElement,
          endStiffenedPlateElement, bucklingBreadth, corrosionFraction, isAdjacentLongitudinalStiffener, stiffenerWebDistance, isTransverseStiffenerCurrent,
          trvSpacingCurrent, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, angleHardCornerLimit, isSoftNodeOnCS, ErrorList);
        if ((stiffenedPlateElement != null))
        {
          capacityModelArray.Add(stiffenedPlateElement);
          endPreviousElement = endStiffenedPlateElement;
        }
      }
      return true;

    }
    /// <summary>
    /// Closes a stiffener-free piece with a hard corner covering the rest up to endBucklingPanel,
    /// carrying the end hard corner stiffeners. When the plates already reached the piece end, the
    /// width is below the minimum and nothing is added.
    /// </summary>
    public static bool Make_end_hard_corner_elementG(ref RuleErrorList ErrorList, ref ListMultiStepElement capacityModelArray,
      ref double corrosionFraction, ref double endBucklingPanel,
      ref FromToCorners fromToCorners, ref double endPreviousElement,
      ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, ref MPanel thePanel, ref double minimumElementWidth,
      ref double hardCornerElementWidth,
      ref MultiStepElement hardCornerElement, IRuleService Service = null)
    {
      //
      // call Make_end_hard_corner_elementG
      //
      hardCornerElementWidth = endBucklingPanel - endPreviousElement;
      if ((hardCornerElementWidth >= minimumElementWidth))
      {
        hardCornerElement = CapacityModelHelper.MakeHardCornerElement(thePanel, endPreviousElement, hardCornerElementWidth, corrosionFraction,
        isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS, fromToCorners.StiffenersOnEndHardCorner, ErrorList);
        if ((hardCornerElement != null))
        {
          capacityModelArray.Add(hardCornerElement);
          endPreviousElement = hardCornerElement.EndCurveDistance;
        }
      }

      return true;

    }
    /// <summary>
    /// A piece flagged as restriction damage becomes one damage element over its restriction and is
    /// also recorded in the damaged panel list. Asymmetric sections record it with factor 0. In the
    /// mirrored pass, the grounding variant for symmetric sections is used. In the main pass on a
    /// symmetric section the factor is 1, or 0 for a panel with one instance.
    /// </summary>
    public static bool Make_damage_element(ref MCrossSection crossSection , ref RuleErrorList ErrorList, ref double XPositionInmm,
      ref ListMultiStepElement capacityModelArray, ref ListHgDamage damagedPanelsList, ref double corrosionFraction,
      ref FromToCorners fromToCorners, 
      ref bool isVirtualMirroredElement,
      ref MPanel thePanel
      , ref int damageFactor, ref MultiStepElement damageElement, IRuleService Service = null)
    {

      damageElement = CapacityModelHelper.MakeDamageElement(thePanel, fromToCorners.StartRestriction, corrosionFraction,
        isVirtualMirroredElement ,fromToCorners.EndRestriction , ErrorList);
      // Added without going through the element-size checks the other element kinds use; Add_area
      // later reads its AreaTotalMu like any other element.
      capacityModelArray.Add(damageElement);
      if (crossSection.IsSymmetric == false)
      {
        damagedPanelsList.AddDamage(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction, 0);
      }
      else
      {
        if (isVirtualMirroredElement == true)
        {
          damagedPanelsList.AddDamageGroundingSymmetricCS(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction);
        }
        else
        {
          // isSymmetric
          damageFactor = 1;
          // Main direction damaged.
          if (thePanel.getNoOfInstances() == 1)
          {
            damageFactor = 0;
          }
          damagedPanelsList.AddDamage(thePanel, XPositionInmm, fromToCorners.StartRestriction, fromToCorners.EndRestriction, damageFactor);
        }
      }
      return true;

    }
    /// <summary>
    /// Moves the piece start to the end of the restriction just handled. More pieces follow while
    /// the loop was not stopped and that point lies before the panel's end node. The intact start
    /// moves only when the restriction ended at the intact end node within tolerance, so pieces cut
    /// inside one intact piece keep its start. Example: end node at 5000 and restriction end 3200
    /// give start 3200 and another piece.
    /// </summary>
    public static bool Prepare_the_next_panel(ref double startBucklingPanelIntact, 
      ref double startBucklingPanel,
      ref double endRestriction,
      ref FromToCorners fromToCorners, ref bool isMoreBucklingPanels,
      ref bool continueStiffNodeLoop, ref MPanel thePanel, IRuleService Service = null)
    {
      startBucklingPanel = fromToCorners.EndRestriction;
      isMoreBucklingPanels = (continueStiffNodeLoop && (startBucklingPanel < thePanel.CurveDistanceForNode(thePanel.EndNode)));
      if (Math.Abs(fromToCorners.CurveDistanceEndNode - endRestriction) < MConst.TOLERANCE)
      {
        startBucklingPanelIntact = fromToCorners.CurveDistanceEndNode;
      }

      return true;

    }

    /// <summary>
    /// Called for panels that have dummy segments. The message is logged only when the panel mixes
    /// dummy and regular segments; panels made wholly of dummy segments are skipped without a
    /// message. It is logged once per such panel in each pass.
    /// </summary>
    public static bool Add_error_message(ref RuleErrorList ErrorList, ref bool allSegmentsAreDummy, IRuleService Service = null)
    {
      if ((allSegmentsAreDummy == false))
      {
        ErrorList.AddError("One or more panels contains both dummy segments and regularsegments. This is not supported. Capacity models will not be generated for this panel.", "");
      }
      return true;
    }
    /// <summary>
    /// Decides whether the outer loop runs again. After the first pass on a symmetric section in a
    /// damage analysis, it turns on the mirrored pass; after any other pass it ends the loop, so
    /// there are at most two passes.
    /// </summary>
    public static bool Evaluate_loop(ref bool continueOuterLoop, ref bool isVirtualMirroredElement, ref bool isDamageAnalysisOnSymmetricCS, IRuleService Service = null)
    {
      if ((isDamageAnalysisOnSymmetricCS == true) && (isVirtualMirroredElement == false))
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
    /// Stamps each element with the section's X position and adds its AreaTotalMu to the total,
    /// which Declare_variables set to 0. Elements from both passes are counted.
    /// </summary>
    public static bool Add_area(ref double XPositionInmm, ref double areaCapacityModels, ref MultiStepElement element, IRuleService Service = null)
    {
      element.XPos = XPositionInmm;
      areaCapacityModels = areaCapacityModels + element.AreaTotalMu;
      return true;

    }

    /// <summary>
    /// Converts the elements into their rule interface objects, in list order, for the HDF5 writer
    /// below.
    /// </summary>
    public static bool Rule_interfaces(ref ListMultiStepElement capacityModelArray, ref List<MultiStepElementInterface> multiStepElementInterfaceList,
                                         IRuleService Service = null)
    {
      multiStepElementInterfaceList = RuleInterfaceBuilder<MultiStepElementInterface>.BuildList<MultiStepElement>(capacityModelArray);
      return true;
    }

    public static bool Write_to_console(IRuleService Service = null)
    {
      Console.WriteLine("Finished generating capacity models");
      return true;
    }

    /// <summary>
    /// Entry point: walks every panel of the cross-section once or twice, fills capacityModelArray,
    /// areaCapacityModels and damagedPanelsList, then writes them out. For each panel without dummy
    /// segments it loops over buckling pieces. Each piece becomes either one damage element or a
    /// chain of elements built left to right from endPreviousElement. With stiffeners in the
    /// restriction it uses start path A or B, C before inner stiffeners, D or E at the last
    /// stiffener and F for middle stiffeners; without them it uses path G.
    /// </summary>
    public static bool RunLinkCompiled(ref IncrementalMethodMainData incrementalMethodMainData, ref MCrossSection crossSection,
      ref RuleErrorList ErrorList, ref double XPositionInmm, ref ListMultiStepElement capacityModelArray,
      ref double areaCapacityModels, ref ListHgDamage damagedPanelsList, ref string fatHdf5Group, ref DamageArea worstDamage,
       ref double corrosionFraction, ref string AnalysisTypeString, ref string HDF5Path,
      IRuleService Service = null)
    {
      // Falls back to the inherited GlobalService when the caller passes none; the resulting
      // service is handed to every step.
      if (Service == null)
        Service = GlobalService;

      // These live across panels and passes; each is reset or overwritten by the step that first
      // needs it (Initialize_loop, Get_next_buckling_panel, InitializeA), not by the declarations
      // here.
      double startBucklingPanelIntact = 0;
      double endBucklingPanelIntact = 0;
      double startBucklingPanel = 0;
      double endBucklingPanel = 0;
      double startRestriction = 0;
      double endRestriction = 0;
      double endPreviousElement = 0;

      bool mirrorElementAboutCL = false;
      bool isVirtualMirroredElement = false;
      bool isDamageAnalysisOnSymmetricCS = false;
      bool isMoreBucklingPanels = false;
      MNode startNode = null;
      MNode endNode = null;
      FromToCorners fromToCorners = null;
      bool isRestrictionDamage = false;
      bool isStartOfRestrictionDamage = false;
      bool isEndOfRestrictionDamage = false;
      bool isPreviousRestrictionDamage = false;
      CSRHNodeType startNodeType = CSRHNodeType.NoNode;
      CSRHNodeType endNodeType = CSRHNodeType.NoNode;
      double angleHardCornerLimit = 0;
      double hardCornerElementExtentFactor = 0;

      bool allSegmentsAreDummy = false;
      bool dummySegmentsOnPanel = false;
      bool continueOuterLoop = false;
      bool continueStiffNodeLoop = false;

      Declare_variables(ref incrementalMethodMainData, ref crossSection, ref capacityModelArray, ref areaCapacityModels, ref damagedPanelsList, ref isMoreBucklingPanels, ref continueOuterLoop, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, Service);
      Set_limit_for_hard_corner_angle(ref angleHardCornerLimit, ref hardCornerElementExtentFactor, Service);

      // The first pass builds elements for the panels as they are. A second pass with
      // isVirtualMirroredElement set runs only when Evaluate_loop asks for it, and its elements
      // and damage records go into the same lists.
      while ((continueOuterLoop == true))
      {
        for (int panelIndex = 0, loopTo = crossSection.Panels.Count; panelIndex < loopTo; panelIndex++)
        {
          MPanel thePanel = null;
          thePanel = crossSection.Panels[panelIndex];
          Check_if_dummy_segments_on_panel(ref allSegmentsAreDummy, ref dummySegmentsOnPanel, ref thePanel, Service);
          // Panels with dummy segments produce no elements at all, and only the mixed case is
          // reported.
          if ((dummySegmentsOnPanel == false))
          {
            Initialize_loop(ref startBucklingPanelIntact, ref startBucklingPanel, ref isMoreBucklingPanels, ref continueStiffNodeLoop, Service);

            while ((isMoreBucklingPanels == true))
            {
              Get_next_buckling_panel(ref incrementalMethodMainData, ref ErrorList, ref worstDamage, ref startBucklingPanelIntact, ref endBucklingPanelIntact, ref startBucklingPanel,
                ref endRestriction, ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, ref isPreviousRestrictionDamage, ref startNode, ref endNode, ref fromToCorners,
                ref continueStiffNodeLoop, ref startNodeType, ref endNodeType, ref angleHardCornerLimit,
                ref isVirtualMirroredElement, ref thePanel, Service);

              // A stopped search skips element creation, but Prepare_the_next_panel below still
              // runs and ends the piece loop.
              if ((continueStiffNodeLoop == true))
              {
                // Restriction damage pieces skip Prepare and the element chain, and get one damage
                // element instead.
                if ((isRestrictionDamage == false))
                {
                  Prepare(ref corrosionFraction, ref fromToCorners, ref angleHardCornerLimit, ref hardCornerElementExtentFactor, ref thePanel, Service);

                  // Loop stiffeners
                  MStiffener theStiffener = null;
                  // Declared per piece, so every span value starts at 0 for each piece. Within a
                  // piece, the values set per stiffener carry over from one stiffener to the next,
                  // as Initialize_stiffenerC requires.
                  int iStiffener = 0;
                  int nStiffeners = 0;
                  int toStiffener = 0;
                  bool isAdjacentLongitudinalStiffener = false;
                  double stiffenerWebDistance = 0;
                  bool isTransverseStiffenerCurrent = false;
                  bool isTransverseStiffenerNext = false;
                  double trvSpacingCurrent = 0;
                  double trvSpacingNext = 0;
                  double startCurrentBreadth = 0;
                  double startNextBreadth = 0;
                  double endNextBreadth = 0;
                  double currentBreadth = 0;
                  double nextBreadth = 0;
                  double minimumElementWidth = 0;
                  double stiffenerWidthBefore = 0;
                  double stiffenerWidthAfter = 0;
                  double stiffenerCurveDistance = 0;
                  double startSpecialSegment = 0;
                  double endSpecialSegment = 0;
                  double hardCornerElementWidth = 0;
                  double endStiffenedPlateElement = 0;
                  double endStiffenerElement = 0;
                  double endSpecialHardCornerElement = 0;
                  bool isSpecialSegmentActive = false;
                  bool isSHalfToBeUsed = false;
                  double sHalf = 0;
                  bool isSpecialSegmentOnBucklingPanel = false;

                  InitializeA(ref startBucklingPanel, ref endBucklingPanel, ref fromToCorners, ref endPreviousElement, ref mirrorElementAboutCL,
                    ref iStiffener, ref nStiffeners, ref toStiffener, ref minimumElementWidth, ref isSpecialSegmentOnBucklingPanel, ref startSpecialSegment,
                    ref endSpecialSegment, Service);

                  // The count of stiffeners inside the restriction decides the layout. With any,
                  // elements are placed around each stiffener; with none, path G builds corners
                  // and plates over the whole piece.
                  if ((nStiffeners > 0))
                  {
                    int indexFrom = 0;
                    int indexTo = 0;
                    Initialize_loopB(ref startBucklingPanel, ref endBucklingPanel, ref startRestriction, ref endRestriction, ref fromToCorners, ref iStiffener, ref nStiffeners, ref indexFrom, ref indexTo, Service);
                    // Walks all stiffeners of the panel. Only those whose index lies in
                    // indexFrom..indexTo produce elements; the others just advance iStiffener.
                    for (int index = 0, loopTo1 = thePanel.Stiffeners.Count; index < loopTo1; index++)
                    {
                      theStiffener = thePanel.Stiffeners[index];
                      if ((iStiffener >= indexFrom && iStiffener <= indexTo))
                      {
                        bool isStiffenerElementMirroredAboutCL = false;
                        bool isLongStiffCurrent = false;
                        bool isLongStiffNext = false;

                        Initialize_stiffenerC(ref endBucklingPanel, ref startRestriction, ref endRestriction, ref fromToCorners, ref thePanel, ref theStiffener, ref iStiffener, ref nStiffeners, ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, ref isTransverseStiffenerNext, ref trvSpacingCurrent, ref trvSpacingNext, ref startCurrentBreadth, ref startNextBreadth, ref endNextBreadth, ref currentBreadth, ref nextBreadth, ref stiffenerWidthBefore, ref stiffenerWidthAfter, ref stiffenerCurveDistance, ref isSpecialSegmentOnBucklingPanel, ref isSpecialSegmentActive, ref startSpecialSegment, ref endSpecialSegment, ref isSHalfToBeUsed, ref indexFrom, ref isStiffenerElementMirroredAboutCL, ref isLongStiffCurrent, ref isLongStiffNext, Service);
                        
                        // Start hard corner element
                        if ((iStiffener == indexFrom))
                        {
                          // A hard start node gets a corner element before the first plate.
                          // Otherwise the first plate begins at the piece start and may carry the
                          // soft-node flag.
                          if ((startNodeType == CSRHNodeType.EdgeHard))
                          {
                            double hardCornerExtent = 0;
                            MultiStepElement hardCornerElement = null;
                            double updatedStartSpecialSegment = 0;
                            MultiStepElement stiffenedPlateElement = null;
                            ListStiffenersOnHardCorner stiffenersOnHardCorner = null;

                            Make_hard_corner_elementA(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref fromToCorners, ref endPreviousElement,
                              ref hardCornerElementExtentFactor, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref minimumElementWidth, ref currentBreadth, 
                              ref isSpecialSegmentActive, ref startSpecialSegment, ref hardCornerElementWidth,
                              ref isSHalfToBeUsed, ref sHalf, ref isLongStiffCurrent, ref hardCornerExtent,
                              ref hardCornerElement, Service);
                            
                            Make_stiffened_plate_elementA1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                              ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                              ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth,
                               ref stiffenerWidthBefore, ref stiffenerWidthAfter, ref stiffenerCurveDistance,
                              ref isSpecialSegmentActive, ref startSpecialSegment, ref endSpecialSegment,
                              ref endStiffenedPlateElement, ref endSpecialHardCornerElement, ref isSHalfToBeUsed,
                              ref updatedStartSpecialSegment, ref stiffenedPlateElement, Service);

                            Make_special_hard_corner_elementA(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                              ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentOnBucklingPanel, 
                              ref isSpecialSegmentActive, ref hardCornerElementWidth,
                              ref endSpecialHardCornerElement,
                              ref hardCornerElement, ref stiffenersOnHardCorner, Service);

                            Make_stiffened_plate_elementA2(ref ErrorList, ref capacityModelArray, ref corrosionFraction,
                              ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, 
                              ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth, ref stiffenerWidthBefore,
                               ref stiffenerCurveDistance, ref endStiffenedPlateElement, 
                              ref stiffenedPlateElement, Service);
                          }
                          else
                          {
                            double updatedStartSpecialSegment = 0;
                            MultiStepElement stiffenedPlateElement = null;
                            bool isSoftNodeOnCS = false;
                            MultiStepElement hardCornerElement = null;
                            ListStiffenersOnHardCorner stiffenersOnHardCorner = null;
                            Make_stiffened_plate_elementB1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref fromToCorners, ref endPreviousElement,
                              ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance, ref isTransverseStiffenerCurrent,
                              ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth,
                              ref stiffenerWidthBefore, ref stiffenerWidthAfter, ref stiffenerCurveDistance,
                              ref isSpecialSegmentActive, ref startSpecialSegment, ref endSpecialSegment,
                              ref endStiffenedPlateElement, ref endSpecialHardCornerElement, ref isSHalfToBeUsed, ref isSoftNodeOnCS, ref stiffenedPlateElement,
                              ref updatedStartSpecialSegment, Service);

                            Make_special_hard_corner_elementB(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                              ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentOnBucklingPanel, ref isSpecialSegmentActive, ref hardCornerElementWidth,
                              ref endSpecialHardCornerElement, ref stiffenersOnHardCorner,
                              ref hardCornerElement, Service);

                            Make_stiffened_plate_elementB2(ref ErrorList, ref capacityModelArray, ref corrosionFraction,
                              ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance, ref isTransverseStiffenerCurrent,
                              ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth, ref stiffenerWidthBefore,
                               ref stiffenerCurveDistance, ref endStiffenedPlateElement,
                              ref stiffenedPlateElement, Service);
                          }
                        }
                        else
                        {
                          double updatedStartSpecialSegment = 0;
                          MultiStepElement stiffenedPlateElement = null;
                          MultiStepElement hardCornerElement = null;
                          ListStiffenersOnHardCorner stiffenersOnHardCorner = null;

                          Make_stiffened_plate_elementC1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                            ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener, 
                            ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, 
                            ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth,
                            ref stiffenerWidthBefore, ref stiffenerWidthAfter, ref stiffenerCurveDistance,
                            ref isSpecialSegmentActive, ref startSpecialSegment, ref endSpecialSegment,
                            ref endStiffenedPlateElement, ref endSpecialHardCornerElement,
                            ref isSHalfToBeUsed, ref updatedStartSpecialSegment, ref stiffenedPlateElement,Service);

                          Make_special_hard_corner_elementC(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                            ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentOnBucklingPanel,
                            ref isSpecialSegmentActive, ref hardCornerElementWidth,
                            ref endSpecialHardCornerElement, 
                           ref hardCornerElement, ref stiffenersOnHardCorner,Service);

                          Make_stiffened_plate_elementC2(ref ErrorList, ref capacityModelArray, ref corrosionFraction,
                            ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                            ref isAdjacentLongitudinalStiffener,ref stiffenerWebDistance, ref isTransverseStiffenerCurrent,
                            ref trvSpacingCurrent, ref minimumElementWidth, ref currentBreadth,
                            ref stiffenerWidthBefore, ref stiffenerCurveDistance, ref endStiffenedPlateElement, 
                            ref stiffenedPlateElement,Service);
                        }

                        // End hard corner element
                        if ((iStiffener == indexTo))
                        {
                          // For the last stiffener of the range, a hard end node gets a stiffener
                          // element, plates, a special corner and an end hard corner; otherwise
                          // the piece ends with a plate up to the restriction end. With one
                          // stiffener in the range, the start steps above and these end steps both
                          // run for it in the same iteration.
                          if (endNodeType == CSRHNodeType.EdgeHard)
                          {
                            double hardCornerExtent = 0;
                            MultiStepElement stiffenerElement = null;
                            double h_w = 0;
                            double t_w = 0;
                            double b_f = 0;
                            double t_f = 0;
                            MultiStepElement stiffenedPlateElement = null;
                            MultiStepElement hardCornerElement = null;
                            ListStiffenersOnHardCorner stiffenersOnHardCorner = null;

                            Get_extent_for_end_hard_corner(ref corrosionFraction, ref endBucklingPanel, ref fromToCorners, ref hardCornerElementExtentFactor, ref currentBreadth,
                                ref stiffenerCurveDistance, ref hardCornerElementWidth, 
                                ref isSHalfToBeUsed, ref sHalf, ref isLongStiffNext, ref hardCornerExtent, Service);
                            Make_stiffener_elementD(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanel, ref endPreviousElement,
                              ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref theStiffener, ref minimumElementWidth, ref stiffenerWidthAfter, 
                              ref stiffenerCurveDistance, ref isSpecialSegmentActive, ref startSpecialSegment, ref endSpecialSegment,
                              ref endStiffenerElement, ref isSHalfToBeUsed, ref sHalf,ref isStiffenerElementMirroredAboutCL, ref t_w, ref h_w, ref stiffenerElement,
                              ref b_f,ref t_f, Service);
                            Make_stiffened_plate_elementD1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanel,
                              ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                              ref stiffenerWebDistance, ref isTransverseStiffenerNext, ref trvSpacingNext, ref minimumElementWidth, ref nextBreadth,
                               ref isSpecialSegmentActive, ref startSpecialSegment, ref endStiffenedPlateElement,
                              ref isSHalfToBeUsed, ref hardCornerExtent, ref stiffenedPlateElement, Service);
                            Make_special_hard_corner_elementD(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement, ref isVirtualMirroredElement,
                              ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentActive, ref hardCornerElementWidth,
                              ref endSpecialHardCornerElement, ref hardCornerElement,
                              ref stiffenersOnHardCorner, Service);
                            Make_stiffened_plate_elementD2(ref ErrorList, ref capacityModelArray, ref corrosionFraction,
                              ref endBucklingPanel, ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance, ref isTransverseStiffenerNext, ref trvSpacingNext,
                              ref minimumElementWidth, ref nextBreadth, ref endStiffenedPlateElement,
                              ref isSHalfToBeUsed, ref hardCornerExtent, ref stiffenedPlateElement, Service);
                            Make_hard_corner_elementD(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanel, ref fromToCorners, ref endPreviousElement, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel,
                              ref minimumElementWidth, ref hardCornerElementWidth,
                              ref hardCornerElement, Service);
                          }
                          else
                          {
                            MultiStepElement stiffenerElement = null;
                            double h_w = 0;
                            double t_w = 0;
                            double b_f = 0;
                            double t_f = 0;
                            MultiStepElement stiffenedPlateElement = null;
                            MultiStepElement hardCornerElement = null;
                            ListStiffenersOnHardCorner stiffenersOnHardCorner = null;
                            bool isSoftNodeOnCS = false;

                            Make_stiffener_elementE(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanel, ref endPreviousElement,
                              ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref theStiffener, ref minimumElementWidth, ref stiffenerWidthAfter,
                              ref stiffenerCurveDistance, 
                              ref endStiffenerElement, 
                            ref isStiffenerElementMirroredAboutCL,ref t_f, ref b_f, ref t_w, ref h_w, ref stiffenerElement, Service);
                            Make_stiffened_plate_elementE1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                              ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                              ref stiffenerWebDistance, ref isTransverseStiffenerNext, ref trvSpacingNext, ref minimumElementWidth, ref nextBreadth,
                              ref stiffenerWidthBefore, ref stiffenerCurveDistance, ref endStiffenedPlateElement,
                              ref stiffenedPlateElement, Service);


                            Make_special_hard_corner_elementE(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement, ref isVirtualMirroredElement, 
                              ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentActive,
                              ref hardCornerElementWidth, ref endSpecialHardCornerElement,
                              ref hardCornerElement, ref stiffenersOnHardCorner, Service);
                            Make_stiffened_plate_elementE2(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endRestriction, ref fromToCorners, ref endPreviousElement,
                              ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                              ref stiffenerWebDistance, ref isTransverseStiffenerNext, ref trvSpacingNext, ref minimumElementWidth, ref nextBreadth,
                               ref endStiffenedPlateElement,
                              ref stiffenedPlateElement, ref isSoftNodeOnCS, Service);
                          }
                        }
                        else
                        {
                          MultiStepElement stiffenerElement = null;
                          double h_w = 0;
                          double t_w = 0;
                          double b_f = 0;
                          double t_f = 0;
                          // Stiffeners strictly between the first and last get only their
                          // stiffener element; the plate before each comes from the C steps above.
                          Make_stiffener_elementF(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement,
                            ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref theStiffener, ref minimumElementWidth, ref stiffenerWidthAfter,
                            ref stiffenerCurveDistance, 
                            ref endStiffenerElement, 
                            ref isStiffenerElementMirroredAboutCL, ref b_f, ref t_w, ref h_w, ref stiffenerElement, ref t_f, Service);
                        }
                      }
                      Increase_stiffener_index(ref iStiffener, Service);
                    }
                  }
                  else
                  {
                    double hardCornerExtentStart = 0;
                    double hardCornerExtentEnd = 0;
                    int indexNearestStiffener = 0;
                    MultiStepElement hardCornerElement = null;
                    double bucklingBreadth = 0;
                    MultiStepElement stiffenedPlateElement = null;
                    bool isSoftNodeOnCS = false;
                    ListStiffenersOnHardCorner stiffenersOnHardCorner = null;

                    InitializeD(ref startBucklingPanelIntact, ref endBucklingPanelIntact, ref startBucklingPanel, ref endBucklingPanel, ref fromToCorners, ref thePanel, ref isAdjacentLongitudinalStiffener, ref stiffenerWebDistance,
                      ref isTransverseStiffenerCurrent, ref trvSpacingCurrent, ref currentBreadth, ref hardCornerExtentEnd, ref hardCornerExtentStart,
                       ref indexNearestStiffener, Service);

                    // For any type other than MENUM00, only hard nodes get corner extents, and
                    // non-hard ones keep 0. For MENUM00, the start corner is sized to the whole
                    // piece instead.
                    if ((fromToCorners.SpecialSegmentType != MEnumLevel1.MENUM00))
                    {
                      // Start hard corner element
                      if ((startNodeType == CSRHNodeType.EdgeHard))
                      {
                        Get_had_corner_extent_for_start_node(ref corrosionFraction, ref fromToCorners, ref hardCornerElementExtentFactor, ref hardCornerExtentStart, Service);
                      }
                      if ((endNodeType == CSRHNodeType.EdgeHard))
                      {
                        Get_hard_corner_extent_for_end_node(ref corrosionFraction, ref fromToCorners, ref hardCornerElementExtentFactor, ref hardCornerExtentEnd, Service);
                      }
                    }
                    else
                    {
                      Set_hard_node_extent(ref currentBreadth, ref hardCornerExtentStart, Service);
                    }


                    Make_start_hard_corner_elementG(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref fromToCorners, ref endPreviousElement, ref isVirtualMirroredElement,
                      ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref currentBreadth, ref hardCornerElementWidth, ref hardCornerExtentEnd, 
                      ref hardCornerExtentStart, ref hardCornerElement, Service);

                    Make_stiffened_plate_elementG1(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanelIntact,
                      ref startBucklingPanel, ref endRestriction, ref fromToCorners,
                      ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                      ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, ref trvSpacingCurrent, ref minimumElementWidth,
                      ref currentBreadth, ref isSpecialSegmentOnBucklingPanel, 
                      ref startSpecialSegment, ref endStiffenedPlateElement,  
                      ref hardCornerExtentEnd, ref bucklingBreadth,
                      ref isSoftNodeOnCS, ref stiffenedPlateElement, Service);


                    Make_special_hard_corner_elementG(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endPreviousElement, ref isVirtualMirroredElement,
                      ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref isSpecialSegmentOnBucklingPanel, ref endSpecialSegment, 
                      ref hardCornerElementWidth, ref hardCornerElement,
                      ref stiffenersOnHardCorner, Service);
                    Make_stiffened_plate_elementG2(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanelIntact,  ref startBucklingPanel,
                      ref endBucklingPanel, ref endRestriction, ref fromToCorners,
                      ref endPreviousElement, ref angleHardCornerLimit, ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref isAdjacentLongitudinalStiffener,
                      ref stiffenerWebDistance, ref isTransverseStiffenerCurrent, ref trvSpacingCurrent, ref minimumElementWidth,
                      ref currentBreadth, ref isSpecialSegmentOnBucklingPanel,
                      ref endStiffenedPlateElement,
                      ref hardCornerExtentEnd, ref bucklingBreadth,
                      ref isSoftNodeOnCS, ref stiffenedPlateElement, Service);
                    Make_end_hard_corner_elementG(ref ErrorList, ref capacityModelArray, ref corrosionFraction, ref endBucklingPanel,
                      ref fromToCorners, ref endPreviousElement,
                      ref isVirtualMirroredElement, ref isDamageAnalysisOnSymmetricCS, ref thePanel, ref minimumElementWidth, ref hardCornerElementWidth,
                      ref hardCornerElement, Service);

                  }
                }
                else
                {
                  // isRestrictionDamage == true

                  MultiStepElement damageElement = null;
                  int damageFactor = 0;
                  // The damage factor starts at 0 for each piece; Make_damage_element sets it only
                  // for the main pass on a symmetric section.
                  Make_damage_element(ref crossSection, ref ErrorList, ref XPositionInmm, ref capacityModelArray, ref damagedPanelsList,
                    ref corrosionFraction, ref fromToCorners,
                    ref isVirtualMirroredElement,
                    ref thePanel,
                    ref damageFactor, ref damageElement, Service);
                }
              }

              // Runs after every piece, including damage pieces and stopped searches, so the piece
              // start always advances or the loop ends.
              Prepare_the_next_panel(ref startBucklingPanelIntact,
                ref startBucklingPanel,
                ref endRestriction,
                ref fromToCorners, ref isMoreBucklingPanels,
                ref continueStiffNodeLoop, ref thePanel, Service);
            }
          }
          else
          {
            Add_error_message(ref ErrorList, ref allSegmentsAreDummy, Service);
          }
        }
        // Runs once per full panel walk, after every panel has been handled.
        Evaluate_loop(ref continueOuterLoop, ref isVirtualMirroredElement,
          ref isDamageAnalysisOnSymmetricCS, Service);
      }
      // Change X-position, add capacity model area and add rule Interface for ultimate results
      for (int strengthModelIndex = 0, loopTo2 = capacityModelArray.Count; strengthModelIndex < loopTo2; strengthModelIndex++)
      {
        MultiStepElement element = null;
        element = capacityModelArray[strengthModelIndex];
        // Runs only after both passes, so mirrored elements also get the X position and count
        // towards the area.
        Add_area(ref XPositionInmm, ref areaCapacityModels, ref element, Service);
      }


      // Rule interface and HDF5 write of capacity model list.
      List<MultiStepElementInterface> multiStepElementInterfaceList = null;
      Rule_interfaces(ref capacityModelArray, ref multiStepElementInterfaceList, Service);

      // Fresh context for the capacity model write. The damage table below uses its own context,
      // so the two writes do not share entries.
      DualRuleTaskExecutionContext capacityModelExecutionContext = new DualRuleTaskExecutionContext();

      // Handling of HDF5 output
      capacityModelExecutionContext["HDF5Path"] = HDF5Path;
      capacityModelExecutionContext["fatHdf5Group"] = fatHdf5Group;
      capacityModelExecutionContext["multiStepElementInterfaceList"] = multiStepElementInterfaceList;
      capacityModelExecutionContext["XPositionInmm"] = XPositionInmm;
      // Appends the capacity model rows to table capacityModels. The group, item array and replace
      // key are given as the names of the context entries set just above, so those keys and these
      // names must stay in step. Column 0 and XPositionInmm are given as the replace key.
      new WriteRuleObjectsToHDF5
      {
        HDF5Group = "fatHdf5Group",
        HDF5Table = "capacityModels",
        ItemArrayName = "multiStepElementInterfaceList",
        ItemType = "GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.MultiStepElementInterface",
        ReplaceKeyColumnIndex = 0,
        ReplaceKeyVariableName = "XPositionInmm",
        ReplaceRemoveRows = false,
        RowCount = -1,
        RowIndexFirst = -1,
        Mode = HDF5Mode.Append
      }.Execute(null, capacityModelExecutionContext);

      DualRuleTaskExecutionContext damageModelExecutionContext;

      // The damage table is written only when some panel was damaged, so runs without damage add
      // no damagedPanelsList rows.
      if (damagedPanelsList.Count > 0)
      {
        damageModelExecutionContext = new DualRuleTaskExecutionContext();

        // Handling of HDF5 output
        damageModelExecutionContext["HDF5Path"] = HDF5Path;
        damageModelExecutionContext["fatHdf5Group"] = fatHdf5Group;
        damageModelExecutionContext["damagedPanelsList"] = damagedPanelsList;
        damageModelExecutionContext["XPositionInmm"] = XPositionInmm;
        // Same settings as the capacity model write, but the table and item array name the damaged
        // panel list, and rows use the damage interface type.
        new WriteRuleObjectsToHDF5
        {
          HDF5Group = "fatHdf5Group",
          HDF5Table = "damagedPanelsList",
          ItemArrayName = "damagedPanelsList",
          ItemType = "GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgDamageInterface",
          ReplaceKeyColumnIndex = 0,
          ReplaceKeyVariableName = "XPositionInmm",
          ReplaceRemoveRows = false,
          RowCount = -1,
          RowIndexFirst = -1,
          Mode = HDF5Mode.Append
        }.Execute(null, damageModelExecutionContext);


      }

      Write_to_console(Service);
      return true;
    }
  }
}
