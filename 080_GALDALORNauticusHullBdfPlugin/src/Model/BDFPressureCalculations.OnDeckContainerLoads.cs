/*
 * Turns the containers stacked on a hatch cover into point loads at their deck supports, and
 * defines the spatial index types used to place loads on the structure.
 * CollectContainerOnDeckPointLoads splits the hatch length into container-length bays and walks
 * each valid stack. For each one it builds a force per support and a support position, then hands
 * both arrays to AddOnDeckPointLoadsForContainer, which can snap each position and adds the loads
 * to the caller's list. The remaining types are weakly keyed caches, a sign lookup per element,
 * triangles with padded bounds, and StructureNodeIndex. StructureNodeIndex groups structure nodes,
 * structural edges and beam segments into grid cells in one pass over the model's elements.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using AlsaVik.FEAModelGraphics.NET10;
using AlsaVik.FEAModelGraphics.NET10.Loads;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.CsisModel.CommonModels;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.CsisDataSet;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model.ComponentModel;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using ExtFEMIO.Enums;
using GALDALOR.ShipRules.MELVENIX_Rv5.FEMCommands;
using GALDALOR.Nauticus.Commons.OutMessages;
using AlsaVik.FEAModelGraphics;
using static GALDALOR.Nauticus.Hull.Basis.Trigonometry.Trigonometry;
using Point3D = OBBEBEX.One.Geometry.Point3D;
using Vector = GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector;


namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// Collect on-deck point loads from container on deck of the given hatch.
        /// </summary>
        private static void CollectContainerOnDeckPointLoads(List<PointLoad> pointLoads,
            CHatchCoverArr contOnDeckArr, CContainerArr containerArr,
            SupportSnap hasSupport)
        {
            // Null inputs return without touching the list; this method only adds to pointLoads
            // through AddOrMergePointLoad and never clears it.
            if (pointLoads == null || contOnDeckArr == null || containerArr == null)
                return;

            CContainer[] containerList = containerArr.GetCContainerRows();
            // An empty container table, or a first row without a length, leaves nothing to
            // distribute.
            if (containerList.Length == 0 || containerList[0].IsmLengthNull())
                return;

            // Hatch ends are divided by 1000 into metres per the trailing comment, and a null end
            // counts as 0; for example mXAft 12000 gives hxAft 12.
            double hxAft = contOnDeckArr.IsmXAftNull() ? 0 : contOnDeckArr.mXAft / 1000; //m
            double hxFwd = contOnDeckArr.IsmXFwdNull() ? 0 : contOnDeckArr.mXFwd / 1000; //m
            // The bay length comes from FEMCommands_Containers with argument 1, not from the rows
            // read above, and sets both the bay count and every support x position.
            double containerLength = FEMCommands_Containers.GetContainerLength(1);

            // Stops here rather than dividing by a zero or near-zero length when the bays are
            // counted.
            if (containerLength <= PressureTolerance)
                return;

            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, and
            // Math.Abs makes the count independent of end order: hxAft 12, hxFwd 37.5 and length
            // 12.5 give 25 / 12.5 = 2 bays.
            int numOfCont = Convert.ToInt32(Math.Abs(hxFwd - hxAft) / containerLength);

            // Get valid stacks once outside the row loop - the valid stack set depends
            // only on the hatch and container arrays, not on the row index i.
            List<int> validStacks = new List<int>();
            int numOfConts = FEMCommands_Containers.GetValidStacksForNewContainerOnHatch(
                contOnDeckArr, containerArr, validStacks);

            // A non-positive stack count from the helper ends the method before any bay is
            // processed.
            if (numOfConts <= 0)
                return;


            for (int i = 0; i < numOfCont; i++)
            {
                // Each bay starts one container length further forward: with hxAft 12 and length
                // 12.5, bay 1 starts at 24.5.
                double presCollumnXStart = hxAft + containerLength * i;

                foreach (int stack in validStacks)
                {
                    List<CContainer> presContainers = new List<CContainer>();
                    // The stack's containers are gathered into a fresh list for every bay and
                    // stack, and stacks with none are skipped.
                    FEMCommands_Containers.GetContainersInStack(containerArr, (int)stack, presContainers);

                    if (presContainers.Count == 0)
                        continue;

                    // The first container returned for the stack gives the footprint. Its min and
                    // max Y set the two support lines across the width, its min Z sets the height
                    // of every support, and its length type chooses between the six-support and
                    // four-support layouts below.
                    CContainer topContainer = presContainers[0];

                    double minContStartY = FEMCommands_Containers.GetContainerMinY(topContainer);
                    double maxContStartY = FEMCommands_Containers.GetContainerMaxY(topContainer);
                    double minContStartZ = FEMCommands_Containers.GetContainerMinZ(topContainer);

                    if (FEMCommands_Containers.GetContainerLengthType(topContainer) == MELVENIXContainerLengthEnum.Container20)
                    {
                        // Six supports: indices 0, 1 and 2 are aft, middle and forward on the minY
                        // side, and 3, 4 and 5 are the same on the maxY side, matching supportPos
                        // below.
                        Vector[] containerForce = new Vector[6]
                        {
                            new Vector(),
                            new Vector(),
                            new Vector(),
                            new Vector(),
                            new Vector(),
                            new Vector()
                        };

                        // Both stack Fx values are halved here and then split aft-middle-forward:
                        // FxAft 40 and FxFwd 20 become 20 and 10, giving 10, 15 and 5 per side,
                        // and 60 over all six supports.
                        double containersFxAft = FEMCommands_Containers.GetContainersFxAft(presContainers) / 2;
                        double containersFxFwd = FEMCommands_Containers.GetContainersFxFwd(presContainers) / 2;

                        containerForce[0].x += containersFxAft / 2;
                        containerForce[1].x += (containersFxAft + containersFxFwd) / 2;
                        containerForce[2].x += containersFxFwd / 2;

                        // Supports on the maxY side copy the minY side's x components, so each
                        // side carries half the stack's longitudinal force.
                        containerForce[3].x = containerForce[0].x;
                        containerForce[4].x = containerForce[1].x;
                        containerForce[5].x = containerForce[2].x;

                        double containersFyAft20feet = FEMCommands_Containers.GetContainersFyAft(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFyFwd20feet = FEMCommands_Containers.GetContainersFyFwd(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFyAft40feet = FEMCommands_Containers.GetContainersFyAft(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;
                        double containersFyFwd40feet = FEMCommands_Containers.GetContainersFyFwd(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;

                        // The 20-foot Fy parts are split like Fx, while the halved 40-foot parts
                        // go whole to the end supports and none to the middle pair.
                        containerForce[0].y += containersFyAft20feet / 2 + containersFyAft40feet;
                        containerForce[1].y += (containersFyAft20feet + containersFyFwd20feet) / 2;
                        containerForce[2].y += containersFyFwd20feet / 2 + containersFyFwd40feet;

                        containerForce[3].y = containerForce[0].y;
                        containerForce[4].y = containerForce[1].y;
                        containerForce[5].y = containerForce[2].y;

                        // The 40-foot Fzt values are the only stack terms here that are not halved
                        // when read.
                        double containersFzAft20feet = FEMCommands_Containers.GetContainersFzAft(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFzFwd20feet = FEMCommands_Containers.GetContainersFzFwd(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFzAft40feet = FEMCommands_Containers.GetContainersFzAft(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;
                        double containersFzFwd40feet = FEMCommands_Containers.GetContainersFzFwd(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;
                        double containersFzlAft20feet = FEMCommands_Containers.GetContainersFzlAft(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFzlFwd20feet = FEMCommands_Containers.GetContainersFzlFwd(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFzlAft40feet = FEMCommands_Containers.GetContainersFzlAft(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;
                        double containersFzlFwd40feet = FEMCommands_Containers.GetContainersFzlFwd(presContainers, MELVENIXContainerLengthEnum.Container40) / 2;
                        double containersFztAft20feet = FEMCommands_Containers.GetContainersFztAft(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFztFwd20feet = FEMCommands_Containers.GetContainersFztFwd(presContainers, MELVENIXContainerLengthEnum.Container20) / 2;
                        double containersFztAft40feet = FEMCommands_Containers.GetContainersFztAft(presContainers, MELVENIXContainerLengthEnum.Container40);
                        double containersFztFwd40feet = FEMCommands_Containers.GetContainersFztFwd(presContainers, MELVENIXContainerLengthEnum.Container40);

                        // Supports at the ends take a quarter of the 20-foot Fz plus the halved
                        // 40-foot Fz and all Fzl terms, while the middle support takes only the
                        // mean of the halved aft and forward 20-foot Fz.
                        containerForce[0].z += containersFzAft20feet / 2 + containersFzAft40feet + containersFzlAft20feet + containersFzlAft40feet;
                        containerForce[1].z += (containersFzAft20feet + containersFzFwd20feet) / 2;
                        containerForce[2].z += containersFzFwd20feet / 2 + containersFzFwd40feet + containersFzlFwd20feet + containersFzlFwd40feet;

                        // The z base is copied across before the Fzt terms are applied, so both
                        // sides start from the same vertical share.
                        containerForce[3].z = containerForce[0].z;
                        containerForce[4].z = containerForce[1].z;
                        containerForce[5].z = containerForce[2].z;

                        // Each Fzt sum is subtracted on the minY side and added at the matching
                        // maxY support, so the six z values keep the same total. For example, a
                        // base of 100 with 30 of Fzt gives 70 and 130.
                        containerForce[0].z -= containersFztAft20feet + containersFztAft40feet;
                        containerForce[1].z -= containersFztAft20feet + containersFztFwd20feet;
                        containerForce[2].z -= containersFztFwd40feet + containersFztFwd20feet;
                        containerForce[3].z += containersFztAft20feet + containersFztAft40feet;
                        containerForce[4].z += containersFztAft20feet + containersFztFwd20feet;
                        containerForce[5].z += containersFztFwd40feet + containersFztFwd20feet;

                        // Loads for this stack are created when support 0 or 1 exceeds
                        // PressureTolerance; every support is then tested again on its own in
                        // AddOnDeckPointLoadsForContainer.
                        if (containerForce[0].length() > PressureTolerance
                            || containerForce[1].length() > PressureTolerance)
                        {
                            Vector[] supportPos = new Vector[6]
                            {
                                new Vector(),
                                new Vector(),
                                new Vector(),
                                new Vector(),
                                new Vector(),
                                new Vector()
                            }; //m as Vector, mirror notation

                            // The x positions are the bay start, its midpoint and its end,
                            // repeated for the second side; index i here must match index i of
                            // containerForce.
                            supportPos[0].x = presCollumnXStart;
                            supportPos[1].x = presCollumnXStart + containerLength * .5;
                            supportPos[2].x = presCollumnXStart + containerLength;
                            supportPos[3].x = presCollumnXStart;
                            supportPos[4].x = presCollumnXStart + containerLength * .5;
                            supportPos[5].x = presCollumnXStart + containerLength;

                            // Supports 0 to 2 lie on the min Y line of the first container and
                            // supports 3 to 5 on its max Y line.
                            supportPos[0].y = minContStartY;
                            supportPos[1].y = minContStartY;
                            supportPos[2].y = minContStartY;
                            supportPos[3].y = maxContStartY;
                            supportPos[4].y = maxContStartY;
                            supportPos[5].y = maxContStartY;

                            // All six supports sit at the first container's minimum Z.
                            supportPos[0].z = minContStartZ;
                            supportPos[1].z = minContStartZ;
                            supportPos[2].z = minContStartZ;
                            supportPos[3].z = minContStartZ;
                            supportPos[4].z = minContStartZ;
                            supportPos[5].z = minContStartZ;

                            AddOnDeckPointLoadsForContainer(pointLoads, containerForce, supportPos, hasSupport);
                        }
                    }
                    else
                    {
                        // Four supports: 0 is aft and 1 forward on the minY side, and 2 is aft and
                        // 3 forward on the maxY side, matching supportPos below.
                        Vector[] containerForce = new Vector[4]
                        {
                            new Vector(),
                            new Vector(),
                            new Vector(),
                            new Vector()
                        };

                        // Longitudinal force is shared equally, so an Fx of 80 puts 20 on each
                        // support.
                        double containerFx = FEMCommands_Containers.GetContainersFx(presContainers);

                        containerForce[0].x += containerFx / 4;
                        containerForce[1].x += containerFx / 4;
                        containerForce[2].x += containerFx / 4;
                        containerForce[3].x += containerFx / 4;

                        // Transverse force is shared in quarters in the same way.
                        double containerFy = FEMCommands_Containers.GetContainersFy(presContainers);

                        containerForce[0].y += containerFy / 4;
                        containerForce[1].y += containerFy / 4;
                        containerForce[2].y += containerFy / 4;
                        containerForce[3].y += containerFy / 4;

                        double containersFz = FEMCommands_Containers.GetContainersFz(presContainers);
                        double containersFzlAft = FEMCommands_Containers.GetContainersFzlAft(presContainers);
                        double containersFzlFwd = FEMCommands_Containers.GetContainersFzlFwd(presContainers);
                        double containersFztAft = FEMCommands_Containers.GetContainersFztAft(presContainers);
                        double containersFztFwd = FEMCommands_Containers.GetContainersFztFwd(presContainers);

                        // Each support takes a quarter of Fz plus half the Fzl of its own end, so
                        // the two aft supports together carry Fz / 2 + FzlAft.
                        containerForce[0].z += containersFz / 4 + containersFzlAft / 2;
                        containerForce[1].z += containersFz / 4 + containersFzlFwd / 2;
                        containerForce[2].z += containersFz / 4 + containersFzlAft / 2;
                        containerForce[3].z += containersFz / 4 + containersFzlFwd / 2;

                        // Fzt is moved from the minY support to the maxY support at the same end,
                        // leaving the z total unchanged: Fz 400 with FztAft 50 gives 50 at support
                        // 0 and 150 at support 2.
                        containerForce[0].z -= containersFztAft;
                        containerForce[1].z -= containersFztFwd;
                        containerForce[2].z += containersFztAft;
                        containerForce[3].z += containersFztFwd;

                        // Same gate as the six-support case: support 0 or 1 must exceed
                        // PressureTolerance.
                        if (containerForce[0].length() > PressureTolerance
                            || containerForce[1].length() > PressureTolerance)
                        {
                            Vector[] supportPos = new Vector[4]
                            {
                                new Vector(),
                                new Vector(),
                                new Vector(),
                                new Vector()
                            }; //m as Vector, mirror notation

                            // Supports 0 and 2 are at the bay start and supports 1 and 3 at the
                            // bay end, so there is no middle support in this layout.
                            supportPos[0].x = presCollumnXStart;
                            supportPos[1].x = presCollumnXStart + containerLength;
                            supportPos[2].x = presCollumnXStart;
                            supportPos[3].x = presCollumnXStart + containerLength;

                            supportPos[0].y = minContStartY;
                            supportPos[1].y = minContStartY;
                            supportPos[2].y = maxContStartY;
                            supportPos[3].y = maxContStartY;

                            supportPos[0].z = minContStartZ;
                            supportPos[1].z = minContStartZ;
                            supportPos[2].z = minContStartZ;
                            supportPos[3].z = minContStartZ;

                            AddOnDeckPointLoadsForContainer(pointLoads, containerForce, supportPos, hasSupport);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add or merge on-deck point loads per container, snapping each support position
        /// when a snap callback is given.
        /// </summary>
        private static void AddOnDeckPointLoadsForContainer(List<PointLoad> pointLoads,
            Vector[] force, Vector[] supportPos, SupportSnap hasSupport)
        {
            // The loop runs over supportPos, so force needs at least as many entries; both callers
            // above pass arrays of equal length, 6 and 6 or 4 and 4.
            for (int i = 0, size = supportPos.Length; i < size; i++)
            {
                // Supports with a force magnitude at or below PressureTolerance are skipped one by
                // one, even when their neighbours are kept.
                if (force[i].length() > PressureTolerance)
                {
                    // Without a snap delegate the raw position is used; with one, its out
                    // parameters replace all three coordinates.
                    double snappedX = supportPos[i].x;
                    double snappedY = supportPos[i].y;
                    double snappedZ = supportPos[i].z;
                    if (hasSupport != null)
                        hasSupport(supportPos[i].x, supportPos[i].y, supportPos[i].z,
                            out snappedX, out snappedY, out snappedZ);
                    // The possibly snapped position, the three force components and 0.5 as the
                    // last argument go to AddOrMergePointLoad.
                    AddOrMergePointLoad(pointLoads,
                        snappedX, snappedY, snappedZ,
                        force[i].x, force[i].y, force[i].z, 0.5);
                }
            }
        }

        private static object _pld_pl_cache = null;

        // ---------------------------------------------------------------
        // Structure node cache and KD-tree-like spatial index
        // ---------------------------------------------------------------

        private readonly struct ElementPressureData
        {
            /// <summary>
            /// Every field is readonly and set only by the constructor, so a value of this struct
            /// cannot change after it is built.
            /// </summary>
            public readonly Point3D Centroid;
            public readonly Vector3D Normal;
            public readonly int NumberOfNodes;

            public ElementPressureData(Point3D centroid, Vector3D normal, int numberOfNodes)
            {
                Centroid = centroid;
                Normal = normal;
                NumberOfNodes = numberOfNodes;
            }
        }

        /// <summary>
        /// Wraps a sign per element id in a lookup that never fails for an unknown id.
        /// </summary>
        private sealed class InternalPressureGeometry
        {
            private readonly Dictionary<int, double> _pressureSigns;

            public InternalPressureGeometry(Dictionary<int, double> pressureSigns)
            {
                // The dictionary reference itself is stored, so later changes the caller makes to
                // it show up in GetPressureSign.
                _pressureSigns = pressureSigns;
            }

            public double GetPressureSign(int elementId)
            {
                // An element id with no entry gets +1.0, so the map needs entries only for
                // elements whose sign differs from +1.
                return _pressureSigns.TryGetValue(elementId, out double pressureSign) ? pressureSign : 1.0;
            }
        }

        // CWT is thread-safe (ephemeron semantics). Benefit over static Dictionary field:
        // when the model is replaced by a new mesh operation, the old model becomes unreachable
        // and CWT automatically purges the cache entry.
        private static readonly ConditionalWeakTable<object, StructureNodeIndex> StructureIndexCache
            = new ConditionalWeakTable<object, StructureNodeIndex>();

        /// <summary>
        /// Each index kind has its own weak table, so node and shell indexes for the same key
        /// object are built and dropped independently of the structure index.
        /// </summary>
        private static readonly ConditionalWeakTable<object, NodeSpatialIndex> NodeIndexCache
            = new ConditionalWeakTable<object, NodeSpatialIndex>();

        private static readonly ConditionalWeakTable<object, ShellSupportIndex> ShellIndexCache
            = new ConditionalWeakTable<object, ShellSupportIndex>();

        /// <summary>
        /// Precomputed triangle payload for point-in-mesh tests against the outer boundary shell.
        /// </summary>
        public readonly struct BoundaryTriangle
        {
            /// <summary>
            /// The three vertices are kept together with an axis-aligned box used to reject points
            /// cheaply before any exact triangle test.
            /// </summary>
            public readonly Point3D A;
            public readonly Point3D B;
            public readonly Point3D C;
            public readonly double MinX;
            public readonly double MaxX;
            public readonly double MinY;
            public readonly double MaxY;
            public readonly double MinZ;
            public readonly double MaxZ;

            public BoundaryTriangle(Point3D a, Point3D b, Point3D c)
            {
                A = a;
                B = b;
                C = c;
                // Each bound is widened by 1e-9, so a triangle lying flat in one axis still has a
                // box of nonzero thickness. For example, all Z equal to 5 gives MinZ 5 − 1e-9 and
                // MaxZ 5 + 1e-9, so points on its plane are not rejected through rounding.
                MinX = Math.Min(a.X, Math.Min(b.X, c.X)) - 1e-9;
                MaxX = Math.Max(a.X, Math.Max(b.X, c.X)) + 1e-9;
                MinY = Math.Min(a.Y, Math.Min(b.Y, c.Y)) - 1e-9;
                MaxY = Math.Max(a.Y, Math.Max(b.Y, c.Y)) + 1e-9;
                MinZ = Math.Min(a.Z, Math.Min(b.Z, c.Z)) - 1e-9;
                MaxZ = Math.Max(a.Z, Math.Max(b.Z, c.Z)) + 1e-9;
            }
        }

        private sealed partial class StructureNodeIndex
        {
            // Structure node cache + grid-based spatial index.
            //
            // Indexes structure nodes where shells of different orientation meet, shell
            // edges that are real structural edges or outer boundaries, and beam segments,
            // in a 3D grid of cells so that lookups avoid a linear scan over all elements.

            private readonly Dictionary<(int cx, int cy, int cz), List<(double x, double y, double z, int cnt)>> _nodeCells;
            /// <summary>
            /// Edge and beam cells store a segment as its start and end coordinates, and the same
            /// segment is listed in every cell its bounding box overlaps.
            /// </summary>
            private readonly Dictionary<(int cx, int cy, int cz), List<(double sx, double sy, double sz, double ex, double ey, double ez)>> _edgeCells;
            private readonly Dictionary<(int cx, int cy, int cz), List<(double sx, double sy, double sz, double ex, double ey, double ez)>> _beamCells;
            private readonly double _cellSize;   // grid cell size in model units (mm)
            /// <summary>
            /// _count counts only the structure nodes put into _nodeCells; edges and beams do not
            /// change it.
            /// </summary>
            private readonly int _count;
            /// <summary>
            /// cellSize is the cell edge in the units unitConverter produces, and the constructor
            /// builds the whole index. It makes one pass over all elements to gather normals,
            /// positions and edge usage, then one pass to fill node cells and one to fill edge
            /// cells.
            /// </summary>
            public StructureNodeIndex(FemDataSource dataSource, FEMUnitConverter unitConverter, double cellSize)
            {
                _cellSize = cellSize;
                _nodeCells = new Dictionary<(int, int, int), List<(double, double, double, int)>>();
                _edgeCells = new Dictionary<(int, int, int), List<(double, double, double, double, double, double)>>();
                _beamCells = new Dictionary<(int, int, int), List<(double, double, double, double, double, double)>>();

                // These are scratch maps for the build: distinct normal directions per node, node
                // positions, distinct normal directions per edge, and the number of shells using
                // each edge.
                var nodeIncidentNormals = new Dictionary<int, List<(double nx, double ny, double nz)>>();
                var nodePos = new Dictionary<int, (double x, double y, double z)>();
                var edgeElementCounts = new Dictionary<(int, int), List<(double nx, double ny, double nz)>>();
                var edgeCountMap = new Dictionary<(int, int), int>();

                foreach (Element el in dataSource.IdElements.Values)
                {
                    if (el is FlatShell shell)
                    {
                        var nodes = shell.Nodes;
                        if (nodes == null || nodes.Count < 3) continue;

                        var p0h = unitConverter.Convert(nodes[0].Gcoord);
                        var p1h = unitConverter.Convert(nodes[1].Gcoord);
                        var p2h = unitConverter.Convert(nodes[2].Gcoord);
                        if (Point3D.IsUndefined(p0h) || Point3D.IsUndefined(p1h) || Point3D.IsUndefined(p2h))
                            continue;

                        // The shell normal is (p1 − p0) × (p2 − p0) from the first three nodes, so
                        // p0 (0,0,0), p1 (1,0,0) and p2 (0,1,0) give (0,0,1). Collinear nodes give
                        // a length below 1e-12 and the shell is skipped.
                        double ex = p1h.X - p0h.X, ey = p1h.Y - p0h.Y, ez = p1h.Z - p0h.Z;
                        double fx = p2h.X - p0h.X, fy = p2h.Y - p0h.Y, fz = p2h.Z - p0h.Z;
                        double nx = ey * fz - ez * fy;
                        double ny = ez * fx - ex * fz;
                        double nz = ex * fy - ey * fx;
                        double nlen = Math.Sqrt(nx * nx + ny * ny + nz * nz);
                        if (nlen < 1e-12) continue;
                        nx /= nlen; ny /= nlen; nz /= nlen;

                        foreach (var node in nodes)
                        {
                            // On a node's first visit its position is converted. If it is
                            // undefined, the just-created entry is removed again, so nodePos and
                            // nodeIncidentNormals only hold nodes with a defined position, and a
                            // later shell on that node retries the conversion.
                            if (!nodeIncidentNormals.TryGetValue(node.Id, out var normalsList))
                            {
                                normalsList = new List<(double, double, double)>();
                                nodeIncidentNormals[node.Id] = normalsList;
                                var nPt = unitConverter.Convert(node.Gcoord);
                                if (Point3D.IsUndefined(nPt))
                                {
                                    nodeIncidentNormals.Remove(node.Id);
                                    continue;
                                }
                                nodePos[node.Id] = (nPt.X, nPt.Y, nPt.Z);
                            }

                            bool isNewNormal = true;
                            foreach (var existNormal in normalsList)
                            {
                                double dot = existNormal.nx * nx + existNormal.ny * ny + existNormal.nz * nz;
                                // |dot| ≥ 0.94 treats normals within about 20 degrees of parallel
                                // or antiparallel as one orientation. Two coplanar shells with
                                // opposite winding (dot −1) add one entry, while a perpendicular
                                // bulkhead (dot 0) adds a second.
                                if (Math.Abs(dot) >= 0.94)
                                {
                                    isNewNormal = false;
                                    break;
                                }
                            }
                            if (isNewNormal)
                                normalsList.Add((nx, ny, nz));
                        }

                        for (int i = 0; i < nodes.Count; i++)
                        {
                            int n0 = nodes[i].Id;
                            // Edges walk consecutive nodes and close from the last node back to
                            // the first; a repeated node id gives a zero-length edge and is
                            // skipped.
                            int n1 = nodes[(i + 1) % nodes.Count].Id;
                            if (n0 == n1) continue;

                            // The key is ordered low id first, so the edge 9–5 of one shell and
                            // 5–9 of its neighbour count as the same edge.
                            var key = n0 < n1 ? (n0, n1) : (n1, n0);
                            edgeCountMap[key] = edgeCountMap.TryGetValue(key, out int cnt) ? cnt + 1 : 1;

                            if (!edgeElementCounts.TryGetValue(key, out var eleNormals))
                            {
                                eleNormals = new List<(double, double, double)>();
                                edgeElementCounts[key] = eleNormals;
                            }

                            bool isNewEleNormal = true;
                            foreach (var existNormal in eleNormals)
                            {
                                double dot = existNormal.nx * nx + existNormal.ny * ny + existNormal.nz * nz;
                                // Normals on an edge are merged with the same 0.94 rule, so a flat
                                // seam between coplanar shells keeps one orientation.
                                if (Math.Abs(dot) >= 0.94)
                                {
                                    isNewEleNormal = false;
                                    break;
                                }
                            }
                            if (isNewEleNormal)
                                eleNormals.Add((nx, ny, nz));
                        }
                    }
                    else if (el is Beam beam)
                    {
                        // Only a beam's first and last nodes are used, so a beam with several
                        // nodes is indexed as one straight segment.
                        var nodes = beam.Nodes;
                        if (nodes == null || nodes.Count < 2) continue;

                        var n0h = unitConverter.Convert(nodes[0].Gcoord);
                        var n1h = unitConverter.Convert(nodes[nodes.Count - 1].Gcoord);
                        if (Point3D.IsUndefined(n0h) || Point3D.IsUndefined(n1h)) continue;

                        AddSegmentToCells(_beamCells, (n0h.X, n0h.Y, n0h.Z), (n1h.X, n1h.Y, n1h.Z));
                    }
                }

                foreach (var kvp in nodeIncidentNormals)
                {
                    int incidentCount = kvp.Value.Count;
                    // A node becomes a structure node only where at least two distinct
                    // orientations meet, such as plating meeting a bulkhead. Its entry stores that
                    // count, and nodes lying on flat plating alone are left out.
                    if (incidentCount >= 2 && nodePos.TryGetValue(kvp.Key, out var posMm))
                    {
                        var key = CellKey(posMm.x, posMm.y, posMm.z);
                        if (!_nodeCells.TryGetValue(key, out var lst))
                        {
                            lst = new List<(double, double, double, int)>();
                            _nodeCells[key] = lst;
                        }
                        lst.Add((posMm.x, posMm.y, posMm.z, incidentCount));
                        _count++;
                    }
                }

                foreach (var kvp in edgeElementCounts)
                {
                    // An edge is kept when it joins two distinct orientations, like a fold or
                    // joint, or when exactly one shell uses it, which makes it an outer boundary.
                    // A seam shared by coplanar shells is neither and is dropped.
                    bool isRealEdge = kvp.Value.Count >= 2;
                    bool isOuterBoundary = edgeCountMap.TryGetValue(kvp.Key, out int eleCnt) && eleCnt == 1;

                    if (isRealEdge || isOuterBoundary)
                    {
                        var (n0, n1) = kvp.Key;
                        // Both end nodes must have a defined position, otherwise the edge is not
                        // indexed.
                        if (nodePos.TryGetValue(n0, out var pos0) && nodePos.TryGetValue(n1, out var pos1))
                        {
                            AddSegmentToCells(_edgeCells, pos0, pos1);
                        }
                    }
                }
            }

            /// <summary>
            /// IsEmpty is true when no structure node was found, even if edges or beams were
            /// indexed.
            /// </summary>
            public bool IsEmpty { get { return _count == 0; } }

            private (int cx, int cy, int cz) CellKey(double x, double y, double z)
            {
                // Math.Floor keeps negative coordinates in their own cells: with cellSize 500, x
                // −1 maps to −1 and x 499 to 0, whereas a plain int cast would put both in cell 0.
                return ((int)Math.Floor(x / _cellSize),
                        (int)Math.Floor(y / _cellSize),
                        (int)Math.Floor(z / _cellSize));
            }

            private void AddSegmentToCells(Dictionary<(int, int, int), List<(double, double, double, double, double, double)>> cells, (double x, double y, double z) pa, (double x, double y, double z) pb)
            {
                // A segment is listed in every cell of its bounding box, bounds included. With
                // cellSize 1000, a segment from x 0 to 2500 lands in cells 0 to 2, and a diagonal
                // is also listed in box cells it does not cross.
                var minKey = CellKey(Math.Min(pa.x, pb.x), Math.Min(pa.y, pb.y), Math.Min(pa.z, pb.z));
                var maxKey = CellKey(Math.Max(pa.x, pb.x), Math.Max(pa.y, pb.y), Math.Max(pa.z, pb.z));

                for (int cx = minKey.cx; cx <= maxKey.cx; cx++)
                    for (int cy = minKey.cy; cy <= maxKey.cy; cy++)
                        for (int cz = minKey.cz; cz <= maxKey.cz; cz++)
                        {
                            if (!cells.TryGetValue((cx, cy, cz), out var lst))
                            {
                                lst = new List<(double, double, double, double, double, double)>();
                                cells[(cx, cy, cz)] = lst;
                            }
                            lst.Add((pa.x, pa.y, pa.z, pb.x, pb.y, pb.z));
                        }
            }
        }
    }
}
