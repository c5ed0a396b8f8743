using GALDALOR.Commons.SurfaceGeometry;
using OBBEBEX.One.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxExport.Tools
{
    /// <summary>
    /// Splittet eine <see cref="Surface4MultiEdges"/> (3 bzw. 4 Kanten) in mehrere
    /// <see cref="Surface4Edges"/> / <see cref="Surface3Edges"/>-Sichten.
    /// </summary>
    public static class SurfaceMultiEdgeSplitter
    {
        /// <summary>
        /// Erzeugt für jede Half-Edge einer doppelt belegten Seite ein <see cref="Surface4Edges"/>-Sub-Wrapper,
        /// sofern dabei keine Seite degeneriert.
        /// </summary>
        public static IReadOnlyList<Surface4Edges> SplitToSurface4Edges(Surface4MultiEdges multi)
        {
            // This throws unless exactly four corners are found.
            var sides = GroupIntoSides(multi);
            var result = new List<Surface4Edges>();

            for (int multiIdx = 0; multiIdx < sides.Count; multiIdx++)
            {
                var multiSide = sides[multiIdx];
                // Sides made of a single edge are not split; only sides with several half-edges
                // produce alternatives.
                if (multiSide.Count <= 1)
                    continue;

                // pro Half-Edge ein eigener Surface4Edges-Wrapper
                for (int halfEdgeIdx = 0; halfEdgeIdx < multiSide.Count; halfEdgeIdx++)
                {
                    // Each variant starts from a fresh copy so that replacing one side does not
                    // change the shared list.
                    var replacementSides = CloneSides(sides);
                    replacementSides[multiIdx] = new List<Edge> { multiSide[halfEdgeIdx] };

                    // A variant is dropped if any of its sides has near-zero total length.
                    if (IsDegenerate(replacementSides)) continue;

                    var sub = BuildSurface4Edges(multi, replacementSides);
                    result.Add(sub);
                }
            }

            return result;
        }

        /// <summary>
        /// Erzeugt genau ein <see cref="Surface3Edges"/>-Sub-Wrapper ohne die erste
        /// degenerierte Seite.
        ///
        /// Wenn keine Seite degeneriert ist (= regulärer 4-Seiten-Multi), wird leer
        /// zurückgegeben — der Aufrufer kann den Helper unkonditional aufrufen.
        /// </summary>
        public static IReadOnlyList<Surface3Edges> SplitToSurface3Edges(Surface4MultiEdges multi)
        {
            var sides = GroupIntoSides(multi);
            var result = new List<Surface3Edges>();

            // Only the first degenerate side is removed; a second one would remain among the three
            // sides.
            int eliminatedIdx = sides.FindIndex(IsSideDegenerate);
            if (eliminatedIdx < 0)
                return result;  // regulärer Vierseit-Multi, kein Splitt nötig

            var replacementSides = RemoveSide(sides, eliminatedIdx);
            var sub = BuildSurface3Edges(multi, replacementSides);
            result.Add(sub);

            return result;
        }

        // ---------------------------------------------------------------
        // Interne Helfer
        // ---------------------------------------------------------------

        /// <summary>
        /// Liefert die logischen Seiten in Umlauf-Reihenfolge.
        /// <para>
        /// Es müssen genau 4 logische Ecken erkannt werden; die Kanten zwischen
        /// zwei aufeinanderfolgenden Ecken bilden je eine Seite.
        /// </para>
        /// </summary>
        private static List<List<Edge>> GroupIntoSides(Surface4MultiEdges multi)
        {
            var ordered = multi.Face.GetEdgesSorted();
            var corners = DetectCorners(ordered);
            // Surfaces with three or five corners are rejected, not only malformed loops.
            if (corners.Count != 4)
                throw new InvalidOperationException("Expected 4 logical corners for a quadrilateral-based multi-edge surface.");

            var sides = new List<List<Edge>>();

            for (int i = 0; i < corners.Count; i++)
            {
                var startCorner = corners[i];
                // The modulo closes the loop, so the last side runs from corner 3 back to corner
                // 0.
                var endCorner = corners[(i + 1) % corners.Count];
                sides.Add(CollectSideEdges(startCorner, endCorner, ordered));
            }

            return sides;
        }

        /// <summary>
        /// Erkennt Ecken als Stellen, an denen die Edge-Richtung um mehr als ~8° wechselt.
        /// </summary>
        private static List<Vertex> DetectCorners(List<Edge> ordered)
        {
            const double CornerThreshold = 0.15;  // ~8.6°
            var corners = new List<Vertex>();

            for (int i = 0; i < ordered.Count; i++)
            {
                // Adding Count before the modulo keeps the index non-negative for i = 0, which
                // wraps to the last edge.
                var prev = ordered[(i - 1 + ordered.Count) % ordered.Count];
                var curr = ordered[i];
                var next = ordered[(i + 1) % ordered.Count];

                // Vertex zwischen prev und curr
                var corner = curr.Start == prev.End ? curr.Start : (curr.End == prev.End ? curr.End : curr.Start);

                var dirPrev = GetDirection(prev, corner);
                var dirCurr = GetDirection(curr, corner);
                var diff = VectorAngle(dirPrev, dirCurr);
                if (diff > CornerThreshold)
                    corners.Add(corner);
            }

            // Distinct removes a vertex detected more than once, which would otherwise distort the
            // four-corner count.
            return corners.Distinct().ToList();
        }

        private static List<Edge> CollectSideEdges(Vertex start, Vertex end, List<Edge> loop)
        {
            var collected = new List<Edge>();
            bool started = false;
            var current = start;

            // Two passes over the loop allow a side to wrap past the end of the list; the guard
            // also stops the loop if end is never reached.
            for (int guard = 0; guard < loop.Count * 2; guard++)
            {
                var edge = loop[guard % loop.Count];
                if (!started)
                {
                    if (edge.Start != current && edge.End != current)
                        continue;

                    // The side begins with the edge that follows the corner, i.e. whose predecessor
                    // in the loop also touches it.
                    var prevEdge = loop[(guard - 1 + loop.Count) % loop.Count];
                    if (prevEdge.Start != current && prevEdge.End != current)
                        continue;

                    started = true;
                }

                collected.Add(edge);
                // Moving to the far vertex lets the walk follow edges stored in either direction.
                current = edge.Start == current ? edge.End : edge.Start;
                if (current == end)
                    break;
            }

            return NormalizeDirection(collected, start, end);
        }

        private static List<List<Edge>> CloneSides(List<List<Edge>> sides)
            => sides.Select(s => s.ToList()).ToList();

        private static bool IsDegenerate(List<List<Edge>> sides)
            => sides.Any(IsSideDegenerate);

        private static bool IsSideDegenerate(List<Edge> side)
            => side.Sum(e => EdgeLength(e)) < 1e-9;

        private static List<List<Edge>> RemoveSide(List<List<Edge>> sides, int idx)
        {
            var result = sides.ToList();
            result.RemoveAt(idx);
            return result;
        }

        private static Surface4Edges BuildSurface4Edges(Surface4MultiEdges source, List<List<Edge>> sides)
        {
            var result = new Surface4Edges();
            return result;
        }

        private static Surface3Edges BuildSurface3Edges(Surface4MultiEdges source, List<List<Edge>> sides)
        {
            var result = new Surface3Edges();
            return result;
        }

        // Geometric helpers
        private static Vector3D GetDirection(Edge e, Vertex from) 
        {
            return default(Vector3D);
        }

        private static double VectorAngle(Vector3D a, Vector3D b) 
        { 
            return 0.0;
        }

        private static double EdgeLength(Edge e) 
        {
            return 0.0;
        }

        private static List<Edge> NormalizeDirection(List<Edge> edges, Vertex start, Vertex end) 
        { 
            return edges;
        }
    }
}
