/*
 * Computes rule pressures for individual FE shell elements and turns each usable result into a
 * pressure load card appended to a shared list. For exposed decks and for compartment loads, the
 * element centroid feeds a rule pressure call made under jm.ruleCalculationLock; a result above
 * the threshold is converted to FEM units and given a sign, then packed into a card. The
 * acceleration helper swaps the ship model's current loading condition, computes, and always
 * restores it. A separate snap helper moves points onto nearby structure and memoizes results by
 * rounded coordinates.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    /// <summary>
    /// Pressure calculations for BeuSlo cards
    /// </summary>
    public partial class BDFPressureCalculations
    {
        private sealed partial class be
        {
            /// <summary>
            /// Computes the exposed-deck pressure for one element and queues a card when it is
            /// positive. On an undefined centroid it returns before any card is made and before
            /// jm.jg() runs.
            /// </summary>
            internal void ApplyDeckPressure(int elementId)
            {
                ElementPressureData pressData = GetElementPressureData(
                    jm.iy.femReadWriteHelper,
                    jm.elementPropertyCache,
                    elementId);

                if (OBBEBEX.One.Geometry.Point3D.IsUndefined(pressData.Centroid))
                    return;

                // X is passed unscaled while Y and Z are multiplied by 1000, so a centroid Y of
                // 12.5 gives yRef 12500.
                double xRefRule = pressData.Centroid.X;
                double yRef = pressData.Centroid.Y * 1000;
                double zRef = pressData.Centroid.Z * 1000;

                // Defaults come from main dimensions: with B = 32, b (half breadth) is 16000 and B
                // is 32000.
                double b = jm.shipHM.MainDimensions.B / 2 * 1000;
                double Dll = jm.shipHM.MainDimensions.Dll * 1000;
                double B = jm.shipHM.MainDimensions.B * 1000;
                double p = 0D;

                // With an FE calculation present, the defaults are replaced by the deck corner
                // position at this x and by twice the waterline breadth at draught Tlc. The caches
                // are keyed by x and by (x, Tlc), so elements sharing those values reuse one
                // lookup.
                if (jm.femCalculation != null)
                {
                    Point3D deckCorner = jm.deckCornerCache.GetOrAdd(xRefRule,
                        x => jm.femCalculation.GetPositionOfDeckCorner(x, jm.outershellsets));
                    b = deckCorner.Y * 1000;
                    Dll = deckCorner.Z * 1000;
                    B = jm.breadthCache.GetOrAdd((xRefRule, Tlc),
                        key => jm.femCalculation.GetBreadthAtWaterLine(key.Item1, key.Item2, jm.isOneSide) * 2 * 1000);
                }

                // Every rule call in this file holds this same lock, so the shared ship model and
                // clients are used by one caller at a time.
                lock (jm.ruleCalculationLock)
                {
                    pDExternalPressureOnExposedDeck_OK(
                       jm.client.PrescriptiveClient,
                       jm.shipHM,
                       jm.hsrCommon,
                       jm.hsrDesignLoadsDeck,
                       loadScenario,
                       loadCase,
                       Tlc,
                       Displ,
                       AwLC,
                       Kr,
                       GM,
                       xRefRule,
                       yRef,
                       zRef,
                       isStrengthAssessment,
                       true,
                       b,
                       Dll,
                       B,
                       out p);
                }

                // Zero or negative results produce no card.
                if (p > 0)
                {
                    // The sign comes from GetSeaPressureWithSign, which is given the magnitude |p|
                    // together with the ship centre, centroid and normal, so the rule result's own
                    // sign plays no part.
                    p = jm.unitConverter.ConvertRulePressureToFEM(p);
                    // get estimated sea pressure sign
                    var p4Sign = GetSeaPressureWithSign(jm.shipCenter, pressData.Centroid, pressData.Normal, Math.Abs(p));
                    // The first argument grows with node count: 9 + 3 per node, so a 4-node
                    // element gives 21.
                    Beuslo beusloCard = CreateBEUSLOCard((9 + pressData.NumberOfNodes * 3),
                        jm.idCounter, elementId,
                        pressData.NumberOfNodes,
                        1,
                        0,
                        1,
                       (p4Sign));

                    jm.newCardsToBeAdded.Add(beusloCard);
                }
                // Runs for every element that had a defined centroid, whether or not a card was
                // queued.
                jm.jg();
            }

            /// <summary>
            /// The incoming values of ax, ay and az are not read; they are only overwritten. The
            /// ship model's current condition and loading condition are set for lc while
            /// GetAccelerations runs. The finally block puts both back even if the call throws.
            /// </summary>
            internal void GetAccelerationsAtPoint(CLoadCondition lc, double x, double y, double z,
                ref double ax, ref double ay, ref double az)
            {
                double accelerationX;
                double accelerationY;
                double accelerationZ;
                lock (jm.ruleCalculationLock)
                {
                    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition tmpCondition = jm.shipHM.Loads.CurrentLoadingCondition;
                    LoadingTypeEnum currentCondition = jm.shipHM.Loads.CurrentCondition;

                    try
                    {
                        // For overpressure conditions only a hogging condition stays hogging;
                        // anything else is treated as sagging.
                        if (GALDALOR.ShipRules.Common.FEMCommands_LoadConditions.GetCSISLoadConditionType(lc) == RulesLCType.Overpressure)
                        {
                            jm.shipHM.Loads.CurrentCondition = ((GALDALOR.ShipRules.Common.FEMCommands_LoadConditions.GetCSISLoadConditionCondition(lc) == LoadingTypeEnum.Hogging) ? LoadingTypeEnum.Hogging : LoadingTypeEnum.Sagging);
                        }
                        else
                        {
                            // Otherwise the draught Tlc is compared with MainDimensions.T and with
                            // Tnb (or Tma when Tnb is not above 0.0001). Example: T = 12, Tnb = 7,
                            // Tlc = 11 gives 1 < 4, so Sagging. A tie gives Hogging because the
                            // test is strict.
                            double num5 = Math.Abs(jm.shipHM.MainDimensions.T - Tlc);
                            double num6 = (jm.shipHM.GeneralShipData.Tnb > 0.0001) ? Math.Abs(jm.shipHM.GeneralShipData.Tnb - Tlc) : Math.Abs(jm.shipHM.GeneralShipData.Tma - Tlc);
                            bool flag = num5 < num6;
                            if (flag)
                            {
                                jm.shipHM.Loads.CurrentCondition = LoadingTypeEnum.Sagging;
                            }
                            else
                            {
                                jm.shipHM.Loads.CurrentCondition = LoadingTypeEnum.Hogging;
                            }
                        }
                        // GetAccelerations reads the condition from shipHM, so this must be set
                        // before the call.
                        jm.shipHM.Loads.CurrentLoadingCondition = new GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition(lc, jm.shipHM);

                        GetAccelerations(jm.client.PrescriptiveClient, jm.shipHM, lc, null, jm.hsrCommon, jm.hsrDesignLoads, isStrengthAssessment,
                            loadScenario, loadCase, Tlc, Displ, AwLC, Kr, GM, x, y, z,
                            out accelerationX, out accelerationY, out accelerationZ);
                    }
                    finally
                    {
                        // restore original state just in case
                        jm.shipHM.Loads.CurrentLoadingCondition = tmpCondition;
                        jm.shipHM.Loads.CurrentCondition = currentCondition;
                    }
                }
                // These copies run only after a successful call; an exception from
                // GetAccelerations propagates after the state restore, and the ref arguments are
                // left unchanged.
                ax = accelerationX;
                ay = accelerationY;
                az = accelerationZ;
            }
        }

        /// <summary>
        /// Pairs a named set (name and integer list) with its owning calculation object. HasSetName
        /// matches an entry whose string value equals the set name exactly, so it can serve as a
        /// predicate over id-to-name pairs.
        /// </summary>
        private sealed class SetLookup
        {
            public KeyValuePair<string, List<int>> set;
            public be owner;

            internal bool HasSetName(KeyValuePair<int, string> kvp)
            {
                return kvp.Value == set.Key;
            }
        }

        /// <summary>
        /// Carries the per-compartment inputs shared by every element of one load: compartment
        /// data, accelerations, reference point, fill state and sign sources. The caller fills
        /// these fields before calling ApplyInternalPressure, and setLookup.owner supplies the load
        /// case state and shared card list.
        /// </summary>
        private sealed class InternalPressureContext
        {
            public DNVRV5CompartmentLoad compLoad;
            public DNVRV5CompartmentData compData;
            public double ax;
            public double ay;
            public double az;
            public double xRefRule;
            public double yRef;
            public double zRef;
            public double zTop;
            public bool isPartiallyFilled;
            public Dictionary<int, double> floodSignOverrides;
            public InternalPressureGeometry internalPressureGeometry;
            public SetLookup setLookup;

            /// <summary>
            /// Follows the same path as the deck case, but the sign comes from per-element
            /// overrides or compartment geometry rather than from the sea-pressure estimate.
            /// </summary>
            internal void ApplyInternalPressure(int elementId)
            {
                var femCard = setLookup.owner;
                ElementPressureData pressData = GetElementPressureData(
                    femCard.jm.iy.femReadWriteHelper,
                    femCard.jm.elementPropertyCache,
                    elementId);

                if (OBBEBEX.One.Geometry.Point3D.IsUndefined(pressData.Centroid)) return;

                var maintainCenterOverpressureSector = true;
                var applyDeckHeightSlope = true;
                Point3D centroid = pressData.Centroid;

                // Only scenarios 4 or 18 with an internal overpressure load, load case 23 and a
                // nonzero heel evaluate the rule at a heeled centroid. All other cases use the raw
                // centroid.
                if (femCard.loadScenario == 4 || femCard.loadScenario == 18) // Replicate_Y(4) or Replicate_Y_Angle_Shift(18)
                {
                    if (((CompartmentLoad)compLoad).LoadType == CompLoadTypeEnum.INTERNAL_OVERPRESSURE && femCard.loadCase == 23 && Math.Abs(femCard.heelAngle) > 0)
                    {
                        centroid = GetPointCoordinatesInHeel(centroid, femCard.heelAngle, femCard.Tlc);
                    }
                }

                double p;
                lock (femCard.jm.ruleCalculationLock)
                {
                    pInternalPressure_OK(femCard.jm.client.PrescriptiveClient,
                        femCard.jm.shipHM, compData, femCard.jm.hsrCommon, compLoad,
                        centroid.X,
                        centroid.Y * 1000,
                        centroid.Z * 1000,
                        ax,
                        ay,
                        az,
                        xRefRule,
                        yRef,
                        zRef,
                        maintainCenterOverpressureSector,
                        femCard.loadScenario, //Replicate_Y = 4 or Replicate_Y_Angle_Shift = 18
                        femCard.loadCase,
                        femCard.Tlc,
                        femCard.Displ,
                        femCard.AwLC,
                        femCard.Kr,
                        femCard.GM,
                        femCard.jm.hsrDesignLoads,
                        femCard.isStrengthAssessment,
                        femCard.isOverfilling,
                        applyDeckHeightSlope,
                        zTop,
                        isPartiallyFilled,
                        out p);
                }

                // Pressures at or below PressureTolerance are dropped, not just non-positive ones.
                if (p > PressureTolerance)
                {
                    p = femCard.jm.unitConverter.ConvertRulePressureToFEM(p);

                    // An override for this element id wins over the geometric sign. Example: p =
                    // 25 with override -1 gives p4Sign = -25.
                    double sign = floodSignOverrides != null && floodSignOverrides.TryGetValue(elementId, out double overrideSign)
                        ? overrideSign
                        : internalPressureGeometry.GetPressureSign(elementId);
                    var p4Sign = Math.Abs(p) * sign;
                    Beuslo beusloCard = CreateBEUSLOCard((9 + pressData.NumberOfNodes * 3),
                        femCard.jm.idCounter, elementId,
                        pressData.NumberOfNodes,
                        1,
                        0,
                        1,
                       (p4Sign));

                    femCard.jm.newCardsToBeAdded.Add(beusloCard);
                }
                femCard.jm.jg();
            }
        }

        /// <summary>
        /// Moves a query point onto nearby structure when one is close enough, and reports whether
        /// the point counts as supported. Both hits and misses are cached under a key rounded to 3
        /// decimals, so nearby points reuse the first point's snapped coordinates.
        /// </summary>
        private sealed class StructureSnapContext
        {
            public Dictionary<(double, double, double), (bool, double, double, double)> cache;
            public bool legacyPlateStiffenerOnly;
            public StructureNodeIndex structureIndex;
            public NodeSpatialIndex index;
            public ShellSupportIndex shellIndex;

            internal bool TrySnapPoint(double x, double y, double z, out double sx, out double sy, out double sz)
            {
                // Example: x = 1.2341 and x = 1.2344 both round to 1.234 and share one cache
                // entry.
                var key = (Math.Round(x, 3), Math.Round(y, 3), Math.Round(z, 3));
                if (cache.TryGetValue(key, out var cached))
                {
                    sx = cached.Item2;
                    sy = cached.Item3;
                    sz = cached.Item4;
                    return cached.Item1;
                }

                // Outputs start as the input point, so outcomes that report a match without moving
                // leave the coordinates unchanged.
                sx = x;
                sy = y;
                sz = z;
                bool isSnapped;

                // Legacy mode only considers structure edges and stiffeners within 0.5 and never
                // checks nodes or shells.
                if (legacyPlateStiffenerOnly)
                {
                    double edgeX = x;
                    double edgeY = y;
                    double edgeZ = z;
                    double stiffenerX = x;
                    double stiffenerY = y;
                    double stiffenerZ = z;
                    bool onEdge = structureIndex != null && structureIndex.TrySnapToStructureEdge(x, y, z, 0.5, out edgeX, out edgeY, out edgeZ);
                    bool onStiffener = structureIndex != null && structureIndex.TrySnapToStiffener(x, y, z, 0.5, out stiffenerX, out stiffenerY, out stiffenerZ);

                    if (onEdge && onStiffener)
                    {
                        // Squared distances are compared. The stiffener wins if it lies within
                        // 0.1, or if its Y-Z offset alone is smaller than the full edge offset.
                        // Example: a stiffener offset of (0.3, 0.05, 0) gives a full distance of
                        // 0.0925 and a transverse distance of 0.0025, so it wins over an edge at
                        // 0.04.
                        double stiffenerDistance = (stiffenerX - x) * (stiffenerX - x) + (stiffenerY - y) * (stiffenerY - y) + (stiffenerZ - z) * (stiffenerZ - z);
                        double stiffenerTransverseDistance = (stiffenerY - y) * (stiffenerY - y) + (stiffenerZ - z) * (stiffenerZ - z);
                        double edgeDistance = (edgeX - x) * (edgeX - x) + (edgeY - y) * (edgeY - y) + (edgeZ - z) * (edgeZ - z);
                        if (stiffenerDistance <= 0.1 * 0.1 || stiffenerTransverseDistance < edgeDistance)
                        {
                            sx = stiffenerX;
                            sy = stiffenerY;
                            sz = stiffenerZ;
                        }
                        else
                        {
                            sx = edgeX;
                            sy = edgeY;
                            sz = edgeZ;
                        }
                        isSnapped = true;
                    }
                    else if (onEdge)
                    {
                        sx = edgeX;
                        sy = edgeY;
                        sz = edgeZ;
                        isSnapped = true;
                    }
                    else if (onStiffener)
                    {
                        sx = stiffenerX;
                        sy = stiffenerY;
                        sz = stiffenerZ;
                        isSnapped = true;
                    }
                    else
                    {
                        isSnapped = false;
                    }

                    cache[key] = (isSnapped, sx, sy, sz);
                    return isSnapped;
                }

                // Non-legacy priority: an edge within 0.15, then an existing node within 0.5, then
                // an edge within 0.5, then a shell within 0.5. Only the edge cases move the point.
                if (structureIndex != null && structureIndex.TrySnapToStructureEdge(x, y, z, 0.15, out double nearEdgeX, out double nearEdgeY, out double nearEdgeZ))
                {
                    sx = nearEdgeX;
                    sy = nearEdgeY;
                    sz = nearEdgeZ;
                    isSnapped = true;
                }
                else if (index.HasNodeWithin(x, y, z, 0.5))
                {
                    isSnapped = true;
                }
                else if (structureIndex != null && structureIndex.TrySnapToStructureEdge(x, y, z, 0.5, out double farEdgeX, out double farEdgeY, out double farEdgeZ))
                {
                    sx = farEdgeX;
                    sy = farEdgeY;
                    sz = farEdgeZ;
                    isSnapped = true;
                }
                else
                {
                    // A nearby shell marks the point as snapped without moving it; with no shell
                    // index the result is false.
                    isSnapped = shellIndex != null && shellIndex.HasShellWithin(x, y, z, 0.5);
                }

                cache[key] = (isSnapped, sx, sy, sz);
                return isSnapped;
            }
        }
    }
}
