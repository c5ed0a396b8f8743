using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.HSR.FEMCommands;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using Point3D = OBBEBEX.One.Geometry.Point3D;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    /// <summary>
    /// The pressure calculation's own members CalculateAndWritePressuresToBDF calls: the pressure at one node
    /// (outer shell, exposed deck, compartment inside) from the rule predicates, its FEM scaling and sign, the
    /// half breadth, the compartments a node lies in, and the node type the calls pass.
    /// </summary>
    public partial class BDFPressureCalculations
    {
        /// <summary>Rule calculations share state on the ship model, so calls are serialized under one lock.</summary>
        private static readonly object PressureRuleLock = new object();

        /// <summary>A node (or point) a pressure is taken at, with its starting-height flag and heel angle [deg].</summary>
        public class NodeInfo
        {
            public Point3D nodePoint;
            public int nodeId;
            public bool isStartingHeight;
            public double heelAngle;

            public NodeInfo(Point3D nodePoint, int nodeId, bool isStartingHeight = false, double heelAngle = 0)
            {
                this.nodePoint = nodePoint;
                this.nodeId = nodeId;
                this.isStartingHeight = isStartingHeight;
                this.heelAngle = heelAngle;
            }

            /// <summary>A plain point (no node id) where a node is asked for.</summary>
            public static implicit operator NodeInfo(Point3D point) => new NodeInfo(point, 0);
        }

        /// <summary>A compartment a node lies in: its id and its extent's corner points.</summary>
        public class Leakage
        {
            public int elementId;
            public List<Point3D> points;
        }

        public static class Compartments
        {
            /// <summary>The live compartments of the data set whose extent holds the node.</summary>
            public static List<Leakage> Leakages(BdfNode node, CompAndLoadsDS ds)
            {
                var leakages = new List<Leakage>();
                foreach (CCompartment c in ds.CCompartmentTable)
                {
                    if (c.RowState == DataRowState.Deleted || c.RowState == DataRowState.Detached)
                        continue;
                    var p = node.Point;
                    if (p.X >= c.mXBegin && p.X <= c.mXEnd && p.Y >= c.mYBegin && p.Y <= c.mYEnd && p.Z >= c.mZBegin && p.Z <= c.mZEnd)
                    {
                        leakages.Add(new Leakage
                        {
                            elementId = c.CCompartment_Id,
                            points = new List<Point3D> { new Point3D(c.mXBegin, c.mYBegin, c.mZBegin), new Point3D(c.mXEnd, c.mYEnd, c.mZEnd) }
                        });
                    }
                }
                return leakages;
            }
        }

        /// <summary>
        /// The half breadth [m] at the point's x: the deck corner's distance from the centre line (0 when the
        /// draughts hold no deck corner line; the pressure then takes the main dimensions' breadth), with the deck
        /// corner's height [m].
        /// </summary>
        public static double Breadth(Draughts draughts, Hydrostatics hydrostatics, Point3D point, out double deckCornerZ)
        {
            Point3D deckCorner = draughts.DeckCornerPoint(point.X);
            deckCornerZ = deckCorner.Z;
            return Math.Abs(deckCorner.Y);
        }

        /// <summary>
        /// External sea pressure (isDeckLoad false: pExternalPressure_OK) or exposed deck pressure (isDeckLoad true:
        /// pDExternalPressureOnExposedDeck_OK) at the node, in FEM units, signed towards the hull interior.
        /// Pressures at or below PressureTolerance give 0. Partial pressures the predicates do not hand out are 0.
        /// </summary>
        private static double PressureCalculation(out ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            out double heightPressure, out double atmPressure, out double superimposedPressure,
            out double liquidVapourPressure, out double draughtPressure, out double gravityPressure, out double pressure,
            out double rulePressure, out double x_dist_m, out double yl_mm, out double zl_mm, out double waterlineBreadth_mm,
            out double sign,
            ref ConcurrentBag<Card> newCardsToBeAdded,
            RuleInprocClient client, CLoadCondition loadingCondition, Ship shipHM, FEMReadWriteHelper femReadWriteHelper,
            object hsrCommon, object hsrDesignLoads, double gx, double gy, double gz,
            bool isStrengthAssessment, int loadScenario, int dimension, int loadCase, double Tlc, double Displ,
            double AwLC, double Kr, double GM,
            Point3D shipCenter, ConnectionInfo connectionInfo, double elementBreadth,
            NodeInfo nodeInfo, NodeInfo elementCenterPoint, NodeInfo heelNode,
            bool isDeckLoad, bool isStartingHeight, bool isSameSideCargoHold = false, bool calledByBdfFileGeneration = false)
        {
            elementPropertyCache = new ConcurrentDictionary<int, ElementPressureData>();
            ElementPressureData pressData = GetElementPressureData(femReadWriteHelper, elementPropertyCache, connectionInfo.elementId);
            heightPressure = atmPressure = superimposedPressure = liquidVapourPressure = draughtPressure = gravityPressure = 0;

            x_dist_m = nodeInfo.nodePoint.X;
            yl_mm = nodeInfo.nodePoint.Y * 1000;
            zl_mm = nodeInfo.nodePoint.Z * 1000;
            // Elements without a breadth of their own (four-node elements) take the main dimensions' breadth.
            waterlineBreadth_mm = (elementBreadth > 0 ? elementBreadth : shipHM.MainDimensions.B) * 1000;
            bool isOverfilling = loadingCondition.mAnalysisType == (int)HSRLoadScenarioEnum.InlandMooring;

            lock (PressureRuleLock)
            {
                if (isDeckLoad)
                {
                    Point3D deckCorner = shipHM.Draughts.DeckCornerPoint(x_dist_m);
                    pDExternalPressureOnExposedDeck_OK(client, shipHM, hsrCommon, hsrDesignLoads, loadScenario, loadCase,
                        Tlc, Displ, AwLC, Kr, GM, x_dist_m, yl_mm, zl_mm, isStrengthAssessment, true,
                        deckCorner.Y * 1000, deckCorner.Z * 1000, waterlineBreadth_mm, out rulePressure);
                }
                else
                {
                    pExternalPressure_OK(client, shipHM, hsrCommon, hsrDesignLoads, loadScenario, loadCase,
                        Tlc, Displ, AwLC, Kr, GM, x_dist_m, yl_mm, zl_mm, isStrengthAssessment, isOverfilling,
                        waterlineBreadth_mm, out rulePressure);
                }
            }

            pressure = 0;
            if (rulePressure > PressureTolerance)
            {
                double p = femReadWriteHelper.UnitConverter.ConvertRulePressureToFEM(rulePressure);
                pressure = GetSeaPressureWithSign(shipCenter, pressData.Centroid, pressData.Normal, Math.Abs(p));
            }
            sign = Math.Sign(pressure);
            return pressure;
        }

        /// <summary>
        /// Internal pressure of the compartment (pInternalPressure_OK) at the node, in FEM units, signed by the
        /// compartment geometry. The condition's values come from the loading condition row as
        /// CalculateAndWritePressuresToBDF reads them; pressures at or below PressureTolerance give 0.
        /// </summary>
        private static double PressureCalculation(out ConcurrentDictionary<int, ElementPressureData> elementPropertyCache,
            out double heightPressure, out double atmPressure, out double superimposedPressure,
            out double liquidVapourPressure, out double draughtPressure, out double gravityPressure, out double pressure,
            out double rulePressure, out double x_dist_m, out double yl_mm, out double zl_mm, out double waterlineBreadth_mm,
            out double sign,
            ref ConcurrentBag<Card> newCardsToBeAdded,
            RuleInprocClient client, CLoadCondition loadingCondition, Ship shipHM, FEMReadWriteHelper femReadWriteHelper,
            object hsrCommon, object hsrDesignLoads, double gx, double gy, double gz,
            bool isStrengthAssessment, int loadScenario, int loadCase, List<Point3D> compartmentNodePoints,
            double ax, double ay, double az, double xRefRule, double yRef, double zRef, double zTop, bool isPartiallyFilled,
            int elementId, double offSet, NodeInfo ref1P, BdfNode node, bool rounding, bool isForFileGeneration,
            double shellNormalSignedDistance, bool isStartingHeight, DNVRV5CompartmentData compData)
        {
            elementPropertyCache = new ConcurrentDictionary<int, ElementPressureData>();
            ElementPressureData pressData = GetElementPressureData(femReadWriteHelper, elementPropertyCache, elementId);
            heightPressure = atmPressure = superimposedPressure = liquidVapourPressure = draughtPressure = gravityPressure = 0;
            pressure = rulePressure = waterlineBreadth_mm = 0;
            sign = 0;

            double Tlc = loadingCondition.IsmDraughtNull() ? 0 : loadingCondition.mDraught;
            double Displ = loadingCondition.IsmDisplacementNull() ? 0 : loadingCondition.mDisplacement;
            double AwLC = loadingCondition.IsmWaterPlaneAreaNull() ? 0 : loadingCondition.mWaterPlaneArea;
            double Kr = loadingCondition.IsmRollRadiusOfGyrationNull() ? 0 : loadingCondition.mRollRadiusOfGyration;
            double GM = loadingCondition.IsmGMNull() ? 0 : loadingCondition.mGM;
            double heelAngle = loadingCondition.IsmHeelAngleNull() ? 0 : loadingCondition.mHeelAngle;
            bool isOverfilling = loadingCondition.mAnalysisType == (int)HSRLoadScenarioEnum.InlandMooring;

            Point3D point = node.Point;
            x_dist_m = point.X;
            yl_mm = point.Y * 1000;
            zl_mm = point.Z * 1000;

            var compLoad = new DNVRV5LoadingCondition(loadingCondition, shipHM).CompartmentLoadFromCompData(compData);
            if (compLoad == null)
                return pressure;

            // Only the replicate scenarios 4 and 18 with load case 23 and a nonzero heel rotate the point into the
            // heeled position for internal overpressure.
            if ((loadScenario == 4 || loadScenario == 18) && ((CompartmentLoad)compLoad).LoadType == CompLoadTypeEnum.INTERNAL_OVERPRESSURE
                && loadCase == 23 && Math.Abs(heelAngle) > 0)
            {
                point = GetPointCoordinatesInHeel(point, heelAngle, Tlc);
                x_dist_m = point.X;
                yl_mm = point.Y * 1000;
                zl_mm = point.Z * 1000;
            }

            lock (PressureRuleLock)
            {
                pInternalPressure_OK(client, shipHM, compData, hsrCommon, compLoad, x_dist_m, yl_mm, zl_mm,
                    ax, ay, az, xRefRule, yRef, zRef, true, loadScenario, loadCase, Tlc, Displ, AwLC, Kr, GM,
                    hsrDesignLoads, isStrengthAssessment, isOverfilling, true, zTop, isPartiallyFilled, out rulePressure);
            }

            if (rulePressure > PressureTolerance)
            {
                double p = femReadWriteHelper.UnitConverter.ConvertRulePressureToFEM(rulePressure);
                pressure = GetInternalPressureWithSign(compData, pressData.Centroid, pressData.Normal, Math.Abs(p));
            }
            sign = Math.Sign(pressure);
            return pressure;
        }

        /// <summary>
        /// The pressure to write: pressures below PressureTolerance are treated as zero. The pressure is already in
        /// FEM units; the element ranges or sign overrides are applied by the callers (ApplyInternalPressureSign).
        /// </summary>
        public static double ScaledPressure<T>(double pressure, out double calcPressure, Dictionary<int, T> byElement)
        {
            calcPressure = Math.Abs(pressure) < PressureTolerance ? 0 : pressure;
            return calcPressure;
        }

        /// <summary>
        /// The compartment boundary point nearest the element's centre (the centre itself without boundary points),
        /// with its distance from the centre as offSet [m].
        /// </summary>
        public static Point3D ElementNodePosition(List<Point3D> compartmentNodePoints, ConnectionInfo connectionInfo,
            ref double xRef, ref double xRefRule, ref double yRef, out double offSet)
        {
            Point3D centre = connectionInfo.CenterOfIntersection;
            Point3D nearest = centre;
            offSet = 0;
            double best = double.MaxValue;
            foreach (var p in compartmentNodePoints)
            {
                double d = Math.Sqrt((p.X - centre.X) * (p.X - centre.X) + (p.Y - centre.Y) * (p.Y - centre.Y) + (p.Z - centre.Z) * (p.Z - centre.Z));
                if (d < best)
                {
                    best = d;
                    nearest = p;
                    offSet = d;
                }
            }
            return nearest;
        }

        /// <summary>An element with a flood sign override gets that sign; others keep their calculated sign.</summary>
        public static void ApplyInternalPressureSign(Dictionary<int, double> floodSignOverrides, int elementId,
            FEMReadWriteHelper femReadWriteHelper, ref double pressure)
        {
            if (floodSignOverrides != null && floodSignOverrides.TryGetValue(elementId, out double sign))
            {
                pressure = Math.Abs(pressure) * sign;
            }
        }
    }
}
