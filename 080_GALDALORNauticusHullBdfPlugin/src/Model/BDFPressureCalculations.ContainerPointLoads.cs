/*
 * Turns container and hatch cover loads into nodal point loads and then into BNLOAD cards.
 * Container transverse and vertical forces are split over corner or bottom points at the aft,
 * middle and forward stations of a bay. Each point is passed through
 * AddSupportedContainerCornerLoads with a diagnostics list, and ResolveUnsupportedPointLoads
 * finishes each collection. CreateHatchCoverLoadCards works through each hatch cover load row: it
 * computes the cover's own forces and spreads them over its containers before reading the
 * container totals, then gathers horizontal, vertical and pillar point loads.
 * ConvertPointLoadsToBnloadCards snaps each point load to its nearest FE node through a
 * per-data-source spatial index kept behind a lock, sums the loads per node and writes one scaled
 * card per node.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.NET10;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Spreads each container's transverse force Fy over corner points at the bay stations.
        /// Points and forces are gathered for each container and handed to the support helper, and
        /// unresolved loads are settled once after all containers.
        /// </summary>
        private static void CollectContainerTransversePointLoads(
            List<PointLoad> pointLoads,
            List<CContainer> containers,
            CContainerArr containerArr,
            CContainerBay containerBay,
            SupportSnap hasSupport)
        {
            // A single diagnostics list serves every container in the loop, so
            // ResolveUnsupportedPointLoads at the end sees the whole bay at once.
            var diagnostics = new List<PointLoad>();
            double xAft = FEMCommands_Compartments.GetCSISContainerBayXAft(containerBay);
            double xFwd = FEMCommands_Compartments.GetCSISContainerBayXFwd(containerBay);
            double midX = (xAft + xFwd) / 2.0;
            // In a bay that is not 40 ft the middle station falls on the forward end. For example,
            // xAft 10 and xFwd 16 give midX 13 in a 40 ft bay and 16 otherwise.
            bool ContainerBay40Feet = FEMCommands_Compartments.GetCSISContainerBay40ft(containerBay);
            if (!ContainerBay40Feet)
            {
                midX = xFwd;
            }

            foreach (var container in containers)
            {
                double fy = FEMCommands_Containers.GetContainerFy(container);
                // Containers whose transverse force is within PressureTolerance produce no points
                // and no loads.
                if (Math.Abs(fy) <= PressureTolerance) continue;

                List<Vector> basePoints = new List<Vector>();
                List<Vector> SidePoints = new List<Vector>();
                List<Vector> EndPoints = new List<Vector>();
                // The sign of Fy selects the side: positive Fy takes the Po point set, and zero
                // cannot reach here, so negative Fy takes the Sb set.
                if (fy > 0)
                {
                    FEMCommands_Containers.GetContainerSidePointsPo(container, xAft, midX, xFwd, basePoints, SidePoints, EndPoints);
                }
                else
                {
                    FEMCommands_Containers.GetContainerSidePointsSb(container, xAft, midX, xFwd, basePoints, SidePoints, EndPoints);
                }

                // cornerPoints and fyPerPoint are parallel lists, and each force at index i
                // belongs to the point at index i. Every branch below must add one force per point
                // it adds.
                List<Vector> cornerPoints = new List<Vector>();
                List<double> fyPerPoint = new List<double>();

                // For length type 1 the base and end points each take a quarter of Fy. With four
                // points the shares add back to Fy; with any other count the total differs.
                if (FEMCommands_Containers.GetContainerLengthType(container) == 1)
                {
                    cornerPoints.AddRange(basePoints);
                    cornerPoints.AddRange(EndPoints);
                    foreach (var pt in cornerPoints)
                        fyPerPoint.Add(fy / 4.0);
                }
                else if (!ContainerBay40Feet)
                {
                    // In a bay that is not 40 ft the side points at the forward end stand in for
                    // the end points, again at a quarter of Fy each.
                    cornerPoints.AddRange(basePoints);
                    cornerPoints.AddRange(SidePoints);
                    foreach (var pt in cornerPoints)
                        fyPerPoint.Add(fy / 4.0);
                }
                else
                {
                    // In a 40 ft bay with a container that is not length type 1, the aft and
                    // forward halves are handled separately. Each half is carried by the bottom
                    // container that GetBottomContainersInStack assigns to this stack.
                    int stack = FEMCommands_Containers.GetContainerStack(container);
                    FEMCommands_Containers.GetBottomContainersInStack(
                        containerArr, stack,
                        out CContainer assignedBottomAft,
                        out CContainer assignedBottomFwd,
                        out int aftIndex,
                        out int fwdIndex);
                    bool isContainerRelevantAft = FEMCommands_Containers.GetContainerRelevantAft(container);
                    if (isContainerRelevantAft)
                    {
                        // The side points are rebuilt at midX from the assigned aft bottom
                        // container's Y extent and lowest Z. If there is no such container the
                        // list stays empty, and only the base-point share of this half is applied.
                        SidePoints = new List<Vector>();
                        if (assignedBottomAft != null)
                        {
                            SidePoints.Add(new Vector(midX, FEMCommands_Containers.GetContainerMinY(assignedBottomAft), FEMCommands_Containers.GetContainerMinZ(assignedBottomAft)));
                            SidePoints.Add(new Vector(midX, FEMCommands_Containers.GetContainerMaxY(assignedBottomAft), FEMCommands_Containers.GetContainerMinZ(assignedBottomAft)));
                        }

                        double fyAft = FEMCommands_Containers.GetContainerFyAft(container);
                        cornerPoints.AddRange(basePoints);
                        // Each base point takes two thirds of half of FyAft and each side point
                        // one third. For example, FyAft 12 gives 4 per base point and 2 per side
                        // point, so two of each sum to 12.
                        foreach (var pt in basePoints)
                            fyPerPoint.Add((2.0 / 3) * (fyAft / 2.0));
                        cornerPoints.AddRange(SidePoints);
                        foreach (var pt in SidePoints)
                            fyPerPoint.Add((1.0 / 3) * (fyAft / 2.0));
                    }

                    bool isContainerRelevantFwd = FEMCommands_Containers.GetContainerRelevantFwd(container);
                    if (isContainerRelevantFwd)
                    {
                        // The list is replaced for the forward half. The aft side points were
                        // already copied into cornerPoints, so they are kept.
                        SidePoints = new List<Vector>();
                        if (assignedBottomFwd != null)
                        {
                            SidePoints.Add(new Vector(midX, FEMCommands_Containers.GetContainerMinY(assignedBottomFwd), FEMCommands_Containers.GetContainerMinZ(assignedBottomFwd)));
                            SidePoints.Add(new Vector(midX, FEMCommands_Containers.GetContainerMaxY(assignedBottomFwd), FEMCommands_Containers.GetContainerMinZ(assignedBottomFwd)));
                        }

                        double fyFwd = FEMCommands_Containers.GetContainerFyFwd(container);
                        // The forward half uses the end points in place of the base points, with
                        // the same two-thirds and one-third split of FyFwd.
                        cornerPoints.AddRange(EndPoints);
                        foreach (var pt in EndPoints)
                            fyPerPoint.Add((2.0 / 3) * (fyFwd / 2.0));
                        cornerPoints.AddRange(SidePoints);
                        foreach (var pt in SidePoints)
                            fyPerPoint.Add((1.0 / 3) * (fyFwd / 2.0));
                    }
                }

                // Each share becomes a force vector acting only in Y, and it keeps the index of
                // its point.
                var loadsPerPoint = new List<Vector>();

                foreach (double force in fyPerPoint)
                {
                    loadsPerPoint.Add(new Vector(0, force, 0));
                }
                AddSupportedContainerCornerLoads(pointLoads, cornerPoints, loadsPerPoint, hasSupport, diagnostics);
            }

            // Runs once after the loop so that loads from every container in the bay are
            // considered together.
            ResolveUnsupportedPointLoads(pointLoads, diagnostics);
        }

        /// <summary>
        /// Applies vertical forces at the bottom points of the bottom containers of each stack,
        /// using the per-station totals that DistributeVerticalLoadsToBottomContainers accumulates
        /// for the whole stack.
        /// </summary>
        private static void CollectContainerVerticalPointLoads(
            List<PointLoad> pointLoads,
            CContainerArr containerArr,
            CContainerBay containerBay,
            SupportSnap hasSupport)
        {
            var diagnostics = new List<PointLoad>();
            var bottomContainers = new List<CContainer>();
            var fzAft = new List<double>();
            var fzMid = new List<double>();
            var fzFwd = new List<double>();
            // Fills four lists that are aligned by index: entry i of fzAft, fzMid and fzFwd
            // belongs to bottomContainers[i].
            DistributeVerticalLoadsToBottomContainers(containerArr, bottomContainers, fzAft, fzMid, fzFwd);

            double xAft = FEMCommands_Compartments.GetCSISContainerBayXAft(containerBay);
            double xFwd = FEMCommands_Compartments.GetCSISContainerBayXFwd(containerBay);
            // The same middle-station rule as in the transverse case: in a bay that is not 40 ft
            // the middle station coincides with xFwd.
            double midX = (xAft + xFwd) / 2.0;
            if (!FEMCommands_Compartments.GetCSISContainerBay40ft(containerBay))
            {
                midX = xFwd;
            }

            for (int i = 0; i < bottomContainers.Count; i++)
            {
                var container = bottomContainers[i];
                var aft = new List<Vector>();
                var mid = new List<Vector>();
                var fwd = new List<Vector>();
                FEMCommands_Containers.GetContainerBottomPoints(container, xAft, midX, xFwd, aft, mid, fwd);

                // Sections 1, 2 and 3 pair the aft, middle and forward bottom points with their
                // matching station totals.
                for (int section = 1; section <= 3; section++)
                {
                    List<Vector> points;
                    double totalFz;
                    switch (section)
                    {
                        case 1:
                            points = aft;
                            totalFz = fzAft[i];
                            break;
                        case 2:
                            points = mid;
                            totalFz = fzMid[i];
                            break;
                        default:
                            points = fwd;
                            totalFz = fzFwd[i];
                            break;
                    }
                    // A station with no points or with a total within PressureTolerance is
                    // skipped, which also prevents dividing by zero below.
                    if (points.Count == 0 || Math.Abs(totalFz) <= PressureTolerance) continue;

                    // The station total is shared equally. For example, fzMid 9 over 3 points
                    // gives 3 per point in Z.
                    double fzPerPoint = totalFz / points.Count;
                    var loadsPerPoint = new List<Vector>();
                    foreach (var _ in points)
                    {
                        loadsPerPoint.Add(new Vector(0, 0, fzPerPoint));
                    }
                    AddSupportedContainerCornerLoads(pointLoads, points, loadsPerPoint, hasSupport, diagnostics);
                }
            }

            ResolveUnsupportedPointLoads(pointLoads, diagnostics);
        }

        /// <summary>
        /// For each stack it sums the vertical forces of the bottom containers and of the
        /// containers above them into aft, middle and forward station totals. If any argument is
        /// null it returns without adding anything.
        /// </summary>
        private static void DistributeVerticalLoadsToBottomContainers(
            CContainerArr containerArr,
            List<CContainer> bottomContainers,
            List<double> fzAft,
            List<double> fzMid,
            List<double> fzFwd)
        {
            if (containerArr == null || bottomContainers == null || fzAft == null || fzMid == null || fzFwd == null)
            {
                return;
            }

            var minStack = FEMCommands_Containers.GetContainerArrangementMinStackNo(containerArr);
            var maxStack = FEMCommands_Containers.GetContainerArrangementMaxStackNo(containerArr);
            // Stack numbers are walked inclusively from the minimum to the maximum. A stack with
            // no assigned bottom container adds no entry.
            for (int stack = minStack; stack <= maxStack; stack++)
            {
                var stackContainers = new List<CContainer>();
                FEMCommands_Containers.GetContainersInStack(containerArr, stack, stackContainers);

                FEMCommands_Containers.GetBottomContainersInStack(containerArr, stack, out CContainer assignedBottomAft, out CContainer assignedBottomFwd, out int bottomAftIndex, out int bottomFwdIndex);

                double fzAftLoad = 0, fzAftMid = 0, fzAftFwd = 0;
                if (assignedBottomAft != null)
                {
                    // When the aft bottom container has length type 1, its FzAft and the FzAft of
                    // every container above it go entirely to the aft station.
                    bool onlyOneContainerHasStack = FEMCommands_Containers.GetContainerLengthType(assignedBottomAft) == 1; //1 = 40ft
                    if (onlyOneContainerHasStack)
                    {
                        fzAftLoad += FEMCommands_Containers.GetContainerFzAft(assignedBottomAft);
                    }
                    else
                    {
                        // Otherwise FzAft is halved between the aft and middle stations.
                        // Containers above of length type 1 still send their whole FzAft to the
                        // aft station. For example, a bottom FzAft of 10 with a length-type-1
                        // container of FzAft 6 above gives aft 11 and middle 5.
                        fzAftLoad += FEMCommands_Containers.GetContainerFzAft(assignedBottomAft) / 2.0;
                        fzAftMid += FEMCommands_Containers.GetContainerFzAft(assignedBottomAft) / 2.0;
                    }
                    // Only containers listed after the bottom one in the stack list are added on
                    // top of it.
                    for (int idx = bottomAftIndex + 1; idx < stackContainers.Count; idx++)
                    {
                        var containerInStack = stackContainers[idx];
                        if (FEMCommands_Containers.GetContainerLengthType(containerInStack) == 1 ||
                            onlyOneContainerHasStack) //1 = 40ft
                        {
                            fzAftLoad += FEMCommands_Containers.GetContainerFzAft(containerInStack);
                        }
                        else
                        {
                            fzAftLoad += FEMCommands_Containers.GetContainerFzAft(containerInStack) / 2.0;
                            fzAftMid += FEMCommands_Containers.GetContainerFzAft(containerInStack) / 2.0;
                        }
                    }
                }

                // fzFwdLoad collects the middle-station share from the forward side and
                // fzFwdFwdLoad the forward-station share.
                double fzFwdLoad = 0, fzFwdMid = 0, fzFwdFwdLoad = 0;
                if (assignedBottomFwd != null)
                {
                    bool onlyOneContainerHasStack = FEMCommands_Containers.GetContainerLengthType(assignedBottomFwd) == 1; //1 = 40ft
                    if (onlyOneContainerHasStack) //1 = 40ft
                    {
                        // With a 40 ft forward bottom container the whole force goes to the
                        // forward station. This branch reads FzFwd for the bottom container and
                        // for the containers above it.
                        fzFwdFwdLoad += FEMCommands_Containers.GetContainerFzFwd(assignedBottomFwd);
                    }
                    else
                    {
                    // A forward bottom container that is not length type 1 splits its FzFwd
                    // equally between the middle and forward stations.
                    fzFwdLoad += FEMCommands_Containers.GetContainerFzFwd(assignedBottomFwd) / 2.0;
                    fzFwdFwdLoad += FEMCommands_Containers.GetContainerFzFwd(assignedBottomFwd) / 2.0;
                    }

                    // Containers above the forward bottom one follow the same rule: whole FzFwd to
                    // the forward station for length type 1 or a length-type-1 bottom, otherwise
                    // half to the middle and half to the forward station.
                    for (int idx = bottomFwdIndex + 1; idx < stackContainers.Count; idx++)
                    {
                        var containerInStack = stackContainers[idx];
                        if (FEMCommands_Containers.GetContainerLengthType(containerInStack) == 1 ||
                            onlyOneContainerHasStack) //1 = 40ft
                        {
                            fzFwdFwdLoad += FEMCommands_Containers.GetContainerFzFwd(containerInStack);
                        }
                        else
                        {
                            fzFwdLoad += FEMCommands_Containers.GetContainerFzFwd(containerInStack) / 2.0;
                            fzFwdFwdLoad += FEMCommands_Containers.GetContainerFzFwd(containerInStack) / 2.0;
                        }
                    }
                }

                // When one container object is the bottom for both halves, it gets a single entry
                // whose middle total adds the aft-side and forward-side middle shares.
                if (assignedBottomAft != null && assignedBottomFwd != null && ReferenceEquals(assignedBottomAft, assignedBottomFwd))
                {
                    bottomContainers.Add(assignedBottomAft);
                    fzAft.Add(fzAftLoad);
                    fzMid.Add(fzAftMid + fzFwdLoad);
                    fzFwd.Add(fzFwdFwdLoad);
                }
                else
                {
                    // With two different bottom containers, each gets its own entry. The aft one
                    // has no forward load, the forward one has no aft load, and each keeps only
                    // its own middle share.
                    if (assignedBottomAft != null)
                    {
                        bottomContainers.Add(assignedBottomAft);
                        fzAft.Add(fzAftLoad);
                        fzMid.Add(fzAftMid);
                        fzFwd.Add(0);
                    }

                    if (assignedBottomFwd != null)
                    {
                        bottomContainers.Add(assignedBottomFwd);
                        fzAft.Add(0);
                        fzMid.Add(fzFwdLoad);
                        fzFwd.Add(fzFwdFwdLoad);
                    }
                }
            }
        }

        /// <summary>
        /// Merges a force into the first existing load in list order whose position lies within
        /// tolerance, otherwise appends a new load. The search is linear, so the cost grows with
        /// the list size.
        /// </summary>
        private static void AddOrMergePointLoad(List<PointLoad> pointLoads, double x, double y, double z, double fx, double fy, double fz, double tolerance)
        {
            foreach (var pl in pointLoads)
            {
                if (pl.IsSamePosition(x, y, z, tolerance))
                {
                    pl.AddForce(fx, fy, fz);
                    return;
                }
            }

            PointLoad newPl = new PointLoad(x, y, z);
            newPl.SetForce(fx, fy, fz);
            pointLoads.Add(newPl);
        }

        /// <summary>
        /// Finds the id of the FE node nearest to the given position, or -1 if the model has no nodes.
        /// </summary>
        public static int FindNearestNodeId(
            FemDataSource dataSource,
            FEMUnitConverter unitConverter,
            double x,
            double y,
            double z)
        {
            if (dataSource?.Nodes == null || dataSource.Nodes.Count == 0)
            {
                return -1;
            }

            NodeSpatialIndex spatialIndex;
            // The cache is read and filled under a lock, so concurrent callers build at most one
            // index per data source. The query itself runs outside the lock.
            lock (NodeIndexCache)
            {
                if (!NodeIndexCache.TryGetValue(dataSource, out spatialIndex))
                {
                    // The index is built with the data source's unit converter the first time it
                    // is needed. Later calls with the same data source reuse it, whatever
                    // converter they pass.
                    spatialIndex = new NodeSpatialIndex(dataSource, unitConverter, 1.0);
                    NodeIndexCache.Add(dataSource, spatialIndex);
                }
            }

            return spatialIndex.FindNearest(x, y, z);
        }

        /// <summary>
        /// Converts point loads to BNLOAD cards.
        /// </summary>
        public static List<Card> ConvertPointLoadsToBnloadCards(
            List<PointLoad> pointLoads,
            int loadCaseId,
            FEMReadWriteHelper femReadWriteHelper)
        {
            var cards = new List<Card>();

            // An empty result comes back for no loads, a missing helper, a missing data source or
            // a missing converter, so callers can always AddRange the result.
            if (pointLoads == null || pointLoads.Count == 0)
            {
                return cards;
            }

            var dataSource = femReadWriteHelper?.DataSource;
            var unitConverter = femReadWriteHelper?.UnitConverter;

            if (dataSource == null || unitConverter == null)
            {
                return cards;
            }

            // Loads that snap to the same node are summed here. nodeOrder keeps the order in which
            // nodes are first met, so the cards come out in input order.
            var nodeLoads = new Dictionary<int, (double fx, double fy, double fz, double mx, double my, double mz)>();
            var nodeOrder = new List<int>();

            foreach (var load in pointLoads)
            {
                var pos = load.GetPosition();

                var nodeId = FindNearestNodeId(dataSource, unitConverter, pos.x, pos.y, pos.z);
                // A negative id means no node was found, and that load is dropped without a card.
                if (nodeId < 0)
                {
                    continue;
                }

                var force = load.GetForce();
                var moment = load.GetMoment();

                if (nodeLoads.TryGetValue(nodeId, out var existing))
                {
                    nodeLoads[nodeId] = (
                        existing.fx + force.x,
                        existing.fy + force.y,
                        existing.fz + force.z,
                        existing.mx + moment.x,
                        existing.my + moment.y,
                        existing.mz + moment.z
                    );
                }
                else
                {
                    nodeLoads[nodeId] = (force.x, force.y, force.z, moment.x, moment.y, moment.z);
                    nodeOrder.Add(nodeId);
                }
            }

            // The force factor is 1000 divided by Forfac, and the moment factor also divides by
            // Lenfac. For example, with Forfac 1 a force of 2.5 becomes 2500; with Lenfac 1000 the
            // moment factor is 1.
            double unitToNewton = 1000.0 / unitConverter.Forfac;
            double momentUnitToNewtonMm = unitToNewton / unitConverter.Lenfac;

            // One card is written per distinct node, carrying the summed force and moment of every
            // load mapped to it.
            foreach (var nodeId in nodeOrder)
            {
                var (fx, fy, fz, mx, my, mz) = nodeLoads[nodeId];

                double fxN = fx * unitToNewton;
                double fyN = fy * unitToNewton;
                double fzN = fz * unitToNewton;

                double mxNmm = mx * momentUnitToNewtonMm;
                double myNmm = my * momentUnitToNewtonMm;
                double mzNmm = mz * momentUnitToNewtonMm;

                Bnload cardObj= CreateBNLOADCard(
                    loadCaseId,
                    nodeId,
                    fxN, fyN, fzN,
                    mxNmm, myNmm, mzNmm);

                cards.Add(cardObj);
            }

            return cards;
        }

        /// <summary>
        /// Creates load cards for all hatch cover loads.
        /// </summary>
        public static List<Card> CreateHatchCoverLoadCards(
            CsisModel.CompAndLoadsDS ds,
            CLoadCondition loadCondition,
            int loadCaseId,
            FEMReadWriteHelper femReadWriteHelper,
            AccelerationProvider accelerationProvider,
            DeckCornerProvider deckCornerProvider)
        {
            // Missing inputs give an empty list. deckCornerProvider may be null, which only turns
            // off the pillar loads.
            var cards = new List<Card>();
            if (ds == null || loadCondition == null || femReadWriteHelper == null || accelerationProvider == null)
            {
                return cards;
            }

            var hatchCoverLoads = loadCondition.GetCHatchCoverLoadRows();
            if (hatchCoverLoads == null || hatchCoverLoads.Length == 0)
            {
                return cards;
            }

            var accumulatedHorizontalPointLoads = new List<PointLoad>();
            var accumulatedVerticalPointLoads = new List<PointLoad>();
            var accumulatedPillarPointLoads = new List<PointLoad>();

            foreach (var hatchLoad in hatchCoverLoads)
            {
                // Deleted or detached rows are skipped, and so are rows whose load type is not 0,
                // with a null type counted as 0.
                if (hatchLoad == null || hatchLoad.RowState == System.Data.DataRowState.Deleted || hatchLoad.RowState == System.Data.DataRowState.Detached)
                    continue;

                int loadType = hatchLoad.IsmLoadTypeNull() ? 0 : hatchLoad.mLoadType;
                if (loadType != 0)
                    continue;

                var hatchCoverArr = FEMCommands_LoadConditions.GetCSISHatchCoverLoadHatchCoverArr(hatchLoad, ds);
                if (hatchCoverArr == null || (hatchCoverArr.IsmNoOfHatchCoversNull() || hatchCoverArr.mNoOfHatchCovers == 0))
                    continue;

                var containerArr = GetContainerArrForHatchCoverLoad(ds, hatchLoad);
                if (containerArr == null)
                    continue;

                // The cover's own inertia and gravity forces, worked out at its centroid, are
                // passed separately to the horizontal and vertical collectors.
                CalculateHatchCoverArrangementLoads(hatchCoverArr, loadCondition, accelerationProvider, out var fx, out var fy, out var fz);

                double aftX = FEMCommands_Containers.GetContainerArrangementAftX(hatchCoverArr);
                double topZ = GetHatchCoverArrangementTopZ(hatchCoverArr);

                // Distribute hatch cover load onto the hatch-cover containers using support analysis
                CalculateContainerLoads(containerArr, aftX, topZ, true, loadCondition, false, accelerationProvider);

                // Sum all loads within this container arrangement
                var allContainersInHatch = new List<CContainer>();
                FEMCommands_Containers.GetContainersInContainerArr(containerArr, allContainersInHatch);

                // The container totals are read after CalculateContainerLoads has spread the hatch
                // cover load over the arrangement, and the cover's own forces are added to them.
                double totalFx = FEMCommands_Containers.GetContainersFx(allContainersInHatch) + fx;
                double totalFy = FEMCommands_Containers.GetContainersFy(allContainersInHatch) + fy;

                // Build horizontal corner loads only if there is actual horizontal load (|Fx| or |Fy| > 0.001)
                if (Math.Abs(totalFx) > 0.001 || Math.Abs(totalFy) > 0.001)
                {
                    CollectHatchCoverHorizontalPointLoads(accumulatedHorizontalPointLoads, hatchCoverArr, containerArr, fx, fy);
                }

                double totalFz = FEMCommands_Containers.GetContainersFz(allContainersInHatch) + fz;
                double totalFzlAft = FEMCommands_Containers.GetContainersFzlAft(allContainersInHatch);
                double totalFzlFwd = FEMCommands_Containers.GetContainersFzlFwd(allContainersInHatch);

                // Build vertical cross-beam loads only if there is actual vertical load (|Fz| > 0.001, |Fzl_aft| > 0.001, or |Fzl_fwd| > 0.001)
                if (Math.Abs(totalFz) > 0.001 || Math.Abs(totalFzlAft) > 0.001 || Math.Abs(totalFzlFwd) > 0.001)
                {
                    // The Y grid of in-hold supports is built only when vertical loads are going
                    // to be collected.
                    var inHoldYGrid = BuildInHoldSupportYGrid(ds, loadCondition, hatchCoverArr);
                    CollectHatchCoverVerticalPointLoads(accumulatedVerticalPointLoads, hatchCoverArr, containerArr, fz, inHoldYGrid);
                }

                if (deckCornerProvider != null)
                {
                    bool hasHatchLoad = Math.Abs(totalFx) > 0.001 || Math.Abs(totalFy) > 0.001 ||
                                         Math.Abs(totalFz) > 0.001 || Math.Abs(totalFzlAft) > 0.001 ||
                                         Math.Abs(totalFzlFwd) > 0.001;
                    if (hasHatchLoad)
                    {
                        // Pillar loads are gathered only when a deck-corner provider is given and
                        // at least one horizontal or vertical total is non-negligible.
                        CollectHatchCoverPillarPointLoads(accumulatedPillarPointLoads, hatchCoverArr, containerArr, deckCornerProvider);
                    }
                }
            }

            // Horizontal loads are converted on their own, so a horizontal load and a vertical
            // load at the same node give two cards.
            cards.AddRange(ConvertPointLoadsToBnloadCards(accumulatedHorizontalPointLoads, loadCaseId, femReadWriteHelper));

            // Vertical and pillar loads are converted together, so loads of both kinds that snap
            // to the same node are summed into one card.
            var accumulatedVertAndPiller = new List<PointLoad>(accumulatedVerticalPointLoads.Count + accumulatedPillarPointLoads.Count);
            accumulatedVertAndPiller.AddRange(accumulatedVerticalPointLoads);
            accumulatedVertAndPiller.AddRange(accumulatedPillarPointLoads);
            cards.AddRange(ConvertPointLoadsToBnloadCards(accumulatedVertAndPiller, loadCaseId, femReadWriteHelper));

            return cards;
        }

        /// <summary>
        /// Scans the container arrangement table for the first live row whose C_OID matches the
        /// load's container reference, and returns null when none matches.
        /// </summary>
        private static CContainerArr GetContainerArrForHatchCoverLoad(
            CsisModel.CompAndLoadsDS ds,
            CHatchCoverLoad hatchCoverLoad)
        {
            if (ds == null || hatchCoverLoad == null || hatchCoverLoad.IsrContainerArrNull())
                return null;

            foreach (var containerArr in ds.CContainerArrTable)
            {
                if (containerArr != null && containerArr.RowState != System.Data.DataRowState.Deleted && containerArr.RowState != System.Data.DataRowState.Detached &&
                    !containerArr.IsC_OIDNull() &&
                    containerArr.C_OID == hatchCoverLoad.rContainerArr)
                {
                    return containerArr;
                }
            }

            return null;
        }

        /// <summary>
        /// Identifies stacks with at least ONE container positioned outside the transverse extent 
        /// (Y-range) of the hatch cover. (×= center container area).meaning the container is unsupported from this hatchcover
        /// 
        ///        Port side              Starboard side
        /// |   stack 1    |     × ×    |   stack 10   |
        /// |______________|     × ×    |______________|
        ///                     × ×
        ///                    /|\ (support center line)
        /// </summary>
        private static void GetStacksOutsideTransverseExtentOfHatchCover(
            CHatchCoverArr hatchCoverArr,
            CContainerArr containerArr,
            List<int> stacksOutsideSb,
            List<int> stacksOutsidePo)
        {
            // Each side is searched as one Y band beyond the cover's half width, with ±1.0e6
            // serving as the open end. For example, a total width of 20 gives [-1.0e6, -10] and
            // [10, 1.0e6].
            if (hatchCoverArr == null || containerArr == null || stacksOutsideSb == null || stacksOutsidePo == null)
                return;

            double totalWidth = FEMCommands_HatchCovers.GetHatchCoverArrangementTotalWidth(hatchCoverArr);

            for (int side = 0; side <= 1; side++)
            {
                double yMin, yMax;
                if (side == 0) // Starboard: (-inf, -totalW/2]
                {
                    yMin = -1.0e6;
                    yMax = -totalWidth / 2.0;
                }
                else // Port: (totalW/2, +inf)
                {
                    yMin = totalWidth / 2.0;
                    yMax = 1.0e6;
                }

                var containersInYRange = new List<CContainer>();
                FEMCommands_Containers.GetContainersInsideYRange(containerArr, yMin, yMax, containersInYRange);

                // A side with no containers in its band adds nothing.
                if (containersInYRange.Count == 0) continue;

                // Stack numbers are deduplicated within one side. They are appended to the
                // caller's lists, so entries already in those lists are kept.
                var uniqueStacks = new List<int>();
                foreach (var container in containersInYRange)
                {
                    int stackNo = FEMCommands_Containers.GetContainerStack(container);
                    if (!uniqueStacks.Contains(stackNo))
                        uniqueStacks.Add(stackNo);
                }

                if (side == 0)
                {
                    stacksOutsideSb.AddRange(uniqueStacks);
                }
                else
                {
                    stacksOutsidePo.AddRange(uniqueStacks);
                }
            }
        }

        private static double GetHatchCoverArrangementBottomZ(CHatchCoverArr hatchCoverArr)
        {
            if (hatchCoverArr == null || hatchCoverArr.IsmZBottomNull())
                return 0;
            // The stored bottom level is divided by 1000, so 12500 becomes 12.5. A null row or a
            // null value gives 0.
            return hatchCoverArr.mZBottom / 1000.0;
        }

        private static double GetHatchCoverArrangementTopZ(CHatchCoverArr hatchCoverArr)
        {
            if (hatchCoverArr == null)
                return 0;
            // The top is the scaled bottom plus the arrangement height taken as returned, without
            // further scaling.
            return GetHatchCoverArrangementBottomZ(hatchCoverArr) +
                   FEMCommands_HatchCovers.GetHatchCoverArrangementHeight(hatchCoverArr);
        }

        /// <summary>
        /// Calculates the total weight, acceleration-based inertia force, and gravity force for a hatch cover arrangement.
        /// </summary>
        /// <param name="hatchCoverArr">The hatch cover arrangement.</param>
        /// <param name="csisLoadCondition">The load condition.</param>
        /// <param name="accelerationProvider">Returns the (surge, sway, heave) accelerations.</param>
        /// <param name="fx">Output X force.</param>
        /// <param name="fy">Output Y force.</param>
        /// <param name="fz">Output Z force.</param>
        public static void CalculateHatchCoverArrangementLoads(
            CHatchCoverArr hatchCoverArr,
            CLoadCondition csisLoadCondition,
            AccelerationProvider accelerationProvider,
            out double fx,
            out double fy,
            out double fz)
        {
            // The outputs start at zero, so a missing arrangement or acceleration provider returns
            // zero forces.
            fx = 0;
            fy = 0;
            fz = 0;

            if (hatchCoverArr == null || accelerationProvider == null)
                return;

            double weight = FEMCommands_HatchCovers.GetHatchCoverArrangementWeight(hatchCoverArr);

            double xAft = FEMCommands_HatchCovers.GetHatchCoverArrangementXAft(hatchCoverArr);
            double xFwd = FEMCommands_HatchCovers.GetHatchCoverArrangementXFwd(hatchCoverArr);
            double midX = (xAft + xFwd) / 2.0;

            // The accelerations are sampled on the centerline at the mid X and mid Z of the
            // arrangement.
            double midY = 0;

            double zBottom = GetHatchCoverArrangementBottomZ(hatchCoverArr);
            double zTop = GetHatchCoverArrangementTopZ(hatchCoverArr);
            double midZ = (zBottom + zTop) / 2.0;

            double ax = 0, ay = 0, av = 0;

            // The provider writes the surge, sway and vertical accelerations into the three ref
            // values, which start at 0 in case it leaves any unset.
            accelerationProvider(csisLoadCondition, midX, midY, midZ, ref ax, ref ay, ref av);

            fx = -weight * ax;
            fy = -weight * ay;
            // The forces are the weight times the negated accelerations. For example, weight 10
            // and av 2 give fz = -10 × 11.81 = -118.1.
            fz = -weight * (9.81 + av); // Static gravity (9.81) + acceleration-induced vertical inertia
        }
    }
}
