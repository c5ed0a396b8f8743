// Stand-in for the hull application's shear-flow calculation (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow,
// absent host): a small thin-walled solver. For the section as its caller builds it (panels of plates on straight
// segments, stiffener areas lumped at the nearest end of their panel's segment, the closed cells the caller found) it
// works out the gravity centre, the torsion constant and, at points along each segment, the shear flow of a unit
// vertical (QFz1) and horizontal (QFy1) shear force and of a unit torque (Qt1). Shear: open-section flow from the first
// moment of area about the gravity centre (principal axes not assumed), plus one constant flow per closed cell from the
// condition of zero twist. Torque: the cells' constant flows at equal twist (open walls add L*t^3/3 to the constant).
// Flows are given positive from a segment's end node towards its start node, so that the caller's sum of -q*dz over the
// section is +1 for the unit vertical force (the frame loads it makes from them then move the bulkhead shear forces
// towards their targets).
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SfCalculation
{
    public class SfCalculation
    {
        /// <summary>Calculation points per segment are its two ends and the points between these steps.</summary>
        private const int StepsPerSegment = 20;

        private readonly List<SfSegment> segments = new List<SfSegment>();
        private readonly Dictionary<SfSegment, int> index = new Dictionary<SfSegment, int>();
        private readonly List<double> thickness = new List<double>();
        private readonly Dictionary<SfNode, double> booms = new Dictionary<SfNode, double>();
        private double gy, gz;

        public void CalculateShearFlow(ref SfCrossSection crossSection, ref RuleErrorList errors)
        {
            segments.Clear();
            index.Clear();
            thickness.Clear();
            booms.Clear();
            CollectSegments(crossSection);
            double area = booms.Sum(b => b.Value), sy = booms.Sum(b => b.Value * b.Key.GetY), sz = booms.Sum(b => b.Value * b.Key.GetZ);
            for (int e = 0; e < segments.Count; e++)
            {
                double a = thickness[e] * segments[e].Length;
                area += a;
                sy += a * 0.5 * (segments[e].StartNode.GetY + segments[e].EndNode.GetY);
                sz += a * 0.5 * (segments[e].StartNode.GetZ + segments[e].EndNode.GetZ);
            }
            if (!(area > 0))
            {
                errors.AddError("Shear flow", "The cross section has no area.");
                throw new InvalidOperationException("The cross section has no area.");
            }
            gy = sy / area;
            gz = sz / area;

            // Second moments about the gravity centre: iyy of z, izz of y, iyz the product.
            double iyy = 0, izz = 0, iyz = 0;
            for (int e = 0; e < segments.Count; e++)
            {
                double a = thickness[e] * segments[e].Length;
                double y1 = Y(segments[e].StartNode), z1 = Z(segments[e].StartNode), y2 = Y(segments[e].EndNode), z2 = Z(segments[e].EndNode);
                iyy += a * (z1 * z1 + z1 * z2 + z2 * z2) / 3;
                izz += a * (y1 * y1 + y1 * y2 + y2 * y2) / 3;
                iyz += a * (2 * y1 * z1 + y1 * z2 + y2 * z1 + 2 * y2 * z2) / 6;
            }
            foreach (var boom in booms)
            {
                iyy += boom.Value * Z(boom.Key) * Z(boom.Key);
                izz += boom.Value * Y(boom.Key) * Y(boom.Key);
                iyz += boom.Value * Y(boom.Key) * Z(boom.Key);
            }
            double det = iyy * izz - iyz * iyz;
            if (!(det > 1e-12 * iyy * izz))
            {
                errors.AddError("Shear flow", "The cross section has no bending stiffness in one direction.");
                throw new InvalidOperationException("The cross section has no bending stiffness in one direction.");
            }

            // Along a segment dq/ds = -t (a z + b y); unit Fz: a = izz/det, b = -iyz/det; unit Fy: a = -iyz/det, b = iyy/det.
            double[] az = { izz / det, -iyz / det };
            double[] ay = { -iyz / det, iyy / det };
            var cells = CellWalks(crossSection);
            double[,] flexibility = CellFlexibility(cells);
            double[] qz = ClosedFlows(OpenStartFlows(az[0], az[1]), az[0], az[1], cells, flexibility);
            double[] qy = ClosedFlows(OpenStartFlows(ay[0], ay[1]), ay[0], ay[1], cells, flexibility);

            // Unit torque: cell flows for a twist of 1/G, scaled to a torque of 1.
            double torsionI = segments.Select((s, e) => s.Length * Math.Pow(thickness[e], 3) / 3).Sum();
            double[] qt = new double[segments.Count];
            if (cells.Count > 0)
            {
                double[] cellTorsion = Solve(flexibility, cells.Select(c => 2 * c.SignedArea).ToArray());
                torsionI += cells.Select((c, i) => 2 * c.SignedArea * cellTorsion[i]).Sum();
                for (int i = 0; i < cells.Count; i++)
                {
                    foreach (var (e, sign) in cells[i].Walk)
                    {
                        qt[e] += sign * cellTorsion[i] / torsionI;
                    }
                }
            }

            for (int e = 0; e < segments.Count; e++)
            {
                FillPoints(e, qz[e], az, qy[e], ay, qt[e]);
            }
            crossSection.GravityCentreY = (SfLengthValue)gy;
            crossSection.GravityCentreZ = (SfLengthValue)gz;
            crossSection.TorsionI = torsionI;
        }

        private double Y(SfNode node) => node.GetY - gy;
        private double Z(SfNode node) => node.GetZ - gz;

        private void CollectSegments(SfCrossSection crossSection)
        {
            foreach (SfPanel panel in crossSection.Panels)
            {
                foreach (SfSegment segment in panel.Segments)
                {
                    if (!index.ContainsKey(segment))
                    {
                        index[segment] = segments.Count;
                        segments.Add(segment);
                        thickness.Add(0.0);
                    }
                    thickness[index[segment]] += panel.Plates.Sum(p => p.Thickness) * panel.NumberOfInstances;
                }
                foreach (var stiffener in panel.Stiffeners)
                {
                    var node = panel.Segments.SelectMany(s => new[] { s.StartNode, s.EndNode })
                        .OrderBy(n => Math.Pow(n.GetY - stiffener.StartY, 2) + Math.Pow(n.GetZ - stiffener.StartZ, 2)).FirstOrDefault();
                    if (node != null)
                    {
                        booms.TryGetValue(node, out var held);
                        booms[node] = held + stiffener.Area * panel.NumberOfInstances;
                    }
                }
            }
        }

        /// <summary>First moment a z + b y times thickness, integrated from the start of segment e over a length s.</summary>
        private double H(int e, double s, double a, double b)
        {
            var seg = segments[e];
            double l = seg.Length, z1 = Z(seg.StartNode), y1 = Y(seg.StartNode);
            double dz = l > 0 ? (Z(seg.EndNode) - z1) / l : 0, dy = l > 0 ? (Y(seg.EndNode) - y1) / l : 0;
            return thickness[e] * (a * (z1 * s + dz * s * s / 2) + b * (y1 * s + dy * s * s / 2));
        }

        /// <summary>
        /// Flows at the segments' start nodes for the section made open: the segments off a spanning tree of each connected
        /// part carry no flow at their start, and every node (with its lumped area) is in balance.
        /// </summary>
        private double[] OpenStartFlows(double a, double b)
        {
            var q = new double[segments.Count];
            var atNode = new Dictionary<SfNode, List<int>>();
            for (int e = 0; e < segments.Count; e++)
            {
                foreach (var node in new[] { segments[e].StartNode, segments[e].EndNode })
                {
                    if (!atNode.TryGetValue(node, out var list))
                    {
                        atNode[node] = list = new List<int>();
                    }
                    list.Add(e);
                }
            }

            var parent = new Dictionary<SfNode, int>();
            var order = new List<SfNode>();
            foreach (var root in atNode.Keys)
            {
                if (parent.ContainsKey(root)) continue;
                parent[root] = -1;
                order.Add(root);
                for (int i = order.Count - 1; i < order.Count; i++)
                {
                    foreach (int e in atNode[order[i]])
                    {
                        var other = segments[e].StartNode == order[i] ? segments[e].EndNode : segments[e].StartNode;
                        if (!parent.ContainsKey(other))
                        {
                            parent[other] = e;
                            order.Add(other);
                        }
                    }
                }
            }

            // Leaves first: the flow into the parent segment balances the node.
            for (int i = order.Count - 1; i >= 0; i--)
            {
                var node = order[i];
                int p = parent[node];
                if (p < 0) continue;
                booms.TryGetValue(node, out var boom);
                double source = boom * (a * Z(node) + b * Y(node));
                double rest = 0;
                foreach (int e in atNode[node])
                {
                    if (e == p) continue;
                    rest += segments[e].StartNode == node ? q[e] : -(q[e] - H(e, segments[e].Length, a, b));
                }
                q[p] = segments[p].StartNode == node ? -source - rest : H(p, segments[p].Length, a, b) + rest + source;
            }
            return q;
        }

        private sealed class CellWalk
        {
            public List<(int Segment, int Sign)> Walk { get; } = new List<(int, int)>();
            public double SignedArea { get; set; }
        }

        /// <summary>Each cell's segments in turn, with +1 where the walk goes from start to end node.</summary>
        private List<CellWalk> CellWalks(SfCrossSection crossSection)
        {
            var walks = new List<CellWalk>();
            foreach (SfCell cell in crossSection.ClosedCells)
            {
                // The caller's cells name their first segment again at the end.
                var list = cell.Segments.Where(index.ContainsKey).Distinct().ToList();
                if (list.Count < 2) continue;
                var walk = new CellWalk();
                SfNode at = Touches(list[1], list[0].EndNode) ? list[0].StartNode : list[0].EndNode;
                foreach (var seg in list)
                {
                    bool forward = Same(seg.StartNode, at);
                    at = forward ? seg.EndNode : seg.StartNode;
                    walk.Walk.Add((index[seg], forward ? 1 : -1));
                    var from = forward ? seg.StartNode : seg.EndNode;
                    walk.SignedArea += 0.5 * ((double)from.GetY * at.GetZ - (double)at.GetY * from.GetZ);
                }
                walks.Add(walk);
            }
            return walks;
        }

        private static bool Same(SfNode a, SfNode b) => a == b || (double)a.GetY == b.GetY && (double)a.GetZ == b.GetZ;
        private static bool Touches(SfSegment segment, SfNode node) => Same(segment.StartNode, node) || Same(segment.EndNode, node);

        /// <summary>Twist of each cell (times G) per unit constant flow around each cell.</summary>
        private double[,] CellFlexibility(List<CellWalk> cells)
        {
            var f = new double[cells.Count, cells.Count];
            for (int i = 0; i < cells.Count; i++)
            {
                for (int j = 0; j < cells.Count; j++)
                {
                    foreach (var (e, si) in cells[i].Walk)
                    {
                        foreach (var (e2, sj) in cells[j].Walk)
                        {
                            if (e == e2) f[i, j] += si * sj * segments[e].Length / thickness[e];
                        }
                    }
                }
            }
            return f;
        }

        /// <summary>Start flows with each cell's constant flow added, so that no cell twists.</summary>
        private double[] ClosedFlows(double[] open, double a, double b, List<CellWalk> cells, double[,] flexibility)
        {
            var q = (double[])open.Clone();
            if (cells.Count == 0) return q;
            var twist = new double[cells.Count];
            for (int i = 0; i < cells.Count; i++)
            {
                foreach (var (e, sign) in cells[i].Walk)
                {
                    double l = segments[e].Length;
                    // Integral of q(s) = q0 - H(s) over the segment; H is quadratic in s.
                    double t = thickness[e], z1 = Z(segments[e].StartNode), z2 = Z(segments[e].EndNode), y1 = Y(segments[e].StartNode), y2 = Y(segments[e].EndNode);
                    double integralH = t * l * l * (a * (z1 / 3 + z2 / 6) + b * (y1 / 3 + y2 / 6));
                    twist[i] -= sign * (open[e] * l - integralH) / t;
                }
            }
            var cellFlow = Solve(flexibility, twist);
            for (int i = 0; i < cells.Count; i++)
            {
                foreach (var (e, sign) in cells[i].Walk)
                {
                    q[e] += sign * cellFlow[i];
                }
            }
            return q;
        }

        private void FillPoints(int e, double qz0, double[] az, double qy0, double[] ay, double qt)
        {
            var seg = segments[e];
            foreach (var old in seg.ShearFlowPoints.ToList())
            {
                seg.ShearFlowPoints.Remove(old);
            }
            double y1 = seg.StartNode.GetY, z1 = seg.StartNode.GetZ, y2 = seg.EndNode.GetY, z2 = seg.EndNode.GetZ;
            for (int k = 0; k <= StepsPerSegment; k++)
            {
                double f = (double)k / StepsPerSegment, s = f * seg.Length;
                double y = y1 + f * (y2 - y1), z = z1 + f * (z2 - z1);
                double fm = Math.Max(0, k - 0.5) / StepsPerSegment;
                seg.ShearFlowPoints.Add(new SfPoint
                {
                    PosY = (SfLengthValue)y,
                    PosZ = (SfLengthValue)z,
                    Ym = (SfLengthValue)(y1 + fm * (y2 - y1)),
                    Zm = (SfLengthValue)(z1 + fm * (z2 - z1)),
                    EffectivePlateThickness = (SfLengthValue)thickness[e],
                    // The host's sign: positive from the end node towards the start node.
                    QFz1 = (SfShearFlowValue)(H(e, s, az[0], az[1]) - qz0),
                    QFy1 = (SfShearFlowValue)(H(e, s, ay[0], ay[1]) - qy0),
                    Qt1 = (SfShearFlowValue)(-qt),
                });
            }
        }

        /// <summary>Gaussian elimination with partial pivoting.</summary>
        private static double[] Solve(double[,] matrix, double[] rhs)
        {
            int n = rhs.Length;
            var m = (double[,])matrix.Clone();
            var x = (double[])rhs.Clone();
            for (int c = 0; c < n; c++)
            {
                int p = c;
                for (int r = c + 1; r < n; r++)
                {
                    if (Math.Abs(m[r, c]) > Math.Abs(m[p, c])) p = r;
                }
                for (int k = 0; k < n; k++)
                {
                    (m[c, k], m[p, k]) = (m[p, k], m[c, k]);
                }
                (x[c], x[p]) = (x[p], x[c]);
                for (int r = c + 1; r < n; r++)
                {
                    double factor = m[r, c] / m[c, c];
                    for (int k = c; k < n; k++) m[r, k] -= factor * m[c, k];
                    x[r] -= factor * x[c];
                }
            }
            for (int r = n - 1; r >= 0; r--)
            {
                for (int k = r + 1; k < n; k++) x[r] -= m[r, k] * x[k];
                x[r] /= m[r, r];
            }
            return x;
        }
    }
}
