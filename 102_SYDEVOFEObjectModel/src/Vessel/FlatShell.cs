/*
 * Models a flat shell element with 2, 3, 4, 6 or 8 nodes. The Area getter splits the corner
 * outline into triangles, sums their areas and sets Normal as a side effect; Mass, shear-flow
 * applicability and printing all depend on that. For a cut at a given X, GetNodesOnX(Section)
 * gathers nodes lying on the plane plus points where the plane crosses the element's edges, and
 * reduces them to two points. CalculateCrossSectionalArea then multiplies Thickness by the YZ
 * distance between those two points.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using SYDEVO.FE.ObjectModel.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class FlatShell : Element
    {
        /// <summary>
        /// Filled on the first Area read, at the same time as Normal, and not cleared anywhere in
        /// this class.
        /// </summary>
        private double? area;

        /// <summary>
        /// Cached on the first Mass read. Nothing here clears it, so changing Thickness after Mass
        /// has been read leaves Mass unchanged.
        /// </summary>
        private double? mass;

        public FlatShell(IReadStream reader, Gelmnt1 gelmnt1)
            : base(reader, gelmnt1)
        {
        }

        public double Area
        {
            get
            {
                if (!this.area.HasValue)
                {
                    // Six-node elements use only their corner nodes 0, 2 and 4, so the area is that
                    // of the corner triangle.
                    if (Nodes.Count == 3 || Nodes.Count == 6)
                    {
                        // With three nodes, step 1 picks indexes 0, 1 and 2.
                        int step = Nodes.Count == 6 ? 2 : 1;
                        Triangle triangle = new Triangle(new Vector3d(Nodes[0].Gcoord.X, Nodes[0].Gcoord.Y, Nodes[0].Gcoord.Z), new Vector3d(Nodes[step].Gcoord.X, Nodes[step].Gcoord.Y, Nodes[step].Gcoord.Z), new Vector3d(Nodes[2 * step].Gcoord.X, Nodes[2 * step].Gcoord.Y, Nodes[2 * step].Gcoord.Z));
                        Normal = triangle.Normal;
                        area = triangle.Area;
                    }
                    else if (Nodes.Count == 4)
                    {
                        // A quad is split along the diagonal from node 0 to node 2 into triangles
                        // (0,1,2) and (0,2,3), and their areas are summed. Normal is taken from
                        // the first triangle only.
                        Vector3d p = new Vector3d(Nodes[0].Gcoord.X, Nodes[0].Gcoord.Y, Nodes[0].Gcoord.Z);
                        Vector3d p2 = new Vector3d(Nodes[1].Gcoord.X, Nodes[1].Gcoord.Y, Nodes[1].Gcoord.Z);
                        Vector3d p3 = new Vector3d(Nodes[2].Gcoord.X, Nodes[2].Gcoord.Y, Nodes[2].Gcoord.Z);
                        Vector3d p4 = new Vector3d(Nodes[3].Gcoord.X, Nodes[3].Gcoord.Y, Nodes[3].Gcoord.Z);
                        Triangle triangle2 = new Triangle(p, p2, p3);
                        Triangle triangle3 = new Triangle(p, p3, p4);
                        Vector3d normal = triangle2.Normal;
                        Vector3d normal2 = triangle3.Normal;
                        Vector3d normalVector = normal;
                        Normal = Vector3d.Normalize(normalVector);
                        area = triangle2.Area + triangle3.Area;
                    }
                    else if (Nodes.Count == 2)
                    {
                        // A two-node element gets zero area and a default-constructed normal, so
                        // Normal is no longer null after the read.
                        area = 0.0;
                        Normal = new Vector3d();
                    }
                    else
                    {
                        // Any other node count throws. Because area stays unset, every later Area,
                        // Mass or OnPrint call throws again.
                        if (Nodes.Count != 8)
                        {
                            throw new NotSupportedException(string.Format("Could not calculate mass for type of element {0}.", base.Gelmnt1.Eltyp));
                        }

                        // Eight nodes use corners 0, 2, 4 and 6, split like the quad into
                        // triangles (0,2,4) and (0,4,6).
                        Vector3d p5 = new Vector3d(Nodes[0].Gcoord.X, Nodes[0].Gcoord.Y, Nodes[0].Gcoord.Z);
                        Vector3d p6 = new Vector3d(Nodes[2].Gcoord.X, Nodes[2].Gcoord.Y, Nodes[2].Gcoord.Z);
                        Vector3d p7 = new Vector3d(Nodes[4].Gcoord.X, Nodes[4].Gcoord.Y, Nodes[4].Gcoord.Z);
                        Vector3d p8 = new Vector3d(Nodes[6].Gcoord.X, Nodes[6].Gcoord.Y, Nodes[6].Gcoord.Z);
                        Triangle triangle4 = new Triangle(p5, p6, p7);
                        Triangle triangle5 = new Triangle(p5, p7, p8);
                        Vector3d normal3 = triangle4.Normal;
                        Vector3d normal4 = triangle5.Normal;
                        Vector3d normalVector2 = normal3;
                        Normal = Vector3d.Normalize(normalVector2);
                        area = triangle4.Area + triangle5.Area;
                    }
                }

                return this.area.Value;
            }
        }

        public double Thickness { get; set; }

        public override double Mass
        {
            get
            {
                if (!this.mass.HasValue)
                {
                    // Reading Area here also sets Normal.
                    this.mass = this.Area * this.Thickness * this.Density;
                }

                return this.mass.Value;
            }
        }

        /// <summary>
        /// Null until Area has been read, since only the Area getter assigns it.
        /// </summary>
        public Vector3d Normal { get; private set; }

        public override bool IsApplicableForShearFlowCalc
        {
            get
            {
                if (this.Normal == null)
                {
                    // This discarded Area read exists to fill Normal. Without it, Normal.X below
                    // would be read from null.
                    _ = this.Area;
                }

                return Math.Abs(this.Normal.X) < 0.937;
            }
        }

        /// <summary>
        /// Cuts the element with the plane of constant X at x and returns Thickness times the
        /// YZ-projected length of the cut. Example: thickness 0.01 with cut points (x,0,0) and
        /// (x,3,4) gives length 5, result 0.05 and centre (x,1.5,2).
        /// </summary>
        public override double CalculateCrossSectionalArea(double x, out Vector3d centerOfArea, out double length)
        {
            List<VirtualNode> nodesOnX = this.GetNodesOnX(new Section(new Vector3d(1.0, 0.0, 0.0), x));
            length = 0.0;
            switch (nodesOnX.Count)
            {
                case 2:
                    {
                        VirtualNode virtualNode = nodesOnX[0];
                        VirtualNode virtualNode2 = nodesOnX[1];
                        centerOfArea = FlatShell.CenterBetweenTwoPoints(virtualNode.Point, virtualNode2.Point);
                        length = this.GetLengthBtwNodesOnYZPlane(virtualNode.Point, virtualNode2.Point);
                        break;
                    }
                case 3:
                    {
                        // Three points arise only from the node fallback in GetNodesOnX(Section).
                        // Point 0 is kept and paired with whichever of the other two lies farther
                        // from it in YZ.
                        length = this.GetLengthBtwNodesOnYZPlane(nodesOnX[0].Point, nodesOnX[1].Point);
                        double lengthBtwNodesOnYZPlane = this.GetLengthBtwNodesOnYZPlane(nodesOnX[0].Point, nodesOnX[2].Point);
                        if (lengthBtwNodesOnYZPlane > length)
                        {
                            centerOfArea = FlatShell.CenterBetweenTwoPoints(nodesOnX[0].Point, nodesOnX[2].Point);
                            length = lengthBtwNodesOnYZPlane;
                        }
                        else
                        {
                            centerOfArea = FlatShell.CenterBetweenTwoPoints(nodesOnX[0].Point, nodesOnX[1].Point);
                        }

                        break;
                    }
                // Any other count, such as a single touching point, gives no centre and zero
                // length, so the method returns 0.
                default:
                    centerOfArea = null;
                    break;
            }

            if (centerOfArea != null)
            {
                // The centre is moved onto the section plane by replacing its X with x.
                centerOfArea = new Vector3d(x, centerOfArea.Y, centerOfArea.Z);
            }

            return this.Thickness * length;
        }

        /// <summary>
        /// Ignores X, because both points lie in the same constant-X plane.
        /// </summary>
        private double GetLengthBtwNodesOnYZPlane(Vector3d vA, Vector3d vB)
        {
            return Math.Sqrt(Math.Pow(vA.Y - vB.Y, 2.0) + Math.Pow(vA.Z - vB.Z, 2.0));
        }

        public override bool Equals(object obj)
        {
            if (obj is Element)
            {
                return base.Equals(obj as Element);
            }

            return base.Equals(obj);
        }

        public bool Equals(FlatShell other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns corner nodes within Env.Precision of x. If there are none, it walks consecutive
        /// entries of Nodes, mid-side nodes included and the last wrapping to node 0. For each pair
        /// lying strictly on opposite sides of x, it adds the node nearer to x. Example: X values
        /// 1.0 and 4.0 with x = 1.8 add the node at 1.0.
        /// </summary>
        public override List<Node> GetNodesOnX(double x)
        {
            List<Node> list = (from t in this.CornerNodes
                               where t.Gcoord.X <= x + Env.Precision && t.Gcoord.X >= x - Env.Precision
                               select t).ToList();
            if (list.Count >= 1)
            {
                return list;
            }

            for (int i = 0; i < base.Nodes.Count; i++)
            {
                int num = i + 1;
                if (num == base.Nodes.Count)
                {
                    num = 0;
                }

                List<Node> list2 = new List<Node>
            {
                base.Nodes[i],
                base.Nodes[num]
            };
                // A negative product means one end lies below x and the other above. An end lying
                // exactly on x gives zero and is not treated as a crossing.
                if ((base.Nodes[i].Gcoord.X - x) * (base.Nodes[num].Gcoord.X - x) < 0.0)
                {
                    // On equal distances OrderBy keeps the original order, so node i is chosen
                    // over node num.
                    Node item = list2.OrderBy((Node n) => Math.Abs(n.Gcoord.X - x)).First();
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// Node counts other than 3, 4, 6 or 8 give an empty list, leaving GetNodesOnX(double) with
        /// only its edge walk.
        /// </summary>
        private List<Node> CornerNodes
        {
            get
            {
                List<Node> list = new List<Node>();
                switch (this.Nodes.Count)
                {
                    case 3:
                    case 4:
                        list.AddRange(base.Nodes);
                        break;
                    case 6:
                        list.Add(base.Nodes[0]);
                        list.Add(base.Nodes[2]);
                        list.Add(base.Nodes[4]);
                        break;
                    case 8:
                        list.Add(base.Nodes[0]);
                        list.Add(base.Nodes[2]);
                        list.Add(base.Nodes[4]);
                        list.Add(base.Nodes[6]);
                        break;
                }

                return list;
            }
        }

        /// <summary>
        /// Only the section's X offset is used to match existing nodes, while edge crossings use
        /// the full section. More than two points are cut to the two farthest apart. Fewer than two
        /// fall back to the node search, whose result is used only if it has at least two nodes.
        /// </summary>
        public List<VirtualNode> GetNodesOnX(Section section)
        {
            double num = section.Offset.X;
            List<VirtualNode> nodes = new List<VirtualNode>();
            for (int i = 0; i < base.Nodes.Count; i++)
            {
                if (Env.EqualsWithPrec(num, base.Nodes[i].Gcoord.X))
                {
                    nodes.Add(new VirtualNode(base.Nodes[i]));
                }
            }

            List<VirtualNode> list = this.FindNodesOnEdges(section, nodes);
            if (list.Count > 0)
            {
                nodes.AddRange(list);
            }

            if (nodes.Count > 2)
            {
                nodes = FlatShell.TakeTwoThatAreMostFarAway(nodes);
            }

            if (nodes.Count < 2)
            {
                List<Node> nodesOnX = this.GetNodesOnX(num);
                if (nodesOnX.Count > 1)
                {
                    nodes = new List<VirtualNode>();
                    // In the fallback, the returned nodes are the nearest element nodes, not exact
                    // intersection points.
                    nodesOnX.ForEach(delegate (Node n)
                    {
                        nodes.Add(new VirtualNode(n));
                    });
                }
            }

            return nodes;
        }

        /// <summary>
        /// Compares only the first three entries, so any further points are dropped. Pairs are
        /// keyed by distance, so if two pairs are equally far apart, the later one overwrites the
        /// earlier.
        /// </summary>
        private static List<VirtualNode> TakeTwoThatAreMostFarAway(List<VirtualNode> nodes)
        {
            Dictionary<double, int[]> dictionary = new Dictionary<double, int[]>();
            dictionary[(nodes[0].Point - nodes[1].Point).Length] = new int[2] { 0, 1 };
            dictionary[(nodes[0].Point - nodes[2].Point).Length] = new int[2] { 0, 2 };
            dictionary[(nodes[1].Point - nodes[2].Point).Length] = new int[2] { 1, 2 };
            KeyValuePair<double, int[]> longestPair = FlatShell.GetLongestPair(dictionary);
            int[] value = longestPair.Value;
            nodes = new List<VirtualNode>
        {
            nodes[value[0]],
            nodes[value[1]]
        };
            return nodes;
        }

        private static KeyValuePair<double, int[]> GetLongestPair(Dictionary<double, int[]> dict)
        {
            // Sorting ascending and taking Last gives the largest distance.
            return dict.OrderBy((KeyValuePair<double, int[]> item) => item.Key).Last();
        }

        /// <summary>
        /// Builds the outline edges from corner nodes only, intersects each edge with the section
        /// and keeps the first point of each intersection. A point is skipped when it matches an
        /// already collected node within precision in X, Y and Z.
        /// </summary>
        private List<VirtualNode> FindNodesOnEdges(Section section, List<VirtualNode> nodes)
        {
            List<VirtualNode> list = new List<VirtualNode>();
            Edge[] array = new Edge[0];
            // For any other node count the edge array stays empty, so no edge points are found.
            if (base.Nodes.Count == 3 || base.Nodes.Count == 6)
            {
                int step = base.Nodes.Count == 6 ? 2 : 1;
                Vector3d p = new Vector3d(base.Nodes[0].Gcoord.X, base.Nodes[0].Gcoord.Y, base.Nodes[0].Gcoord.Z);
                Vector3d p2 = new Vector3d(base.Nodes[step].Gcoord.X, base.Nodes[step].Gcoord.Y, base.Nodes[step].Gcoord.Z);
                Vector3d p3 = new Vector3d(base.Nodes[2 * step].Gcoord.X, base.Nodes[2 * step].Gcoord.Y, base.Nodes[2 * step].Gcoord.Z);
                array = new Edge[3]
                {
                new Edge(p, p2),
                new Edge(p2, p3),
                new Edge(p3, p)
                };
            }
            else if (base.Nodes.Count == 4)
            {
                Vector3d p4 = new Vector3d(base.Nodes[0].Gcoord.X, base.Nodes[0].Gcoord.Y, base.Nodes[0].Gcoord.Z);
                Vector3d p5 = new Vector3d(base.Nodes[1].Gcoord.X, base.Nodes[1].Gcoord.Y, base.Nodes[1].Gcoord.Z);
                Vector3d p6 = new Vector3d(base.Nodes[2].Gcoord.X, base.Nodes[2].Gcoord.Y, base.Nodes[2].Gcoord.Z);
                Vector3d p7 = new Vector3d(base.Nodes[3].Gcoord.X, base.Nodes[3].Gcoord.Y, base.Nodes[3].Gcoord.Z);
                array = new Edge[4]
                {
                new Edge(p4, p5),
                new Edge(p5, p6),
                new Edge(p6, p7),
                new Edge(p7, p4)
                };
            }
            else if (base.Nodes.Count == 8)
            {
                Vector3d p8 = new Vector3d(base.Nodes[0].Gcoord.X, base.Nodes[0].Gcoord.Y, base.Nodes[0].Gcoord.Z);
                Vector3d p9 = new Vector3d(base.Nodes[2].Gcoord.X, base.Nodes[2].Gcoord.Y, base.Nodes[2].Gcoord.Z);
                Vector3d p10 = new Vector3d(base.Nodes[4].Gcoord.X, base.Nodes[4].Gcoord.Y, base.Nodes[4].Gcoord.Z);
                Vector3d p11 = new Vector3d(base.Nodes[6].Gcoord.X, base.Nodes[6].Gcoord.Y, base.Nodes[6].Gcoord.Z);
                array = new Edge[4]
                {
                new Edge(p8, p9),
                new Edge(p9, p10),
                new Edge(p10, p11),
                new Edge(p11, p8)
                };
            }

            Edge[] array2 = array;
            foreach (Edge edge in array2)
            {
                SYDEVO.Base.Geometry.Geometry geometry = section.Intersection(edge);
                if (!geometry.HasPoints)
                {
                    continue;
                }

                bool flag = false;
                foreach (VirtualNode item in nodes)
                {
                    Vector3d vector3d = geometry.Points[0];
                    if (Env.EqualsWithPrec(item.Point.X, vector3d.X) && Env.EqualsWithPrec(item.Point.Y, vector3d.Y) && Env.EqualsWithPrec(item.Point.Z, vector3d.Z))
                    {
                        flag = true;
                        break;
                    }
                }

                if (!flag)
                {
                    list.Add(new VirtualNode(geometry.Points[0]));
                }
            }

            return list;
        }

        /// <summary>
        /// Reading Mass here triggers the Area calculation, so printing an element with an
        /// unsupported node count throws.
        /// </summary>
        protected override void OnPrint()
        {
            Gelmnt1 gelmnt = base.Gelmnt1;
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ELEMENT - ELNO= ");
            stringBuilder.Append(gelmnt.Elno);
            stringBuilder.Append(" ; ELTYP= ");
            stringBuilder.Append(gelmnt.Eltyp);
            stringBuilder.Append(" ; NODIF= ");
            for (int i = 0; i < gelmnt.Nodin.Length; i++)
            {
                stringBuilder.Append(gelmnt.Nodin[i]);
                stringBuilder.Append("; ");
            }

            stringBuilder.Append(" ; MASS= ");
            stringBuilder.Append(this.Mass);
            this.Print(stringBuilder.ToString());
        }

        private static Vector3d CenterBetweenTwoPoints(Node node1, Node node2)
        {
            return FlatShell.CenterBetweenTwoPoints(node1.Gcoord, node2.Gcoord);
        }

        /// <summary>
        /// Midpoint of the two points, e.g. (0,0,0) and (2,4,6) give (1,2,3).
        /// </summary>
        private static Vector3d CenterBetweenTwoPoints(Vector3d node1, Vector3d node2)
        {
            return new Vector3d((node1.X + node2.X) / 2.0, (node1.Y + node2.Y) / 2.0, (node1.Z + node2.Z) / 2.0);
        }

        /// <summary>
        /// Maps a 1-based side number to the nodes along that side. An unknown line number or node
        /// count gives an empty list.
        /// </summary>
        public override List<Node> GetNodesLine(int line)
        {
            List<Node> list = new List<Node>();
            switch (base.Nodes.Count)
            {
                // For three nodes, side n lists the two nodes other than node n-1. For example,
                // side 1 is nodes 1 and 2.
                case 3:
                    switch (line)
                    {
                        case 1:
                            list.Add(base.Nodes[1]);
                            list.Add(base.Nodes[2]);
                            break;
                        case 2:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[2]);
                            break;
                        case 3:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[1]);
                            break;
                    }

                    break;
                case 6:
                    switch (line)
                    {
                        case 1:
                            list.Add(base.Nodes[1]);
                            list.Add(base.Nodes[4]);
                            list.Add(base.Nodes[2]);
                            break;
                        case 2:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[5]);
                            list.Add(base.Nodes[2]);
                            break;
                        case 3:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[3]);
                            list.Add(base.Nodes[1]);
                            break;
                    }

                    break;
                // For four nodes, side n runs from node n-1 to node n, and side 4 wraps from node
                // 3 back to node 0.
                case 4:
                    switch (line)
                    {
                        case 1:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[1]);
                            break;
                        case 2:
                            list.Add(base.Nodes[1]);
                            list.Add(base.Nodes[2]);
                            break;
                        case 3:
                            list.Add(base.Nodes[2]);
                            list.Add(base.Nodes[3]);
                            break;
                        case 4:
                            list.Add(base.Nodes[3]);
                            list.Add(base.Nodes[0]);
                            break;
                    }

                    break;
                case 8:
                    switch (line)
                    {
                        case 1:
                            list.Add(base.Nodes[2]);
                            list.Add(base.Nodes[3]);
                            list.Add(base.Nodes[4]);
                            break;
                        case 2:
                            list.Add(base.Nodes[1]);
                            list.Add(base.Nodes[5]);
                            break;
                        case 3:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[7]);
                            list.Add(base.Nodes[6]);
                            break;
                        case 4:
                            list.Add(base.Nodes[6]);
                            list.Add(base.Nodes[5]);
                            list.Add(base.Nodes[4]);
                            break;
                        case 5:
                            list.Add(base.Nodes[7]);
                            list.Add(base.Nodes[3]);
                            break;
                        case 6:
                            list.Add(base.Nodes[0]);
                            list.Add(base.Nodes[1]);
                            list.Add(base.Nodes[2]);
                            break;
                    }

                    break;
            }

            return list;
        }
    }
}
