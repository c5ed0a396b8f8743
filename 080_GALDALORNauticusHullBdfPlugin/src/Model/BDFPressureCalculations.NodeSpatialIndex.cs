/*
 * Answers proximity and snapping queries against a finite-element model by hashing geometry into a
 * uniform grid of cubic cells, keyed by floor(coordinate / cell size) on each axis. Each query
 * turns its point into a cell key and scans the cube of neighbouring cells whose half-width is the
 * tolerance divided by the cell size, rounded up. It compares squared distances with the squared
 * tolerance, so no square root is taken per candidate. The structure index snaps points to
 * junction nodes, plate edges or stiffeners; the node index tests proximity and finds the nearest
 * node by growing shells of cells; the shell index fan-triangulates flat shell elements and
 * measures point-to-triangle distance. The node and shell indexes are filled in their constructors
 * and only read by their queries afterwards.
 */
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics.Helper;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        #region Performance Optimizations

        private sealed partial class StructureNodeIndex
        {
            /// <summary>
            /// Snaps (x,y,z) to the nearest structural junction node (three or more connections) or
            /// plate edge within tolerance. The junction node is used unless an edge point is strictly closer.
            /// </summary>
            public bool TrySnapToStructureEdge(double x, double y, double z, double tolerance, out double sx, out double sy, out double sz)
            {
                // The outputs start as the input point, so a caller that ignores a false return
                // still holds the unsnapped coordinates.
                sx = x;
                sy = y;
                sz = z;
                // A point within the tolerance differs from the query by at most the tolerance on
                // each axis, so its cell index differs by at most this many cells. For example,
                // tolerance 0.05 with cell size 0.1 gives reach 1, a 3×3×3 block of 27 cells.
                int reach = (int)Math.Ceiling(tolerance / _cellSize);
                var c = CellKey(x, y, z);
                double tol2 = tolerance * tolerance;
                // MaxValue marks "no candidate yet"; the checks after the loops use it to tell
                // whether a node or an edge was found.
                double bestNodeDist2 = double.MaxValue;
                (double X, double Y, double Z) bestNode = default;
                double bestEdgeDist2 = double.MaxValue;
                (double X, double Y, double Z) bestEdge = default;
                for (int i = c.Item1 - reach; i <= c.Item1 + reach; i++)
                for (int j = c.Item2 - reach; j <= c.Item2 + reach; j++)
                for (int k = c.Item3 - reach; k <= c.Item3 + reach; k++)
                {
                    var key = (i, j, k);
                    if (_nodeCells.TryGetValue(key, out var nodes))
                    {
                        foreach (var node in nodes)
                        {
                            // Entries whose fourth item is below 3 are not candidates for node
                            // snapping.
                            if (node.Item4 < 3) continue;
                            double dx = node.Item1 - x, dy = node.Item2 - y, dz = node.Item3 - z;
                            double d2 = dx * dx + dy * dy + dz * dz;
                            // The strict less-than keeps the first candidate met at equal
                            // distance, so an entry that is met again in another cell cannot
                            // replace it.
                            if (d2 <= tol2 && d2 < bestNodeDist2)
                            {
                                bestNodeDist2 = d2;
                                bestNode = (node.Item1, node.Item2, node.Item3);
                            }
                        }
                    }
                    if (_edgeCells.TryGetValue(key, out var edges))
                    {
                        foreach (var edge in edges)
                        {
                            // The edge runs from its first three items to its last three;
                            // (ex,ey,ez) is its direction vector.
                            double ex = edge.Item4 - edge.Item1, ey = edge.Item5 - edge.Item2, ez = edge.Item6 - edge.Item3;
                            double len2 = ex * ex + ey * ey + ez * ez;
                            // An edge of near-zero length would divide by almost nothing in the
                            // projection below, so it is skipped.
                            if (len2 < 1e-12) continue;
                            // Projects the point onto the edge line as a fraction of the edge
                            // length, then clamps it to [0,1] so the result stays on the segment.
                            // With the edge from (0,0,0) to (2,0,0) and the point (3,1,0), param
                            // is 1.5, which is clamped to 1, giving (2,0,0) at squared distance 2.
                            double param = ((x - edge.Item1) * ex + (y - edge.Item2) * ey + (z - edge.Item3) * ez) / len2;
                            if (param < 0.0) param = 0.0;
                            else if (param > 1.0) param = 1.0;
                            double px = edge.Item1 + param * ex, py = edge.Item2 + param * ey, pz = edge.Item3 + param * ez;
                            double dx = px - x, dy = py - y, dz = pz - z;
                            double d2 = dx * dx + dy * dy + dz * dz;
                            if (d2 <= tol2 && d2 < bestEdgeDist2)
                            {
                                bestEdgeDist2 = d2;
                                bestEdge = (px, py, pz);
                            }
                        }
                    }
                }

                if (bestNodeDist2 < double.MaxValue)
                {
                    // Both kinds found: the choice falls to the edge point only when it is
                    // strictly nearer, as stated in the summary.
                    var snapped = bestEdgeDist2 < bestNodeDist2 ? bestEdge : bestNode;
                    sx = snapped.X;
                    sy = snapped.Y;
                    sz = snapped.Z;
                    return true;
                }
                // No qualifying node was within tolerance, so the nearest edge point is used on
                // its own.
                if (bestEdgeDist2 < double.MaxValue)
                {
                    sx = bestEdge.X;
                    sy = bestEdge.Y;
                    sz = bestEdge.Z;
                    return true;
                }
                return false;
            }

            /// <summary>Snaps (x,y,z) to the nearest point on a stiffener (beam) within tolerance.</summary>
            public bool TrySnapToStiffener(double x, double y, double z, double tolerance, out double sx, out double sy, out double sz)
            {
                sx = x;
                sy = y;
                sz = z;
                // The same reach rule as the edge snap: the cube of cells covers every beam point
                // within tolerance that is stored in those cells.
                int reach = (int)Math.Ceiling(tolerance / _cellSize);
                var c = CellKey(x, y, z);
                double tol2 = tolerance * tolerance;
                double bestDist2 = double.MaxValue;
                (double X, double Y, double Z) best = default;
                for (int i = c.Item1 - reach; i <= c.Item1 + reach; i++)
                for (int j = c.Item2 - reach; j <= c.Item2 + reach; j++)
                for (int k = c.Item3 - reach; k <= c.Item3 + reach; k++)
                {
                    if (!_beamCells.TryGetValue((i, j, k), out var beams)) continue;
                    foreach (var beam in beams)
                    {
                        double ex = beam.Item4 - beam.Item1, ey = beam.Item5 - beam.Item2, ez = beam.Item6 - beam.Item3;
                        double len2 = ex * ex + ey * ey + ez * ez;
                        // Zero-length beams are skipped so the projection never divides by a
                        // near-zero length.
                        if (len2 < 1e-12) continue;
                        // Clamped projection onto the beam segment, as in the edge snap. The
                        // nearest point may be an end of the beam when the foot of the
                        // perpendicular falls outside it.
                        double param = ((x - beam.Item1) * ex + (y - beam.Item2) * ey + (z - beam.Item3) * ez) / len2;
                        if (param < 0.0) param = 0.0;
                        else if (param > 1.0) param = 1.0;
                        double px = beam.Item1 + param * ex, py = beam.Item2 + param * ey, pz = beam.Item3 + param * ez;
                        double dx = px - x, dy = py - y, dz = pz - z;
                        double d2 = dx * dx + dy * dy + dz * dz;
                        if (d2 <= tol2 && d2 < bestDist2)
                        {
                            bestDist2 = d2;
                            best = (px, py, pz);
                        }
                    }
                }

                if (bestDist2 < double.MaxValue)
                {
                    sx = best.X;
                    sy = best.Y;
                    sz = best.Z;
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Spatial grid index over every FEM node, hashed by integer cell coordinates of
        /// cell size cellSize. Lets us answer "is there a node within R of point p" in O(1)
        /// instead of a linear scan over the whole model (O(E * N) overall).
        /// </summary>
        private sealed partial class NodeSpatialIndex
        {
            /// <summary>
            /// Maps a cell key to the id and converted coordinates of each node whose point falls
            /// in that cell; cells without nodes have no entry.
            /// </summary>
            private readonly Dictionary<(int, int, int), List<(int Id, double X, double Y, double Z)>> _cells;
            private readonly double _cellSize;
            /// <summary>
            /// Counts only nodes that were actually placed in a cell, so nodes with undefined
            /// coordinates do not count.
            /// </summary>
            private readonly int _nodeCount;

            public NodeSpatialIndex(FemDataSource dataSource,
                AlsaVik.FEAModelGraphics.FEMUnitConverter unitConverter, double cellSize)
            {
                _cellSize = cellSize;
                _cells = new Dictionary<(int, int, int), List<(int, double, double, double)>>();
                foreach (Node n in dataSource.Nodes)
                {
                    // Coordinates are converted before hashing, so the cell size and every query
                    // tolerance are in the converter's output units.
                    Point3D p = unitConverter.Convert(n.Gcoord);
                    // Nodes without a defined position are left out of the index entirely.
                    if (Point3D.IsUndefined(p)) continue;
                    var key = CellKey(p.X, p.Y, p.Z);
                    if (!_cells.TryGetValue(key, out var list))
                    {
                        list = new List<(int, double, double, double)>();
                        _cells[key] = list;
                    }
                    list.Add((n.Id, p.X, p.Y, p.Z));
                    _nodeCount++;
                }
            }

            public bool IsEmpty => _nodeCount == 0;

            /// <summary>
            /// Floor rather than truncation keeps cells uniform across zero. With cell size 0.1, x
            /// = -0.05 maps to cell -1, whereas a plain cast would put it in cell 0 together with
            /// +0.05.
            /// </summary>
            private (int, int, int) CellKey(double x, double y, double z)
                => ((int)Math.Floor(x / _cellSize), (int)Math.Floor(y / _cellSize), (int)Math.Floor(z / _cellSize));

            /// <summary>True if any node lies within tolerance of (x,y,z).</summary>
            public bool HasNodeWithin(double x, double y, double z, double tolerance)
            {
                // The cube of cells reaches far enough that no node within the tolerance can lie
                // outside it.
                int reach = (int)Math.Ceiling(tolerance / _cellSize);
                var c = CellKey(x, y, z);
                double tol2 = tolerance * tolerance;
                for (int i = c.Item1 - reach; i <= c.Item1 + reach; i++)
                for (int j = c.Item2 - reach; j <= c.Item2 + reach; j++)
                for (int k = c.Item3 - reach; k <= c.Item3 + reach; k++)
                {
                    if (!_cells.TryGetValue((i, j, k), out var list)) continue;
                    foreach (var node in list)
                    {
                        double dx = node.X - x, dy = node.Y - y, dz = node.Z - z;
                        // Returns at the first node in range, without looking for the closest one,
                        // so the cost is lowest when the answer is yes.
                        if (dx * dx + dy * dy + dz * dz <= tol2) return true;
                    }
                }
                return false;
            }

            /// <summary>Id of the nearest node to (x,y,z), or -1 if the index is empty.</summary>
            public int FindNearest(double x, double y, double z)
            {
                // An empty index has no answer. Returning early also keeps the ring loop from
                // searching a grid that holds nothing.
                if (_nodeCount == 0) return -1;
                var center = CellKey(x, y, z);
                int bestId = -1;
                double bestDist2 = double.MaxValue;
                // The search grows outward one shell of cells at a time: ring 0 is the centre
                // cell, ring r is the surface of the cube of half-width r.
                int ring = 0;
                while (true)
                {
                    // Reset on each ring; it records whether this ring's shell held any occupied
                    // cell.
                    bool cellsVisited = false;
                    for (int i = center.Item1 - ring; i <= center.Item1 + ring; i++)
                    for (int j = center.Item2 - ring; j <= center.Item2 + ring; j++)
                    for (int k = center.Item3 - ring; k <= center.Item3 + ring; k++)
                    {
                        // Only the cells on the outer shell of the current ring are new; inner cells were already checked.
                        if (ring > 0 && Math.Abs(i - center.Item1) != ring && Math.Abs(j - center.Item2) != ring && Math.Abs(k - center.Item3) != ring)
                            continue;
                        if (!_cells.TryGetValue((i, j, k), out var list))
                            continue;
                        cellsVisited = true;
                        foreach (var node in list)
                        {
                            double dx = node.X - x, dy = node.Y - y, dz = node.Z - z;
                            double d2 = dx * dx + dy * dy + dz * dz;
                            // Strict less-than keeps the first node found at a given distance when
                            // two nodes tie.
                            if (d2 < bestDist2) { bestDist2 = d2; bestId = node.Id; }
                        }
                    }

                    // Once we have a candidate, one extra ring beyond it covers every cell that could hold a closer node.
                    if (bestId >= 0 && ring >= (int)Math.Ceiling(Math.Sqrt(bestDist2) / _cellSize))
                        return bestId;
                    // Safety valve for pathological (sparse/far-away) points.
                    if (bestId < 0 && !cellsVisited && ring > 0 && ring * _cellSize > 1e6)
                        return bestId;
                    ring++;
                }
            }
        }

        /// <summary>
        /// Spatial grid index over the triangles of all flat shell elements. Used for the
        /// bow-blockage flood fill, which needs to test whether a point is "too close" to any
        /// shell element - a query the previous brute-force version answered by rescanning
        /// every element on every visit (O(queue pops * elements) overall).
        /// </summary>
        private sealed partial class ShellSupportIndex
        {
            /// <summary>
            /// Maps a cell key to indexes into _triangles for every triangle whose bounding box
            /// touches that cell.
            /// </summary>
            private readonly Dictionary<(int, int, int), List<int>> _cells;
            /// <summary>
            /// Each triangle is stored as nine doubles, the coordinates of its corners a, b and c
            /// in order. Its position in this list is the index kept in _cells.
            /// </summary>
            private readonly List<(double, double, double, double, double, double, double, double, double)> _triangles;
            private readonly double _cellSize;

            public ShellSupportIndex(FemDataSource dataSource,
                AlsaVik.FEAModelGraphics.FEMUnitConverter unitConverter, double cellSize)
            {
                _cellSize = cellSize;
                _cells = new Dictionary<(int, int, int), List<int>>();
                _triangles = new List<(double, double, double, double, double, double, double, double, double)>();

                foreach (var element in dataSource.IdElements.Values)
                {
                    // Only flat shell elements with at least three nodes contribute. Other element
                    // types are ignored.
                    if (!(element is FlatShell shell)) continue;
                    var nodes = shell.Nodes;
                    if (nodes == null || nodes.Count < 3) continue;
                    var pts = new List<(double X, double Y, double Z)>();
                    foreach (var n in nodes)
                    {
                        var p = unitConverter.Convert(n.Gcoord);
                        // A single undefined corner discards the whole element: clearing the list
                        // makes the count check below fail.
                        if (Point3D.IsUndefined(p)) { pts.Clear(); break; }
                        pts.Add((p.X, p.Y, p.Z));
                    }
                    // A polygon with n corners gives n - 2 triangles, all sharing corner 0. A quad
                    // gives (0,1,2) and (0,2,3).
                    if (pts.Count != nodes.Count) continue;
                    // Fan-triangulate quads and polygons into convex triangles.
                    for (int k = 1; k + 1 < pts.Count; k++)
                        AddTriangle(pts[0], pts[k], pts[k + 1]);
                }
            }

            public bool IsEmpty => _triangles.Count == 0;

            private void AddTriangle((double X, double Y, double Z) a, (double X, double Y, double Z) b, (double X, double Y, double Z) c)
            {
                int index = _triangles.Count;
                _triangles.Add((a.X, a.Y, a.Z, b.X, b.Y, b.Z, c.X, c.Y, c.Z));
                // The triangle is registered in every cell overlapped by its axis-aligned bounding
                // box, so a large triangle appears in many cell lists. For example, x from 0.05 to
                // 0.35 with cell size 0.1 spans cells 0 to 3.
                var cellX0 = CellCoord(Math.Min(a.X, Math.Min(b.X, c.X))); var cellX1 = CellCoord(Math.Max(a.X, Math.Max(b.X, c.X)));
                var cellY0 = CellCoord(Math.Min(a.Y, Math.Min(b.Y, c.Y))); var cellY1 = CellCoord(Math.Max(a.Y, Math.Max(b.Y, c.Y)));
                var cellZ0 = CellCoord(Math.Min(a.Z, Math.Min(b.Z, c.Z))); var cellZ1 = CellCoord(Math.Max(a.Z, Math.Max(b.Z, c.Z)));
                for (int i = cellX0; i <= cellX1; i++)
                for (int j = cellY0; j <= cellY1; j++)
                for (int k = cellZ0; k <= cellZ1; k++)
                {
                    var key = (i, j, k);
                    if (!_cells.TryGetValue(key, out var list))
                    {
                        list = new List<int>();
                        _cells[key] = list;
                    }
                    list.Add(index);
                }
            }

            /// <summary>
            /// Uses the same floor mapping as CellKey, so negative coordinates fall in negative
            /// cells.
            /// </summary>
            private int CellCoord(double v) => (int)Math.Floor(v / _cellSize);

            /// <summary>True if any shell triangle lies within tolerance of (x,y,z).</summary>
            public bool HasShellWithin(double x, double y, double z, double tolerance)
            {
                // Any triangle point within tolerance lies inside that triangle's bounding box and
                // within reach cells of the query. The triangle is therefore listed in one of the
                // scanned cells.
                int reach = (int)Math.Ceiling(tolerance / _cellSize);
                int ci = CellCoord(x), cj = CellCoord(y), ck = CellCoord(z);
                double tol2 = tolerance * tolerance;
                for (int i = ci - reach; i <= ci + reach; i++)
                for (int j = cj - reach; j <= cj + reach; j++)
                for (int k = ck - reach; k <= ck + reach; k++)
                {
                    if (!_cells.TryGetValue((i, j, k), out var list)) continue;
                    foreach (int idx in list)
                    {
                        // A triangle listed in several scanned cells may be tested more than once;
                        // the first hit ends the search.
                        if (PointTriangleDistanceSquared(x, y, z, _triangles[idx]) <= tol2)
                            return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Squared distance from a point to a triangle (Ericson, "Real-Time Collision
            /// Detection", Closest Point on Triangle).
            /// </summary>
            private static double PointTriangleDistanceSquared(double px, double py, double pz,
                (double ax, double ay, double az, double bx, double by, double bz, double cx, double cy, double cz) t)
            {
                double abx = t.bx - t.ax, aby = t.by - t.ay, abz = t.bz - t.az;
                double acx = t.cx - t.ax, acy = t.cy - t.ay, acz = t.cz - t.az;
                double apx = px - t.ax, apy = py - t.ay, apz = pz - t.az;
                // d1 and d2 are the projections of AP onto AB and AC. When both are non-positive,
                // the point lies in the region closest to vertex A, for example P(-1,-1,0) against
                // A at the origin returns 2.
                double d1 = abx * apx + aby * apy + abz * apz;
                double d2 = acx * apx + acy * apy + acz * apz;
                if (d1 <= 0 && d2 <= 0) return apx * apx + apy * apy + apz * apz;

                double bpx = px - t.bx, bpy = py - t.by, bpz = pz - t.bz;
                // d3 and d4 repeat the projections from B; the test picks the region where vertex
                // B is closest.
                double d3 = abx * bpx + aby * bpy + abz * bpz;
                double d4 = acx * bpx + acy * bpy + acz * bpz;
                if (d3 >= 0 && d4 <= d3) return bpx * bpx + bpy * bpy + bpz * bpz;

                // vc is a barycentric-style sign for edge AB. A non-positive value together with
                // the projection signs places the closest point on AB, at fraction v = d1/(d1-d3)
                // from A.
                double vc = d1 * d4 - d3 * d2;
                if (vc <= 0 && d1 >= 0 && d3 <= 0)
                {
                    double v = d1 / (d1 - d3);
                    double dx = t.ax + v * abx - px, dy = t.ay + v * aby - py, dz = t.az + v * abz - pz;
                    return dx * dx + dy * dy + dz * dz;
                }

                double cpx = px - t.cx, cpy = py - t.cy, cpz = pz - t.cz;
                // d5 and d6 repeat the projections from C for the vertex-C region test.
                double d5 = abx * cpx + aby * cpy + abz * cpz;
                double d6 = acx * cpx + acy * cpy + acz * cpz;
                if (d6 >= 0 && d5 <= d6) return cpx * cpx + cpy * cpy + cpz * cpz;

                // vb plays the same role for edge AC, with the closest point at fraction w =
                // d2/(d2-d6) from A.
                double vb = d5 * d2 - d1 * d6;
                if (vb <= 0 && d2 >= 0 && d6 <= 0)
                {
                    double w = d2 / (d2 - d6);
                    double dx = t.ax + w * acx - px, dy = t.ay + w * acy - py, dz = t.az + w * acz - pz;
                    return dx * dx + dy * dy + dz * dz;
                }

                // va covers edge BC. The fraction along it from B is computed from the differences
                // of the B and C projections.
                double va = d3 * d6 - d5 * d4;
                if (va <= 0 && (d4 - d3) >= 0 && (d5 - d6) >= 0)
                {
                    double w = (d4 - d3) / ((d4 - d3) + (d5 - d6));
                    double dx = t.bx + w * (t.cx - t.bx) - px, dy = t.by + w * (t.cy - t.by) - py, dz = t.bz + w * (t.cz - t.bz) - pz;
                    return dx * dx + dy * dy + dz * dz;
                }

                // The point projects inside the face, and the barycentric weights are vb and vc
                // over their sum. For A(0,0,0), B(1,0,0), C(0,1,0) and P(0.25,0.25,1): va = 0.5,
                // vb = vc = 0.25, so the closest point is (0.25,0.25,0) and the squared distance
                // is 1.
                double denom = 1.0 / (va + vb + vc);
                double v2 = vb * denom;
                double w2 = vc * denom;
                double nx = t.ax + abx * v2 + acx * w2 - px;
                double ny = t.ay + aby * v2 + acy * w2 - py;
                double nz = t.az + abz * v2 + acz * w2 - pz;
                return nx * nx + ny * ny + nz * nz;
            }
        }
        #endregion
    }
}
