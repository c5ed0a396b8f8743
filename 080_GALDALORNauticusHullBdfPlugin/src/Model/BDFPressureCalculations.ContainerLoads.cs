/*
 * Turns container compartment loads into point-load cards for one finite-element load case.
 * CreateContainerLoadCards walks the condition's compartment loads and finds each load's container
 * bay and arrangement rows. CalculateContainerLoads then writes per-end forces, from weight and
 * the supplied accelerations, into each container's fields, and the collectors read those fields
 * to place point loads at container corners. Corners are snapped onto model nodes through a
 * SupportSnap delegate from CreateSupportNodeCheck, which uses node, structure and shell indexes
 * cached per data source under locks. Corners with no support pass their force to nearby resolved
 * loads, or later to the nearest point load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.NET10;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CommonModels;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        #region Public Methods

        /// <summary>
        /// Returns an empty list when a required argument is null or the condition has no
        /// compartment loads, so the result is never null. Point loads from every qualifying
        /// compartment load build up in one list and are converted to cards in a single step at the
        /// end.
        /// </summary>
        public static List<Card> CreateContainerLoadCards(
            CompAndLoadsDS ds,
            CompAndLoadsDS.CLoadCondition loadCondition,
            int loadCaseId,
            FEMReadWriteHelper femReadWriteHelper,
            AccelerationProvider accelerationProvider)
        {
            List<Card> cards = new List<Card>();
            if (ds == null || loadCondition == null || femReadWriteHelper == null || accelerationProvider == null)
                return cards;

            var compLoads = loadCondition.GetCCompLoadRows();
            if (compLoads == null || compLoads.Length == 0)
                return cards;

            List<PointLoad> pointLoads = new List<PointLoad>();
            // The legacy flag makes the delegate look only for structure force summation nodes, so
            // the exact-node, nearest-node, shell and cache steps are not used here. A null
            // delegate, returned when no node index exists, leaves every corner at its own
            // position.
            SupportSnap supportNodeCheck = CreateSupportNodeCheck(femReadWriteHelper, legacyPlateStiffenerOnly: true);
            // Both names refer to the same delegate instance, so any state it captures is shared
            // between the transverse collection and the other two directions.
            SupportSnap supportNodeCheckTransverse = supportNodeCheck;

            foreach (var compLoad in compLoads)
            {
                // Deleted or detached rows are skipped, since their current column values cannot
                // be relied on or read.
                if (compLoad == null || compLoad.RowState == DataRowState.Deleted || compLoad.RowState == DataRowState.Detached)
                    continue;

                int compLoadType = compLoad.GetCSISCompartmentLoadType();
                // Only compartment loads whose type equals 10 are handled here; rows of any other
                // type are skipped.
                if (compLoadType != 10)
                    continue;

                // A load missing either its bay or its arrangement is skipped without error and
                // adds nothing to the result.
                var containerBay = GetContainerBayForCompLoad(ds, compLoad);
                if (containerBay == null) continue;

                var containerArr = GetContainerArrForCompLoad(ds, compLoad);
                if (containerArr == null) continue;

                double containerArrangementAftX = containerBay.GetContainerArrangementAftX();
                // With bottom z at 0 and both tipping and on-deck set to false, this path computes
                // only the direct Fx, Fy and Fz end forces, and the Fzl and Fzt fields stay zero.
                double containerArrangementBottomZ = 0.0;
                bool containerIncludeTippingMoment = false;
                bool isOnDeckArea = false;

                // This must run before the collectors below, because they read the per-end force
                // fields that this call writes onto each container of the arrangement.
                CalculateContainerLoads(containerArr, containerArrangementAftX, containerArrangementBottomZ,
                    containerIncludeTippingMoment, loadCondition, isOnDeckArea, accelerationProvider);

                List<CompAndLoadsDS.CContainer> containers = new List<CompAndLoadsDS.CContainer>();
                containerArr.GetContainersInContainerArr(containers);

                List<PointLoad> containerLoads = new List<PointLoad>();
                // Each direction is collected only when that axis's value for the container group
                // exceeds PressureTolerance in magnitude. A condition with no transverse
                // acceleration therefore adds no transverse loads.
                if (Math.Abs(containers.GetContainersFx()) > PressureTolerance)
                    CollectContainerLongitudinalPointLoads(containerLoads, containers, containerBay, supportNodeCheck);
                if (Math.Abs(containers.GetContainersFy()) > PressureTolerance)
                    CollectContainerTransversePointLoads(containerLoads, containers, containerArr, containerBay, supportNodeCheckTransverse);
                if (Math.Abs(containers.GetContainersFz()) > PressureTolerance)
                    CollectContainerVerticalPointLoads(containerLoads, containerArr, containerBay, supportNodeCheck);

                pointLoads.AddRange(containerLoads);
            }

            // Conversion happens once, after every compartment load has been processed.
            cards.AddRange(ConvertPointLoadsToBnloadCards(pointLoads, loadCaseId, femReadWriteHelper));
            return cards;
        }

        /// <summary>
        /// Scans the bay table linearly and returns the first live row whose C_OID equals the id
        /// stored on the compartment load. A null or empty id, or no match, gives null.
        /// </summary>
        private static CompAndLoadsDS.CContainerBay GetContainerBayForCompLoad(CompAndLoadsDS ds, CompAndLoadsDS.CCompLoad compLoad)
        {
            if (ds == null || compLoad == null) return null;
            string containerBayId = compLoad.GetCSISCompartmentLoadContainerBayId();
            if (string.IsNullOrEmpty(containerBayId)) return null;

            foreach (CompAndLoadsDS.CContainerBay row in ds.CContainerBayTable)
            {
                if (row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached &&
                    !row.IsC_OIDNull() && row.C_OID == containerBayId)
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Same lookup as for the bay, run against the arrangement table with the arrangement id.
        /// </summary>
        private static CompAndLoadsDS.CContainerArr GetContainerArrForCompLoad(CompAndLoadsDS ds, CompAndLoadsDS.CCompLoad compLoad)
        {
            if (ds == null || compLoad == null) return null;
            string containerArrId = compLoad.GetCSISCompartmentLoadContainerArrId();
            if (string.IsNullOrEmpty(containerArrId)) return null;

            foreach (CompAndLoadsDS.CContainerArr row in ds.CContainerArrTable)
            {
                if (row != null && row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached &&
                    !row.IsC_OIDNull() && row.C_OID == containerArrId)
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Calculates the force and moment contribution for the container on the aft and fwd end of the container respectively 
        /// When forces are calculated they are put in actual direction
        /// </summary>
        public static void CalculateContainerLoads(CompAndLoadsDS.CContainer container, double arrangementAftX, double arrangementBottomZ, bool includeTippingMoment,
            CompAndLoadsDS.CLoadCondition csisLoadCondition, bool isOnDeckArea, AccelerationProvider accelerationProvider)
        {
            if (container == null) return;

            // Reset all loads first
            container.mFxAft = 0.0;
            // Zeroing is needed because every branch below adds with +=. A repeated call for
            // another load condition would otherwise stack its forces on the previous ones.
            container.mFxFwd = 0.0;
            container.mFyAft = 0.0;
            container.mFyFwd = 0.0;
            container.mFzAft = 0.0;
            container.mFzFwd = 0.0;
            container.mFzlAft = 0.0;
            container.mFzlFwd = 0.0;
            container.mFztAft = 0.0;
            container.mFztFwd = 0.0;

            int containerLenghtType = container.GetContainerLengthType();
            // Length type 1 is handled as one body: the acceleration is sampled once at the
            // container CG, and each force is split evenly between the aft and fwd ends. Any other
            // type goes to the else branch, where each end is sampled on its own.
            if (containerLenghtType == 1)
            {
                double x = container.GetContainerCGx(arrangementAftX);
                double y = container.GetContainerCGy();
                double z = container.GetContainerCGz();
                double lpax = 0.0;
                double lpay = 0.0;
                double lpaz = 0.0;

                // The provider returns the three accelerations at the point through its ref
                // arguments. They start at zero, so an axis the provider leaves untouched produces
                // no force.
                accelerationProvider(csisLoadCondition, x, y, z, ref lpax, ref lpay, ref lpaz);

                double containerWeight = container.GetContainerWeight();
                double fx = -containerWeight * lpax;
                container.mFxAft = container.mFxAft + fx / 2;
                container.mFxFwd = container.mFxFwd + fx / 2;
                double fy = -containerWeight * lpay;
                container.mFyAft = container.mFyAft + fy / 2;
                container.mFyFwd = container.mFyFwd + fy / 2;
                // The vertical force adds gravity, 9.81, to the vertical acceleration. Example:
                // weight 20 with lpaz 1.0 gives fz = -20 × 10.81 = -216.2, so each end receives
                // -108.1.
                double fz = -containerWeight * (9.81 + lpaz);
                container.mFzAft = container.mFzAft + fz / 2;
                container.mFzFwd = container.mFzFwd + fz / 2;

                if (includeTippingMoment)
                {
                    CompAndLoadsDS.CContainer lowestContainerInStack;
                    CompAndLoadsDS.CContainer otherEndContainerInStack;
                    int numberInStackFwd;
                    int numberInStackAft;

                    if (isOnDeckArea)
                    {
                        container.CContainerArr.GetBottomContainersInStack(container.GetContainerStack(), out lowestContainerInStack, out otherEndContainerInStack, out numberInStackFwd, out numberInStackAft);
                        // The base height of the lever arm comes from the lowest container in the
                        // stack, with its mMinZ divided by 1000. If that container or its value is
                        // missing, the passed bottom z is kept.
                        if (lowestContainerInStack != null && !lowestContainerInStack.IsmMinZNull())
                            arrangementBottomZ = (double)lowestContainerInStack.mMinZ / 1000.0;
                    }

                    // The longitudinal tipping couple puts equal and opposite vertical forces on
                    // the two ends: weight × lpax × height above base ÷ container length. Example:
                    // weight 10, lpax 2, height 1.3 and length 6 give -4.33 aft and +4.33 fwd.
                    container.mFzlAft += -containerWeight * lpax * (z - arrangementBottomZ) / container.GetContainerLength();
                    container.mFzlFwd += containerWeight * lpax * (z - arrangementBottomZ) / container.GetContainerLength();
                    // The transverse tipping term adds the same amount to both ends. Each end gets
                    // half of weight × lpay × height ÷ the fixed container breadth.
                    container.mFztAft += 0.5 * containerWeight * lpay * (z - arrangementBottomZ) / FEMCommands_Containers.GetContainerBreadth();
                    container.mFztFwd += 0.5 * containerWeight * lpay * (z - arrangementBottomZ) / FEMCommands_Containers.GetContainerBreadth();
                }
            }
            else
            {
                // For other length types, each end has its own CG, weight and relevance flag.
                // Either end may be skipped, and each active end receives its full force rather
                // than half.
                CompAndLoadsDS.CContainer lowestContainerInStack = null;
                CompAndLoadsDS.CContainer otherEndContainerInStack = null;
                int numberInStackFwd;
                int numberInStackAft;

                // The bottom containers of the stack are looked up once here and reused by both
                // ends below. They stay null unless tipping and on-deck are both set.
                if (includeTippingMoment & isOnDeckArea)
                {
                    container.CContainerArr.GetBottomContainersInStack(container.GetContainerStack(), out lowestContainerInStack, out otherEndContainerInStack, out numberInStackAft,
                        out numberInStackFwd);
                }

                // An end that is not relevant contributes nothing, and its fields keep the zero
                // set above.
                if (container.GetContainerRelevantAft())
                {
                    double x = container.GetContainerCGxAft(arrangementAftX);
                    double y = container.GetContainerCGyAft();
                    double z = container.GetContainerCGzAft();
                    double lpax = 0.0;
                    double lpay = 0.0;
                    double lpaz = 0.0;

                    accelerationProvider(csisLoadCondition, x, y, z, ref lpax, ref lpay, ref lpaz);

                    double containerWeight = container.GetContainerWeightAft();
                    double fx = -containerWeight * lpax;
                    container.mFxAft += fx;
                    double fy = -containerWeight * lpay;
                    container.mFyAft += fy;
                    double fz = -containerWeight * (9.81 + lpaz);
                    container.mFzAft += fz;

                    if (includeTippingMoment)
                    {
                        // The aft end takes its base height from the lowest container in the
                        // stack. The fwd end, below, uses the other-end container. Either falls
                        // back to the passed bottom z when that container or its mMinZ is missing.
                        double tippingArrBottomZ = arrangementBottomZ;
                        if (isOnDeckArea && lowestContainerInStack != null && !lowestContainerInStack.IsmMinZNull())
                            tippingArrBottomZ = (double)lowestContainerInStack.mMinZ / 1000.0;

                        // Each end supplies half of a couple, because the divisor is twice the
                        // length, and writes to both Fzl fields. Its transverse term goes only to
                        // its own end's Fzt field, while the type-1 branch splits that term across
                        // both ends.
                        container.mFzlAft += -containerWeight * lpax * (z - tippingArrBottomZ) / (2.0 * container.GetContainerLength());
                        container.mFzlFwd += containerWeight * lpax * (z - tippingArrBottomZ) / (2.0 * container.GetContainerLength());
                        container.mFztAft += containerWeight * lpay * (z - tippingArrBottomZ) / FEMCommands_Containers.GetContainerBreadth();
                    }
                }

                if (container.GetContainerRelevantFwd())
                {
                    double x = container.GetContainerCGxFwd(arrangementAftX);
                    double y = container.GetContainerCGyFwd();
                    double z = container.GetContainerCGzFwd();
                    double lpax = 0.0;
                    double lpay = 0.0;
                    double lpaz = 0.0;

                    accelerationProvider(csisLoadCondition, x, y, z, ref lpax, ref lpay, ref lpaz);

                    double containerWeight = container.GetContainerWeightFwd();
                    double fx = -containerWeight * lpax;
                    container.mFxFwd += fx;
                    double fy = -containerWeight * lpay;
                    container.mFyFwd += fy;
                    double fz = -containerWeight * (9.81 + lpaz);
                    container.mFzFwd += fz;

                    if (includeTippingMoment)
                    {
                        double tippingArrBottomZ = arrangementBottomZ;
                        if (isOnDeckArea && otherEndContainerInStack != null && !otherEndContainerInStack.IsmMinZNull())
                            tippingArrBottomZ = (double)otherEndContainerInStack.mMinZ / 1000.0;

                        // The fwd end's couple is also added to both mFzlAft and mFzlFwd, so the
                        // two ends' couples sum in those fields.
                        container.mFzlAft += -containerWeight * lpax * (z - tippingArrBottomZ) / (2.0 * container.GetContainerLength());
                        container.mFzlFwd += containerWeight * lpax * (z - tippingArrBottomZ) / (2.0 * container.GetContainerLength());
                        container.mFztFwd += containerWeight * lpay * (z - tippingArrBottomZ) / FEMCommands_Containers.GetContainerBreadth();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the single-container calculation to a whole arrangement. It gathers the
        /// arrangement's containers, sorts them, and runs the calculation on each with the same
        /// parameters, so every container's fields are reset and refilled.
        /// </summary>
        public static void CalculateContainerLoads(CompAndLoadsDS.CContainerArr containerArr, double arrangementAftX, double arrangementBottomZ, bool includeTippingMoment,
            CompAndLoadsDS.CLoadCondition csisLoadCondition, bool isOnDeckArea, AccelerationProvider accelerationProvider)
        {
            if (containerArr == null) return;

            List<CompAndLoadsDS.CContainer> containers = new List<CompAndLoadsDS.CContainer>();
            containerArr.GetContainersInContainerArr(containers);
            containers.SortContainers();

            foreach (var container in containers)
            {
                CalculateContainerLoads(container, arrangementAftX, arrangementBottomZ, includeTippingMoment, csisLoadCondition, isOnDeckArea,
                    accelerationProvider);
            }
        }

        #endregion


        /// <summary>
        /// Collects point loads for container longitudinal (Fx) forces.
        /// Negative Fx is applied at the aft end points, positive Fx at the forward end points.
        /// The AFT/FWD designation here refers to which END of the container the Fx is applied to,
        /// NOT to the physical position of the container within the bay.
        /// Forces are distributed equally over the end points.
        /// </summary>
        private static void CollectContainerLongitudinalPointLoads(
            List<PointLoad> pointLoads,
            List<CompAndLoadsDS.CContainer> containers,
            CompAndLoadsDS.CContainerBay containerBay,
            SupportSnap hasSupport)
        {
            // Compute the container group end positions of the bay.
            // The bay is divided into two container groups:
            // - Aft group: from bay aft end (XBAft) to mid-point
            // - Fwd group: from mid-point to bay fwd end (XBFwd)
            // The Fx from all containers is distributed at the appropriate group end.
            double xAft = containerBay.GetCSISContainerBayXAft();
            // The bay x range sets where corner points are sought for each direction.
            double xFwd = containerBay.GetCSISContainerBayXFwd();
            // The midpoint splits the bay into two halves. Aft-end corners are sought between xAft
            // and xMid, and fwd-end corners between xMid and xFwd.
            double xMid = (xAft + xFwd) / 2.0;

            // First pass: collect all container corner+force pairs and try to resolve each
            var unresolved = new List<PointLoad>();

            foreach (var container in containers)
            {
                double containerFx = container.GetContainerFx();
                // Containers whose Fx magnitude is within PressureTolerance are skipped and
                // contribute no corners.
                if (Math.Abs(containerFx) <= PressureTolerance) continue;

                // Determine which group end this container's Fx is applied to
                // Negative Fx = load at aft end, Positive Fx = load at fwd end
                List<Vector> cornerPositions = new List<Vector>();
                if (containerFx < 0) // aft group end
                    container.GetContainerEndPointsAft(xAft, xMid, cornerPositions);
                else // fwd group end
                    container.GetContainerEndPointsFwd(xMid, xFwd, cornerPositions);

                // When no corner points are found, that container's Fx is not placed anywhere.
                if (cornerPositions.Count == 0) continue;

                // The force is shared equally over the corners found. Example: Fx -40 over 4 aft
                // corner points gives -10 in x at each point.
                double forcePerPoint = containerFx / cornerPositions.Count;

                List<Vector> forcesPerPoint = new List<Vector>();
                foreach (var corner in cornerPositions)
                {
                    forcesPerPoint.Add(new Vector(forcePerPoint, 0.0, 0.0));
                }

                // Add as point loads with X direction
                AddSupportedContainerCornerLoads(pointLoads, cornerPositions, forcesPerPoint, hasSupport, unresolved);
            }

            // Loads without any supported site are moved to the nearest resolved point load.
            ResolveUnsupportedPointLoads(pointLoads, unresolved);
        }

        /// <summary>
        /// Works in two passes over index-matched corner and force lists. The first pass merges
        /// each corner into an existing load within 0.5, or else snaps it through hasSupport,
        /// recording the final position of every resolved corner. The second pass shares each
        /// remaining corner's force equally over this call's resolved positions whose x lies within
        /// 1.0; a corner with no such position goes to the unresolved list unchanged.
        /// </summary>
        private static void AddSupportedContainerCornerLoads(
            List<PointLoad> pointLoads,
            List<Vector> containerCorners,
            List<Vector> containerForces,
            SupportSnap hasSupport,
            List<PointLoad> unresolved)
        {
            List<int> resolvedSourceIndexes = new List<int>();
            List<Vector> resolvedNodePositions = new List<Vector>();

            for (int i = 0; i < containerCorners.Count; i++)
            {
                Vector sourceCorner = containerCorners[i];
                Vector sourceForce = containerForces[i];

                PointLoad existingPointLoad = null;
                // Matching against the current list lets loads from earlier containers, and
                // earlier corners of this call, win over snapping. The first load found within 0.5
                // takes the force.
                foreach (var pl in pointLoads)
                    if (pl.IsSamePosition(sourceCorner.x, sourceCorner.y, sourceCorner.z, 0.5))
                    {
                        existingPointLoad = pl;
                        break;
                    }

                if (existingPointLoad != null)
                {
                    existingPointLoad.AddForce(sourceForce.x, sourceForce.y, sourceForce.z);
                    Vector eNode = existingPointLoad.GetPosition();
                    resolvedSourceIndexes.Add(i);
                    resolvedNodePositions.Add(new Vector(eNode.x, eNode.y, eNode.z));
                    continue;
                }

                double supportedX = sourceCorner.x;
                double supportedY = sourceCorner.y;
                double supportedZ = sourceCorner.z;
                // A null delegate treats every corner as supported at its own position.
                bool hasSupportedSite = hasSupport == null || hasSupport(sourceCorner.x, sourceCorner.y, sourceCorner.z, out supportedX, out supportedY, out supportedZ);
                if (hasSupportedSite)
                {
                    Vector sourceNodeForce = containerForces[i];
                    // The snapped site is added or merged with the same 0.5 tolerance used in the
                    // existing-load check above.
                    AddOrMergePointLoad(pointLoads, supportedX, supportedY, supportedZ,
                        sourceNodeForce.x, sourceNodeForce.y, sourceNodeForce.z, 0.5);
                    resolvedSourceIndexes.Add(i);
                    resolvedNodePositions.Add(new Vector(supportedX, supportedY, supportedZ));
                }
            }

            for (int i = 0; i < containerCorners.Count; i++)
            {
                // Corners resolved in the first pass are skipped, so only the remaining ones are
                // redistributed.
                if (resolvedSourceIndexes.Contains(i)) continue;

                Vector sourceCorner = containerCorners[i];
                Vector sourceForce = containerForces[i];
                List<Vector> sameXSupportedSites = new List<Vector>();
                foreach (var supportedPosition in resolvedNodePositions)
                {
                    // Only x is compared, within 1.0, and y and z differences are ignored.
                    // Example: a resolved site at x 10.4 takes load from an unresolved corner at x
                    // 10.0, but not from one at x 11.5.
                    if (Math.Abs(sourceCorner.x - supportedPosition.x) < 1.0)
                        sameXSupportedSites.Add(supportedPosition);
                }

                if (sameXSupportedSites.Count > 0)
                {
                    // Example: force (-10, 0, 0) shared over two same-x sites gives (-5, 0, 0) to
                    // each.
                    double distXPer = sourceForce.x / sameXSupportedSites.Count;
                    double distYPer = sourceForce.y / sameXSupportedSites.Count;
                    double distZPer = sourceForce.z / sameXSupportedSites.Count;
                    foreach (var supportedPosition in sameXSupportedSites)
                    {
                        AddOrMergePointLoad(pointLoads, supportedPosition.x, supportedPosition.y, supportedPosition.z,
                            distXPer, distYPer, distZPer, 0.5);
                    }
                    continue;
                }

                // The unresolved load keeps the original corner position, which is later used to
                // find the nearest point load.
                PointLoad pointerLoad = new PointLoad(sourceCorner.x, sourceCorner.y, sourceCorner.z);
                pointerLoad.SetForce(sourceForce.x, sourceForce.y, sourceForce.z);
                unresolved.Add(pointerLoad);
            }
        }

        /// <summary>
        /// For each unresolved load, searches the whole list linearly for the point load at the
        /// smallest Euclidean distance. The list includes loads from other containers added
        /// earlier, and on a tie the first one found is kept.
        /// </summary>
        private static void ResolveUnsupportedPointLoads(
            List<PointLoad> pointLoads,
            List<PointLoad> unresolved)
        {
            foreach (var unresolvedLoad in unresolved)
            {
                PointLoad nearestPointLoad = null;
                double nearestDistance = double.MaxValue;

                Vector unresolvedPosition = unresolvedLoad.GetPosition();
                foreach (var pointLoad in pointLoads)
                {
                    Vector nearestPosition = pointLoad.GetPosition();
                    double deltaX = unresolvedPosition.x - nearestPosition.x;
                    double deltaY = unresolvedPosition.y - nearestPosition.y;
                    double deltaZ = unresolvedPosition.z - nearestPosition.z;
                    double dist = Math.Sqrt(deltaX * deltaX + deltaY * deltaY + deltaZ * deltaZ);
                    if (dist < nearestDistance)
                    {
                        nearestDistance = dist;
                        nearestPointLoad = pointLoad;
                    }
                }

                var unresolvedForce = unresolvedLoad.GetForce();
                // If the list is empty, nearestPointLoad stays null and this force is not added to
                // any point load.
                nearestPointLoad?.AddForce(unresolvedForce.x, unresolvedForce.y, unresolvedForce.z);
            }
        }

        /// <summary>
        /// Builds a SupportSnap closure over three indexes. Returns null when no node index exists,
        /// and callers treat a null delegate as "every point is supported". In non-legacy mode the
        /// order is: exact node, cached result, structure node within 1.0, nearest node within 1.0,
        /// shell support site within 1.0, and finally the unchanged position with false.
        /// </summary>
        private static SupportSnap CreateSupportNodeCheck(
            FEMReadWriteHelper femReadWriteHelper,
            bool legacyPlateStiffenerOnly = false)
        {
            var nodeIndex = GetNodeSpatialIndex(femReadWriteHelper?.DataSource, femReadWriteHelper?.UnitConverter);
            if (nodeIndex == null) return null;
            var shellIndex = GetShellSupportIndex(femReadWriteHelper?.DataSource, femReadWriteHelper?.UnitConverter);
            var structureIndex = GetStructureNodeIndex(femReadWriteHelper?.DataSource, femReadWriteHelper?.UnitConverter);
            // The cache is keyed by coordinates rounded to three decimals. The closure captures
            // it, so it lasts as long as the delegate and is shared by every caller of that
            // instance.
            var cache = new Dictionary<(double x, double y, double z), (bool Found, double X, double Y, double Z)>();
            return (x, y, z, out supportX, out supportY, out supportZ) =>
            {
                const double localTolerance = 1.0;
                // Legacy mode accepts only a structure force summation node within 1.0. It neither
                // reads nor writes the cache.
                if (legacyPlateStiffenerOnly)
                {
                    var plateOrStiffener = structureIndex?.TryGetForceSummationNode(x, y, z, localTolerance);
                    if (plateOrStiffener.HasValue)
                    {
                        supportX = plateOrStiffener.Value.X;
                        supportY = plateOrStiffener.Value.Y;
                        supportZ = plateOrStiffener.Value.Z;
                        return true;
                    }

                    supportX = x;
                    supportY = y;
                    supportZ = z;
                    return false;
                }

                // Exact node hits are checked before the cache and are never stored in it.
                var exact = nodeIndex.TryGetExactNode(x, y, z);
                if (exact.HasValue)
                {
                    supportX = exact.Value.X;
                    supportY = exact.Value.Y;
                    supportZ = exact.Value.Z;
                    return true;
                }

                // Example: 12.34567 and 12.3456 both round to 12.346, so they share a cache entry.
                var quantizedKey = (Math.Round(x, 3), Math.Round(y, 3), Math.Round(z, 3));
                if (cache.TryGetValue(quantizedKey, out var cached))
                {
                    supportX = cached.X;
                    supportY = cached.Y;
                    supportZ = cached.Z;
                    return cached.Found;
                }

                var plateOrStiffener2 = structureIndex?.TryGetForceSummationNode(x, y, z, localTolerance);
                if (plateOrStiffener2.HasValue)
                {
                    supportX = plateOrStiffener2.Value.X;
                    supportY = plateOrStiffener2.Value.Y;
                    supportZ = plateOrStiffener2.Value.Z;
                    cache[quantizedKey] = (true, supportX, supportY, supportZ);
                    return true;
                }

                var nearest = nodeIndex.TryFindNearestNode(x, y, z, 1.0);
                if (nearest.HasValue)
                {
                    supportX = nearest.Value.X;
                    supportY = nearest.Value.Y;
                    supportZ = nearest.Value.Z;
                    cache[quantizedKey] = (true, supportX, supportY, supportZ);
                    return true;
                }

                var shellNode = shellIndex?.TryGetSupportSite(new Vector(x, y, z), localTolerance);
                if (shellNode.HasValue)
                {
                    supportX = shellNode.Value.Location.x;
                    supportY = shellNode.Value.Location.y;
                    supportZ = shellNode.Value.Location.z;
                    cache[quantizedKey] = (true, supportX, supportY, supportZ);
                    return true;
                }

                supportX = x;
                supportY = y;
                supportZ = z;
                // Misses are cached as well, so later points with the same rounded key return
                // false without repeating the index searches.
                cache[quantizedKey] = (false, x, y, z);
                return false;
            };
        }

        /// <summary>
        /// Returns null when there are no elements or no converter. Otherwise the index is built
        /// once per data source under a lock on the static cache and then reused. An empty index
        /// stays cached but is reported as null each time.
        /// </summary>
        private static StructureNodeIndex GetStructureNodeIndex(
            FemDataSource dataSource,
            FEMUnitConverter unitConverter)
        {
            if (dataSource?.IdElements == null || dataSource.IdElements.Count == 0 || unitConverter == null)
                return null;

            lock (StructureIndexCache)
            {
                if (!StructureIndexCache.TryGetValue(dataSource, out var index))
                {
                    index = new StructureNodeIndex(dataSource, unitConverter, 1.0);
                    StructureIndexCache.Add(dataSource, index);
                }

                return index.IsEmpty ? null : index;
            }
        }

        /// <summary>
        /// Follows the same build-once, lock-guarded pattern, but is keyed on the data source's
        /// Nodes rather than its elements.
        /// </summary>
        private static NodeSpatialIndex GetNodeSpatialIndex(
            FemDataSource dataSource,
            FEMUnitConverter unitConverter)
        {
            if (dataSource?.Nodes == null || dataSource.Nodes.Count == 0 || unitConverter == null)
                return null;

            lock (NodeIndexCache)
            {
                if (!NodeIndexCache.TryGetValue(dataSource, out var index))
                {
                    index = new NodeSpatialIndex(dataSource, unitConverter, 1.0);
                    NodeIndexCache.Add(dataSource, index);
                }

                return index.IsEmpty ? null : index;
            }
        }

        /// <summary>
        /// Follows the same pattern for shell support sites and requires IdElements. An empty index
        /// is cached and reported as null.
        /// </summary>
        private static ShellSupportIndex GetShellSupportIndex(
            FemDataSource dataSource,
            FEMUnitConverter unitConverter)
        {
            if (dataSource?.IdElements == null || dataSource.IdElements.Count == 0 || unitConverter == null)
                return null;

            lock (ShellIndexCache)
            {
                if (!ShellIndexCache.TryGetValue(dataSource, out var index))
                {
                    index = new ShellSupportIndex(dataSource, unitConverter, 1.0);
                    ShellIndexCache.Add(dataSource, index);
                }

                return index.IsEmpty ? null : index;
            }
        }
    }
}
