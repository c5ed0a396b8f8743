/*
 * Turns container and hatch cover forces into point loads, which the collectors append to a shared
 * List<PointLoad> through AddOrMergePointLoad. Horizontal forces are split over the hatch cover
 * pieces by width and shared equally among stoppers. Vertical forces go to support points at the
 * arrangement's aft and fwd X, with Y snapped to a sorted grid of the kind BuildInHoldSupportYGrid
 * builds from in-hold container stacks. Stacks listed as outside the hatch cover's transverse
 * extent also load three pillar points at deck corners or stanchions.
 * CreateContainerOnDeckLoadCards handles arrangements without hatch covers: it calculates
 * container loads, collects them, and converts the whole list to cards once.
 */
using CsisHullBasis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model.Tables;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Plugin;
using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Commons.PluginService;
using MessageHandler = GALDALOR.Nauticus.ShipDataPlugin.MessageHandler;
using GALDALOR.Commons.PluginInterfaces;
using GALDALOR.Nauticus.Commons.PresentationCore.MeasurementFormats;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.HullModel.ASRMetadata;
using GALDALOR.Nauticus.FrameTablePlugin;
using GALDALOR.Nauticus.ShipDataPlugin;
using GALDALOR.Nauticus.Hull.CsisModel.Common;
using GALDALOR.Nauticus.ShipDataPlugin.Dialogs;
using DocumentFormat.OpenXml.Drawing.Charts;
using System.Linq.Expressions;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Each hatch cover piece gets a width-proportional share of fxHca/fyHca, plus the Fx/Fy of
        /// the containers inside its Y range, plus half the Fx/Fy of outside stacks if it is an
        /// edge piece. The total is then shared equally among that piece's stoppers.
        /// </summary>
        private static void CollectHatchCoverHorizontalPointLoads(
            List<PointLoad> pointLoads,
            CsisModel.CompAndLoadsDS.CHatchCoverArr hatchCoverArr,
            CsisModel.CompAndLoadsDS.CContainerArr containerArr,
            double fxHca,
            double fyHca)
        {
            // A null argument adds nothing and raises nothing.
            if (pointLoads == null || hatchCoverArr == null || containerArr == null)
            {
                return;
            }

            // Stacks that overlap hatch covers longitudinally but not transversally.
            var stacksOutsideTransverseExtent_Fwd = new List<int>();
            var stacksOutsideTransverseExtent_Aft = new List<int>();
            // Fills both lists with stack numbers. Half of each listed stack's horizontal force
            // goes to an edge piece below.
            GetStacksOutsideTransverseExtentOfHatchCover(hatchCoverArr, containerArr,
                                                         stacksOutsideTransverseExtent_Fwd,
                                                         stacksOutsideTransverseExtent_Aft);

            // Loads must be applied on loadpoint = deck level.
            var loadPointZ = GetHatchCoverArrangementBottomZ(hatchCoverArr);

            // Divisor for each piece's share of the arrangement-level forces fxHca and fyHca.
            var hatchCoverArrangementTotalWidth = FEMCommands_HatchCovers.GetHatchCoverArrangementTotalWidth(hatchCoverArr);
            var hatchCoversYpos = new List<double>();
            // Consecutive entries bound one piece, so piece i spans hatchCoversYpos[i] to
            // hatchCoversYpos[i + 1]. With fewer than two entries the loop body never runs and no
            // horizontal load is added at all.
            FEMCommands_HatchCovers.GetHatchCoverArrangementHatchCoversYpos(hatchCoverArr, hatchCoversYpos, false);

            for (int i = 0; i < hatchCoversYpos.Count - 1; i++)
            {
                double _fx = 0;
                double _fy = 0;

                // Math.Abs keeps the width positive whichever way the Y positions are ordered.
                var hatchCoverPieceWidth = Math.Abs(hatchCoversYpos[i + 1] - hatchCoversYpos[i]);

                // Example: total width 20 and piece width 5 give the piece 5/20 = 25% of fxHca and
                // fyHca. With a total width at or below tolerance, only container forces are
                // collected.
                if (hatchCoverArrangementTotalWidth > PressureTolerance) // avoid division by zero
                {
                    _fx += fxHca * hatchCoverPieceWidth / hatchCoverArrangementTotalWidth;
                    _fy += fyHca * hatchCoverPieceWidth / hatchCoverArrangementTotalWidth;
                }

                var containers = new List<CsisModel.CompAndLoadsDS.CContainer>();
                // Containers whose Y falls in this piece's range add their full Fx and Fy to it.
                FEMCommands_Containers.GetContainersInsideYRange(containerArr, hatchCoversYpos[i], hatchCoversYpos[i + 1], containers);
                _fx += FEMCommands_Containers.GetContainersFx(containers);
                _fy += FEMCommands_Containers.GetContainersFy(containers);

                // The first piece gets half the forces of the first list's stacks. With a single
                // piece (two Y values), i is both 0 and Count - 2, so that piece receives halves
                // from both lists.
                if (i == 0 && stacksOutsideTransverseExtent_Fwd.Count > 0) // fwd hatch cover
                {
                    foreach (var stackOutsideExtent in stacksOutsideTransverseExtent_Fwd)
                    {
                        var containersInStack = new List<CsisModel.CompAndLoadsDS.CContainer>();
                        FEMCommands_Containers.GetContainersInStack(containerArr, stackOutsideExtent, containersInStack);

                        // Only half is added here; CollectHatchCoverPillarPointLoads puts forces
                        // of the same listed stacks on pillar points.
                        _fx += FEMCommands_Containers.GetContainersFx(containersInStack) / 2.0f;
                        _fy += FEMCommands_Containers.GetContainersFy(containersInStack) / 2.0f;
                    }
                }
                // Count - 2 is the index of the last piece, because pieces number one less than Y
                // positions.
                if (i == hatchCoversYpos.Count - 2 && stacksOutsideTransverseExtent_Aft.Count > 0) // aft hatch cover
                {
                    foreach (var stackOutsideExtent in stacksOutsideTransverseExtent_Aft)
                    {
                        var containersInStack = new List<CsisModel.CompAndLoadsDS.CContainer>();
                        FEMCommands_Containers.GetContainersInStack(containerArr, stackOutsideExtent, containersInStack);

                        _fx += FEMCommands_Containers.GetContainersFx(containersInStack) / 2.0f;
                        _fy += FEMCommands_Containers.GetContainersFy(containersInStack) / 2.0f;
                    }
                }

                // A net fx at or below tolerance produces no stopper loads for this piece.
                if (Math.Abs(_fx) > PressureTolerance)
                {
                    // fx
                    var stoppers = new List<CsisModel.CompAndLoadsDS.CStopper>();
                    // Stopper kinds 0 and 2 both take fx; kind 2 is also collected for fy below,
                    // so those stoppers carry both components.
                    FEMCommands_HatchCovers.GetHatchCoverArrangementStoppers(hatchCoverArr, 0, hatchCoversYpos[i], hatchCoversYpos[i + 1], stoppers);
                    FEMCommands_HatchCovers.GetHatchCoverArrangementStoppers(hatchCoverArr, 2, hatchCoversYpos[i], hatchCoversYpos[i + 1], stoppers);
                    // With no matching stopper in the piece's Y range, the piece's fx is not
                    // applied anywhere.
                    if (stoppers.Count > 0)
                    {
                        // Equal share per stopper, e.g. fx = 90 over 3 stoppers gives 30 each; the
                        // 1.0 forces floating-point division.
                        var fxStopper = _fx / (stoppers.Count * 1.0);
                        foreach (var stopper in stoppers)
                        {
                            // Each stopper gets a pure x-direction load at its own X and Y, placed
                            // at the arrangement's bottom Z.
                            AddOrMergePointLoad(
                                pointLoads,
                                FEMCommands_HatchCovers.GetStopperXPos(stopper),
                                FEMCommands_HatchCovers.GetStopperYPos(stopper),
                                loadPointZ,
                                fxStopper,
                                0,
                                0,
                                0.5);
                        }
                    }
                }

                if (Math.Abs(_fy) > PressureTolerance)
                {
                    // fy
                    var stoppers = new List<CsisModel.CompAndLoadsDS.CStopper>();
                    // Kinds 1 and 2 take fy, mirroring the fx case.
                    FEMCommands_HatchCovers.GetHatchCoverArrangementStoppers(hatchCoverArr, 1, hatchCoversYpos[i], hatchCoversYpos[i + 1], stoppers);
                    FEMCommands_HatchCovers.GetHatchCoverArrangementStoppers(hatchCoverArr, 2, hatchCoversYpos[i], hatchCoversYpos[i + 1], stoppers);
                    if (stoppers.Count > 0)
                    {
                        // Equal share per stopper, as for fx.
                        var fyStopper = _fy / (stoppers.Count * 1.0);
                        foreach (var stopper in stoppers)
                        {
                            AddOrMergePointLoad(
                                pointLoads,
                                FEMCommands_HatchCovers.GetStopperXPos(stopper),
                                FEMCommands_HatchCovers.GetStopperYPos(stopper),
                                loadPointZ,
                                0,
                                fyStopper,
                                0,
                                0.5);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sums a per-point share of fzHatchCoverArr and each stack's aft and fwd container forces
        /// into vertical loads at the arrangement's aft and fwd X. Stacks on the hatch cover get
        /// four points, one per X and Y edge combination. Stacks in either outside list get two
        /// points, both on one Y edge. The transverse force component Fzt is subtracted at the
        /// min-Y edge and added at the max-Y edge.
        /// </summary>
        private static void CollectHatchCoverVerticalPointLoads(
            List<PointLoad> pointLoads,
            CsisModel.CompAndLoadsDS.CHatchCoverArr hatchCoverArr,
            CsisModel.CompAndLoadsDS.CContainerArr containerArr,
            double fzHatchCoverArr,
            List<double> supportYGrid )
        {
            if (pointLoads == null || hatchCoverArr == null || containerArr == null)
            {
                return;
            }

            // Every vertical load is placed at this single Z.
            var loadPointZ = GetHatchCoverArrangementBottomZ(hatchCoverArr);

            // Only guards against a zero width; width is not otherwise used here.
            if (FEMCommands_HatchCovers.GetHatchCoverArrangementTotalWidth(hatchCoverArr) < PressureTolerance) // avoid division by zero
            {
                return;
            }

            // Only these two X stations receive vertical loads; the stack's own X is not used.
            double hatchCoverArrangementAftX = FEMCommands_HatchCovers.GetHatchCoverArrangementXAft(hatchCoverArr);
            double hatchCoverArrangementFwdX = FEMCommands_HatchCovers.GetHatchCoverArrangementXFwd(hatchCoverArr);

            var stacksOutsideTransverseExtent_Fwd = new List<int>();
            var stacksOutsideTransverseExtent_Aft = new List<int>();
            GetStacksOutsideTransverseExtentOfHatchCover(hatchCoverArr, containerArr,
                                                         stacksOutsideTransverseExtent_Fwd,
                                                         stacksOutsideTransverseExtent_Aft);

            var stackNoMin = FEMCommands_Containers.GetContainerArrangementMinStackNo(containerArr);
            var stackNoMax = FEMCommands_Containers.GetContainerArrangementMaxStackNo(containerArr);

            // Example: stacks 1..6 with one stack in each outside list give 6 - 1 - 1 = 4. Stack
            // numbers without containers still count, because only the min and max stack numbers
            // are used.
            var numberOfSuppliedStacks = stackNoMax - stackNoMin + 1
                                         - stacksOutsideTransverseExtent_Fwd.Count
                                         - stacksOutsideTransverseExtent_Aft.Count;

            // A zero or negative count, e.g. when all stacks are listed outside, adds no vertical
            // loads.
            if (numberOfSuppliedStacks <= 0) // avoid division by zero
            {
                return;
            }

            // Example: fzHatchCoverArr = 800 and 4 counted stacks give 800 / 16 = 50 per point.
            // Outside stacks also receive this value on each of their two points, so the applied
            // sum of supportFz can differ from fzHatchCoverArr.
            var supportFz = fzHatchCoverArr / (4.0 * numberOfSuppliedStacks);

            for (int stackno = stackNoMin; stackno <= stackNoMax; stackno++)
            {
                var containersInStack = new List<CsisModel.CompAndLoadsDS.CContainer>();

                FEMCommands_Containers.GetContainersInStack(containerArr, stackno, containersInStack);

                // An empty stack number yields no points, although it was counted in
                // numberOfSuppliedStacks.
                if (containersInStack.Count == 0)
                {
                    continue;
                }

                // The first container's Y extent stands for the whole stack.
                var container = containersInStack[0];

                // MinY and MaxY are snapped to the nearest grid line; with an empty or null grid
                // they pass through unchanged.
                var snappedSupportYFwd = SnapToNearestY( FEMCommands_Containers.GetContainerMinY( container ), supportYGrid );
                var snappedSupportYAft = SnapToNearestY( FEMCommands_Containers.GetContainerMaxY( container ), supportYGrid );

                // Aft force groups go only to the aft X point and fwd groups only to the fwd X
                // point.
                var containersFzAft = FEMCommands_Containers.GetContainersFzAft(containersInStack);
                var containersFzlAft = FEMCommands_Containers.GetContainersFzlAft(containersInStack);
                var containersFztAft = FEMCommands_Containers.GetContainersFztAft(containersInStack);

                var containersFzFwd = FEMCommands_Containers.GetContainersFzFwd(containersInStack);
                var containersFzlFwd = FEMCommands_Containers.GetContainersFzlFwd(containersInStack);
                var containersFztFwd = FEMCommands_Containers.GetContainersFztFwd(containersInStack);

                // Stacks in the first list load only their max-Y edge, with Fzt added. Fz and Fzl
                // are halved, while Fzt goes on in full.
                if (stacksOutsideTransverseExtent_Fwd.Contains(stackno))
                {
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementAftX,
                        snappedSupportYAft,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzAft / 2.0 + containersFzlAft / 2.0 + containersFztAft,
                        0.5);
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementFwdX,
                        snappedSupportYAft,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzFwd / 2.0 + containersFzlFwd / 2.0 + containersFztFwd,
                        0.5);
                }
                else if (stacksOutsideTransverseExtent_Aft.Contains(stackno))
                {
                    // Stacks in the second list load only their min-Y edge, with Fzt subtracted.
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementAftX,
                        snappedSupportYFwd,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzAft / 2.0 + containersFzlAft / 2.0 - containersFztAft,
                        0.5);
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementFwdX,
                        snappedSupportYFwd,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzFwd / 2.0 + containersFzlFwd / 2.0 - containersFztFwd,
                        0.5);
                }
                else // stack on top of hatch cover
                {
                    // Example for the aft pair: supportFz 50, FzAft 100, FzlAft 20, FztAft 10 give
                    // 50 + 50 + 10 - 10 = 100 at min Y and 50 + 50 + 10 + 10 = 120 at max Y.
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementAftX,
                        snappedSupportYFwd,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzAft / 2.0 + containersFzlAft / 2.0 - containersFztAft,
                        0.5);
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementAftX,
                        snappedSupportYAft,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzAft / 2.0 + containersFzlAft / 2.0 + containersFztAft,
                        0.5);
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementFwdX,
                        snappedSupportYFwd,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzFwd / 2.0 + containersFzlFwd / 2.0 - containersFztFwd,
                        0.5);
                    AddOrMergePointLoad(
                        pointLoads,
                        hatchCoverArrangementFwdX,
                        snappedSupportYAft,
                        loadPointZ,
                        0,
                        0,
                        supportFz + containersFzFwd / 2.0 + containersFzlFwd / 2.0 + containersFztFwd,
                        0.5);
                }
            }
        }

        /// <summary>
        /// Builds a sorted list of distinct stack-edge Y values from container compartment loads
        /// whose bays overlap the hatch cover arrangement longitudinally. Values within
        /// PressureTolerance of an earlier one are dropped.
        /// </summary>
        private static List<double> BuildInHoldSupportYGrid(
            CsisModel.CompAndLoadsDS ds,
            CsisModel.CompAndLoadsDS.CLoadCondition loadCondition,
            CsisModel.CompAndLoadsDS.CHatchCoverArr hatchCoverArr)
        {
            var supportYGrid = new List<double>();

            // Null inputs give an empty grid, which makes SnapToNearestY return its input
            // unchanged.
            if (ds == null || loadCondition == null || hatchCoverArr == null)
            {
                return supportYGrid;
            }

            var hatchCoverArrangementAftX = FEMCommands_HatchCovers.GetHatchCoverArrangementXAft(hatchCoverArr);
            var hatchCoverArrangementFwdX = FEMCommands_HatchCovers.GetHatchCoverArrangementXFwd(hatchCoverArr);

            var compLoadRows = loadCondition.GetCCompLoadRows();
            if (compLoadRows == null)
            {
                return supportYGrid;
            }

            // Only compartment loads of this type number are taken.
            const int containerCompartmentLoadType = 10;

            List<double> uniqueYGrid = new List<double>();
            foreach (var compLoad in compLoadRows)
            {
                // Reading fields of a deleted DataRow throws DeletedRowInaccessibleException, so
                // such rows are skipped before any access.
                if (compLoad == null || compLoad.RowState == DataRowState.Deleted || compLoad.RowState == DataRowState.Detached)
                {
                    continue;
                }

                if (FEMCommands_LoadConditions.GetCSISCompartmentLoadType(compLoad) != containerCompartmentLoadType)
                {
                    continue;
                }

                var containerBay = GetContainerBayForCompLoad(ds, compLoad);
                if (containerBay == null)
                {
                    continue;
                }

                var containerBayAftX = FEMCommands_Compartments.GetCSISContainerBayXAft(containerBay);
                var containerBayFwdX = FEMCommands_Compartments.GetCSISContainerBayXFwd(containerBay);

                // only bays overlapping the hatch cover arrangement longitudinally
                if (Math.Min(containerBayFwdX, hatchCoverArrangementFwdX) - Math.Max(containerBayAftX, hatchCoverArrangementAftX) <= PressureTolerance)
                {
                    continue;
                }

                var containerArr = GetContainerArrForCompLoad(ds, compLoad);
                if (containerArr == null)
                {
                    continue;
                }

                var stackNoMin = FEMCommands_Containers.GetContainerArrangementMinStackNo(containerArr);
                var stackNoMax = FEMCommands_Containers.GetContainerArrangementMaxStackNo(containerArr);

                // Every stack number in the arrangement's range is tried; empty stacks add
                // nothing.
                for (int stackno = stackNoMin; stackno <= stackNoMax; stackno++)
                {
                    var containersInStack = new List<CsisModel.CompAndLoadsDS.CContainer>();
                    FEMCommands_Containers.GetContainersInStack(containerArr, stackno, containersInStack);

                    if (containersInStack.Count == 0)
                    {
                        continue;
                    }

                    var container = containersInStack[0];
                    // Both transverse edges of the stack's first container become grid candidates.
                    AddUniqueY(uniqueYGrid, FEMCommands_Containers.GetContainerMinY(container), PressureTolerance);
                    AddUniqueY(uniqueYGrid, FEMCommands_Containers.GetContainerMaxY(container), PressureTolerance);
                }
            }

            // Ascending order means SnapToNearestY breaks equal-distance ties toward the lower Y.
            uniqueYGrid.Sort();
            supportYGrid.AddRange(uniqueYGrid);
            return supportYGrid;
        }

        /// <summary>
        /// Linear scan: y is dropped if any existing value lies within tolerance. The result
        /// depends on insertion order, e.g. with tolerance 0.01, adding 0.0, 0.008, 0.016 keeps 0.0
        /// and 0.016.
        /// </summary>
        private static void AddUniqueY(List<double> ys, double y, double tolerance)
        {
            foreach (var existing in ys)
            {
                if (Math.Abs(existing - y) <= tolerance)
                {
                    return;
                }
            }

            ys.Add(y);
        }

        /// <summary>
        /// Returns the grid value closest to y, or y itself when there is no grid.
        /// </summary>
        private static double SnapToNearestY(double y, List<double> supportYGrid)
        {
            if (supportYGrid == null || supportYGrid.Count == 0)
            {
                return y;
            }

            // Enumerable.MinBy returns the first element with the smallest key. Example: grid [-5,
            // 0, 5] and y = 2.5 tie between 0 and 5, giving 0.
            return supportYGrid.MinBy(_y => Math.Abs(y - _y));
        }

        /// <summary>
        /// For each side that has outside stacks, gathers their forces into three vectors, applied
        /// at the arrangement's aft X, mid X and fwd X. Y comes from the deck half width, or from
        /// stanchion positions, negative for the first list and positive for the second.
        /// </summary>
        private static void CollectHatchCoverPillarPointLoads(
            List<PointLoad> pointLoads,
            CsisModel.CompAndLoadsDS.CHatchCoverArr hatchCoverArr,
            CsisModel.CompAndLoadsDS.CContainerArr containerArr,
            DeckCornerProvider deckCornerProvider)
        {
            if (pointLoads == null || hatchCoverArr == null || containerArr == null || deckCornerProvider == null)
            {
                return;
            }

            var stacksOutsideTransverseExtent_Fwd = new List<int>();
            var stacksOutsideTransverseExtent_Aft = new List<int>();
            GetStacksOutsideTransverseExtentOfHatchCover(hatchCoverArr, containerArr,
                                                         stacksOutsideTransverseExtent_Fwd,
                                                         stacksOutsideTransverseExtent_Aft);

            // Without any outside stacks there are no pillar loads.
            if (stacksOutsideTransverseExtent_Fwd.Count <= 0
                && stacksOutsideTransverseExtent_Aft.Count <= 0)
            {
                return;
            }

            // Side 0 uses the first (Fwd) list and side 1 the second (Aft) list; the side also
            // fixes the sign of Y and of Fzt below.
            for (int i = 0; i <= 1; i++)
            {
                var stacksOutsideExtent = (i == 0) ? stacksOutsideTransverseExtent_Fwd : stacksOutsideTransverseExtent_Aft;
                if (stacksOutsideExtent.Count == 0)
                {
                    continue;
                }

                // f[j] is applied at xPositions[j], so f[0] goes to the aft X and f[2] to the fwd
                // X.
                var f = new Vector[]
                {
                    new Vector(), // fwd edge
                    new Vector(), // midship
                    new Vector()  // aft edge
                };

                foreach (var stackOutsideExtent in stacksOutsideExtent)
                {
                    var containersInStack = new List<CsisModel.CompAndLoadsDS.CContainer>();
                    FEMCommands_Containers.GetContainersInStack(containerArr, stackOutsideExtent, containersInStack);

                    if (containersInStack.Count == 0)
                    {
                        continue;
                    }

                    // Only the first container's length type decides which branch handles the
                    // whole stack.
                    if (FEMCommands_Containers.GetContainerLengthType(containersInStack[0]) == MELVENIXContainerLengthEnum.TEU40)
                    {
                        // Example: FxAft = 40 and FxFwd = 40 give fx1 = fx2 = 20. The stations
                        // receive 10, 20 and 10, so the ends get a quarter and mid gets the
                        // average.
                        var fx1 = FEMCommands_Containers.GetContainersFxAft(containersInStack) / 2.0;
                        var fx2 = FEMCommands_Containers.GetContainersFxFwd(containersInStack) / 2.0;

                        f[0].x += fx1 / 2.0;
                        f[1].x += (fx1 + fx2) / 2.0;
                        f[2].x += fx2 / 2.0;

                        var fy1 = FEMCommands_Containers.GetContainersFyAft(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fy2 = FEMCommands_Containers.GetContainersFyFwd(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fy1_20 = FEMCommands_Containers.GetContainersFyAft(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        var fy2_20 = FEMCommands_Containers.GetContainersFyFwd(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        // TEU20 shares go to the end stations only, at the full halved value; mid
                        // takes only TEU40 shares.
                        f[0].y += fy1 / 2.0 + fy1_20;
                        f[1].y += (fy1 + fy2) / 2.0;
                        f[2].y += fy2 / 2.0 + fy2_20;

                        var fz1 = FEMCommands_Containers.GetContainersFzAft(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fz2 = FEMCommands_Containers.GetContainersFzFwd(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fz1_20 = FEMCommands_Containers.GetContainersFzAft(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        var fz2_20 = FEMCommands_Containers.GetContainersFzFwd(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        var fz1l = FEMCommands_Containers.GetContainersFzlAft(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fz2l = FEMCommands_Containers.GetContainersFzlFwd(containersInStack, MELVENIXContainerLengthEnum.TEU40) / 2.0;
                        var fz1l_20 = FEMCommands_Containers.GetContainersFzlAft(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        var fz2l_20 = FEMCommands_Containers.GetContainersFzlFwd(containersInStack, MELVENIXContainerLengthEnum.TEU20) / 2.0;
                        // Fzt is split evenly over the stacks on this side; the aft getter feeds
                        // fztFwd and the fwd getter feeds fztAft as written.
                        var fztFwd = FEMCommands_Containers.GetContainersFztAft(containersInStack, MELVENIXContainerLengthEnum.TEU40) / (1.0 * stacksOutsideExtent.Count);
                        var fztAft = FEMCommands_Containers.GetContainersFztFwd(containersInStack, MELVENIXContainerLengthEnum.TEU40) / (1.0 * stacksOutsideExtent.Count);
                        var fztFwd_20 = FEMCommands_Containers.GetContainersFztAft(containersInStack, MELVENIXContainerLengthEnum.TEU20) / (1.0 * stacksOutsideExtent.Count);
                        var fztAft_20 = FEMCommands_Containers.GetContainersFztFwd(containersInStack, MELVENIXContainerLengthEnum.TEU20) / (1.0 * stacksOutsideExtent.Count);
                        f[0].z += fz1 / 2.0 + fz1_20 + fz1l + fz1l_20;
                        f[1].z += (fz1 + fz2) / 2.0;
                        f[2].z += fz2 / 2.0 + fz2_20 + fz2l + fz2l_20;

                        // Fzt lowers the vertical load on side 0 and raises it on side 1, matching
                        // the negative and positive Y of the two sides.
                        if (i == 0)
                        {
                            f[0].z -= fztFwd / 2.0 + fztFwd_20;
                            f[1].z -= (fztFwd + fztAft) / 2.0;
                            f[2].z -= fztAft / 2.0 + fztAft_20;
                        }
                        else
                        {
                            f[0].z += fztFwd / 2.0 + fztFwd_20;
                            f[1].z += (fztFwd + fztAft) / 2.0;
                            f[2].z += fztAft / 2.0 + fztAft_20;
                        }
                    }
                    else
                    {
                        // Non-TEU40 stacks put a quarter of Fx and Fy on each end station and
                        // nothing on mid. Together the ends carry half, alongside the half the
                        // horizontal collector puts on an edge piece.
                        var fx = FEMCommands_Containers.GetContainersFx(containersInStack);
                        f[0].x += fx / 4.0;
                        f[2].x += fx / 4.0;

                        var fy = FEMCommands_Containers.GetContainersFy(containersInStack);
                        f[0].y += fy / 4.0;
                        f[2].y += fy / 4.0;

                        var fz1 = FEMCommands_Containers.GetContainersFz(containersInStack);
                        var fz2 = FEMCommands_Containers.GetContainersFzlAft(containersInStack);
                        var fz3 = FEMCommands_Containers.GetContainersFzlFwd(containersInStack);
                        var fztFwd = FEMCommands_Containers.GetContainersFztAft(containersInStack) / (1.0 * stacksOutsideExtent.Count);
                        var fztAft = FEMCommands_Containers.GetContainersFztFwd(containersInStack) / (1.0 * stacksOutsideExtent.Count);

                        // Example: Fz = 80, FzlAft = 10 give f[0].z += 20 + 5 = 25.
                        f[0].z += fz1 / 4.0 + fz2 / 2.0;
                        f[2].z += fz1 / 4.0 + fz3 / 2.0;

                        if (i == 0)
                        {
                            f[0].z -= fztFwd;
                            f[2].z -= fztAft;
                        }
                        else
                        {
                            f[0].z += fztFwd;
                            f[2].z += fztAft;
                        }
                    }
                }

                // A side whose three vectors are all negligible is skipped before any deck
                // geometry is queried.
                if (f[0].length() <= PressureTolerance && f[1].length() <= PressureTolerance && f[2].length() <= PressureTolerance)
                {
                    continue;
                }

                var hatchCoverArrangementAftX = FEMCommands_HatchCovers.GetHatchCoverArrangementXAft(hatchCoverArr);
                var hatchCoverArrangementFwdX = FEMCommands_HatchCovers.GetHatchCoverArrangementXFwd(hatchCoverArr);

                var xPositions = new double[] { hatchCoverArrangementAftX, (hatchCoverArrangementAftX + hatchCoverArrangementFwdX) / 2, hatchCoverArrangementFwdX };
                var yPositions = new double[3];
                var zPositions = new double[3];

                for (var j = 0; j <= 2; j++)
                {
                    double deckHalfWidth, deckCornerZ;
                    // The delegate returns the deck half width and corner Z at each X station; the
                    // Z values are kept even when Y is overridden below.
                    deckCornerProvider(xPositions[j], out deckHalfWidth, out deckCornerZ);
                    yPositions[j] = i == 0 ? -deckHalfWidth : deckHalfWidth;
                    zPositions[j] = deckCornerZ;
                }

                // With stanchions on deck corners, the stanchion Y positions replace the deck half
                // width. The sign follows the side, and Math.Abs ignores the sign of the stored
                // value.
                if (FEMCommands_HatchCovers.GetHatchCoverArrangementStanchionsPosInput(hatchCoverArr) == StanchionsPosEnum.OnDeckCorners)
                {
                    var pillarSign = (i == 0) ? -1.0 : 1.0;
                    yPositions[0] = pillarSign * Math.Abs(FEMCommands_HatchCovers.GetHatchCoverArrangementStanchionPosAft(hatchCoverArr));
                    yPositions[1] = pillarSign * Math.Abs(FEMCommands_HatchCovers.GetHatchCoverArrangementStanchionPosMid(hatchCoverArr));
                    yPositions[2] = pillarSign * Math.Abs(FEMCommands_HatchCovers.GetHatchCoverArrangementStanchionPosFwd(hatchCoverArr));
                }

                for (var j = 0; j <= 2; j++)
                {
                    // Individual negligible vectors are not added.
                    if (f[j].length() <= PressureTolerance)
                    {
                        continue;
                    }

                    AddOrMergePointLoad(pointLoads, xPositions[j], yPositions[j], zPositions[j], f[j].x, f[j].y, f[j].z, 0.5);
                }
            }
        }

        /// <summary>
        /// Builds load cards for container loads on hatch cover arrangements with no hatch covers.
        /// Each usable load row has its container loads calculated and collected into one list, and
        /// all of it becomes cards in one conversion.
        /// </summary>
        public static List<Card> CreateContainerOnDeckLoadCards(
            CsisModel.CompAndLoadsDS ds,
            CsisModel.CompAndLoadsDS.CLoadCondition loadCondition,
            int loadCaseId,
            FEMReadWriteHelper femReadWriteHelper,
            AccelerationProvider accelerationProvider)
        {
            var cards = new List<Card>();

            // Any null argument, or no hatch cover load rows, gives an empty card list.
            if (ds == null || loadCondition == null || femReadWriteHelper == null || accelerationProvider == null)
            {
                return cards;
            }

            var ConLoadRows = loadCondition.GetCHatchCoverLoadRows();
            if (ConLoadRows == null || ConLoadRows.Length == 0)
            {
                return cards;
            }

            var pointLoads = new List<PointLoad>();
            // One support node check is created and shared by every load row.
            var supportNodeCheck = CreateSupportNodeCheck(femReadWriteHelper, false);

            foreach (var load in ConLoadRows)
            {
                if (load == null || load.RowState == DataRowState.Deleted || load.RowState == DataRowState.Detached)
                {
                    continue;
                }
                // A null load type counts as 0; only type 1 rows are skipped here.
                var myLoadType = (load.IsmLoadTypeNull() ? 0 : load.mLoadType);
                if (myLoadType == 1)
                {
                    continue;
                }

                var hatchCoverArr = FEMCommands_LoadConditions.GetCSISHatchCoverLoadHatchCoverArr(load, ds);
                if (hatchCoverArr == null)
                {
                    continue;
                }

                var containerArr = GetContainerArrForHatchCoverLoad(ds, load);
                // Rows continue only when hatch cover count is null or zero, so arrangements with
                // hatch covers are left out of this method.
                if (containerArr == null || (!hatchCoverArr.IsmNoOfHatchCoversNull() && hatchCoverArr.mNoOfHatchCovers != 0))
                {
                    continue;
                }

                var hatchCoverArrangementAftX = FEMCommands_Containers.GetContainerArrangementAftX(hatchCoverArr);
                var topZ = GetHatchCoverArrangementTopZ(hatchCoverArr);
                // Container loads are calculated from the arrangement's aft X and top Z before
                // this row's point loads are collected.
                CalculateContainerLoads(containerArr, hatchCoverArrangementAftX, topZ, true, loadCondition, true, accelerationProvider);

                CollectContainerOnDeckPointLoads(pointLoads, hatchCoverArr, containerArr, supportNodeCheck);
            }

            // Point loads from all rows are converted together under the single loadCaseId.
            cards.AddRange(ConvertPointLoadsToBnloadCards(pointLoads, loadCaseId, femReadWriteHelper));
            return cards;
        }
    }
}
