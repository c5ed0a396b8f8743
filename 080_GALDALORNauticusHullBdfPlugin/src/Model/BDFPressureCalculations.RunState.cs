using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.Helper;
using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Clients;
using Point3D = OBBEBEX.One.Geometry.Point3D;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    /// <summary>
    /// The members of the pressure calculation's classes that the other parts call but that no part holds: the
    /// state of one pressure-writing run and one loading condition (the fields the element actions read), and the
    /// lookups of the node, structure and shell indexes.
    /// </summary>
    public partial class BDFPressureCalculations
    {
        /// <summary>The state one loading condition's element actions share.</summary>
        private sealed partial class be
        {
            public PressureRun jm;
            public int loadScenario;
            public int loadCase;
            public double Tlc;
            public double Displ;
            public double AwLC;
            public double Kr;
            public double GM;
            public double heelAngle;
            public bool isStrengthAssessment;
            public bool isOverfilling;
        }

        /// <summary>The state of one pressure-writing run, shared by all loading conditions.</summary>
        private sealed class PressureRun
        {
            public PressureRunArguments iy;
            public ConcurrentDictionary<int, ElementPressureData> elementPropertyCache = new ConcurrentDictionary<int, ElementPressureData>();
            public ConcurrentDictionary<double, Point3D> deckCornerCache = new ConcurrentDictionary<double, Point3D>();
            public ConcurrentDictionary<(double, double), double> breadthCache = new ConcurrentDictionary<(double, double), double>();
            public ConcurrentBag<Card> newCardsToBeAdded = new ConcurrentBag<Card>();
            public Ship shipHM;
            public FEMCalculation femCalculation;
            public FEMUnitConverter unitConverter;
            public List<string> outershellsets;
            public bool isOneSide;
            public object ruleCalculationLock = new object();
            public RuleCalculationsClient client;
            public object hsrCommon;
            public object hsrDesignLoads;
            public object hsrDesignLoadsDeck;
            public Point3D shipCenter;
            public int idCounter;
            public int totalElements;
            public int progressCounter;
            public object progressLock = new object();

            /// <summary>One element done: reports the run's progress in percent.</summary>
            internal void jg()
            {
                lock (progressLock)
                {
                    progressCounter++;
                    if (totalElements > 0)
                        iy.progress?.Report(100.0 * progressCounter / totalElements);
                }
            }
        }

        /// <summary>The arguments of a pressure-writing run.</summary>
        private sealed class PressureRunArguments
        {
            public BDFAnalysis bdfAnalysis;
            public FEMReadWriteHelper femReadWriteHelper;
            public IProgress<double> progress;
        }

        private sealed partial class StructureNodeIndex
        {
            /// <summary>
            /// The point where a force at (x, y, z) is taken up by the structure: the nearer of the structure edge and
            /// stiffener snaps within tolerance, or null when neither is found.
            /// </summary>
            public (double X, double Y, double Z)? TryGetForceSummationNode(double x, double y, double z, double tolerance)
            {
                bool onEdge = TrySnapToStructureEdge(x, y, z, tolerance, out double ex, out double ey, out double ez);
                bool onStiffener = TrySnapToStiffener(x, y, z, tolerance, out double sx, out double sy, out double sz);
                if (onEdge && onStiffener)
                {
                    double edgeDistance = (ex - x) * (ex - x) + (ey - y) * (ey - y) + (ez - z) * (ez - z);
                    double stiffenerDistance = (sx - x) * (sx - x) + (sy - y) * (sy - y) + (sz - z) * (sz - z);
                    return stiffenerDistance < edgeDistance ? (sx, sy, sz) : (ex, ey, ez);
                }
                if (onEdge)
                    return (ex, ey, ez);
                if (onStiffener)
                    return (sx, sy, sz);
                return null;
            }
        }

        private sealed partial class NodeSpatialIndex
        {
            /// <summary>A node standing at (x, y, z) itself, or null.</summary>
            public (double X, double Y, double Z)? TryGetExactNode(double x, double y, double z) => TryFindNearestNode(x, y, z, 1e-6);

            /// <summary>The node nearest to (x, y, z) within tolerance, or null.</summary>
            public (double X, double Y, double Z)? TryFindNearestNode(double x, double y, double z, double tolerance)
            {
                int reach = (int)Math.Ceiling(tolerance / _cellSize);
                var c = CellKey(x, y, z);
                double best = tolerance * tolerance;
                (double X, double Y, double Z)? found = null;
                for (int i = c.Item1 - reach; i <= c.Item1 + reach; i++)
                for (int j = c.Item2 - reach; j <= c.Item2 + reach; j++)
                for (int k = c.Item3 - reach; k <= c.Item3 + reach; k++)
                {
                    if (!_cells.TryGetValue((i, j, k), out var list)) continue;
                    foreach (var node in list)
                    {
                        double dx = node.X - x, dy = node.Y - y, dz = node.Z - z;
                        double d2 = dx * dx + dy * dy + dz * dz;
                        if (d2 <= best)
                        {
                            best = d2;
                            found = (node.X, node.Y, node.Z);
                        }
                    }
                }
                return found;
            }
        }

        /// <summary>A place on the shell that supports a load.</summary>
        private readonly struct ShellSupportSite
        {
            public readonly GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector Location;

            public ShellSupportSite(GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector location)
            {
                Location = location;
            }
        }

        private sealed partial class ShellSupportIndex
        {
            /// <summary>
            /// The point itself when shell lies within tolerance of it (shell support confirms the point without moving
            /// it), else null.
            /// </summary>
            public ShellSupportSite? TryGetSupportSite(GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector position, double tolerance)
            {
                if (!HasShellWithin(position.x, position.y, position.z, tolerance))
                    return null;
                return new ShellSupportSite(new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector(position.x, position.y, position.z));
            }
        }
    }
}

