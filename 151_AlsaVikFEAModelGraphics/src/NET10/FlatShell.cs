/*
 * Describes a flat shell element and derives its geometry from its nodes. Corner indices are
 * chosen by node count, the corner nodes become one or two triangles, and those triangles feed an
 * area-weighted centre and an averaged unit normal. Triangles, Normal and Centre are computed on
 * first read and cached in fields, so later reads reuse the first result. Equality is left to the
 * base element, and OnPrint writes a one-line text summary.
 */
using System.Collections.Generic;
using System.Text;
using MELVENIX.Belvara.SifApi.DataTypes;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class FlatShell : Element
    {
        #region Private fields

        /// <summary>
        /// Undefined marks the normal as not yet computed, and the Normal getter replaces it on
        /// first read.
        /// </summary>
        private Vector3D _normal = Vector3D.Undefined;

        /// <summary>
        /// Stays empty until Triangles is read. If the corner count is neither 3 nor 4, the list
        /// stays empty and is rebuilt on every read.
        /// </summary>
        private List<Triangle> _triangles = [];

        #endregion

        #region Constructor

        public FlatShell(Gelref1 gelref1, Gelmnt1 gelmnt1) : base(gelref1, gelmnt1)
        {
        }

        #endregion

        #region Public Properties

        public double Thickness { get; set; }

        public Vector3D Normal
        {
            get
            {
                if (Vector3D.IsUndefined(_normal))
                {
                    _normal = new Vector3D(0, 0, 0);

                    // Adds up the normals of all the triangles, so both halves of a quad
                    // contribute; normalizing the sum then keeps only its direction.
                    foreach (var triangle in Triangles)
                    {
                        _normal += triangle.Normal;
                    }

                    _normal = _normal.Normalized();
                }
                return _normal;
            }
            private set => _normal = value;
        }

        public override Point3D Centre
        {
            get
            {
                // Recomputed only while the value is still undefined. When there are no nodes, the
                // cached value is returned as it is.
                if (Point3D.IsUndefined(_centre) && Nodes.Count > 0)
                {
                    // Calculate centre.
                    var centre = new Vector3D();
                    double totalArea = 0;
                    // Weights each triangle centre by its area: centres (0,0,0) with area 1 and
                    // (4,0,0) with area 3 give (3,0,0).
                    foreach (var triangle in Triangles)
                    {
                        var v = new Vector3D(triangle.Centre.X, triangle.Centre.Y, triangle.Centre.Z);
                        v *= triangle.Area;
                        centre += v;
                        totalArea += triangle.Area;
                    }

                    if (totalArea > 0)
                    {
                        centre /= totalArea;
                        _centre = (Point3D)centre;
                    }
                    else
                    {
                        // A zero total area leaves the centre undefined, so the next read tries
                        // again.
                        _centre = Point3D.Undefined;
                        return _centre;
                    }
                }
                return _centre;
            }
        }

        public List<Triangle> Triangles
        {
            get
            {
                if (_triangles.Count == 0)
                {
                    // Create triangles from corner nodes.
                    switch (CornerNodes.Count)
                    {
                        case 3:
                            _triangles.Add(new Triangle(CornerNodes[0].Gcoord, CornerNodes[1].Gcoord,
                                CornerNodes[2].Gcoord));
                            break;
                        case 4:
                        {
                            // Divide quads into two triangles.
                            _triangles.Add(new Triangle(CornerNodes[0].Gcoord, CornerNodes[1].Gcoord,
                                CornerNodes[2].Gcoord));
                            // The second half shares the 0-2 diagonal with the first, so the two
                            // triangles cover the quad without overlap when the corners run in
                            // order around the edge.
                            _triangles.Add(new Triangle(CornerNodes[0].Gcoord, CornerNodes[2].Gcoord,
                                CornerNodes[3].Gcoord));
                            break;
                        }
                    }
                }

                return _triangles;
            }
        }

        protected override List<Node> CornerNodes
        {
            get
            {
                // Builds a new list on every read, in the order given by CornerNodeIdxs.
                var nodes = new List<Node>();
                foreach (var idx in CornerNodeIdxs)
                {
                    nodes.Add(Nodes[idx]);
                }

                return nodes;
            }
        }

        public List<int> CornerNodeIdxs
        {
            get
            {
                var list = new List<int>();

                // Add corner nodes.
                switch (Nodes.Count)
                {
                    case 3:
                        list.Add(0);
                        list.Add(1);
                        list.Add(2);
                        break;
                    // Six-node triangles take their corners from the even positions and skip
                    // entries 1, 3 and 5, and QUAD8 below follows the same pattern. Any other node
                    // count gives no corners and therefore no triangles.
                    case 6: // TRIA6
                        list.Add(0);
                        list.Add(2);
                        list.Add(4);
                        break;
                    case 4:
                        list.Add(0);
                        list.Add(1);
                        list.Add(2);
                        list.Add(3);
                        break;
                    case 8: // QUAD8
                        list.Add(0);
                        list.Add(2);
                        list.Add(4);
                        list.Add(6);
                        break;
                }
                return list;
            }
        }

        #endregion

        #region Equality Members

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is Element e ? base.Equals(e) : base.Equals(obj);
        public bool Equals(FlatShell other) => base.Equals(other);

        /// <inheritdoc />
        public override int GetHashCode() => base.GetHashCode();

        #endregion

        protected override void OnPrint()
        {
            var gelmnt1 = Gelmnt1;

            var sb = new StringBuilder();
            sb.Append("ELEMENT - ELNO= ");
            sb.Append(gelmnt1.Elno);
            sb.Append(" ; ELTYP= ");
            sb.Append(gelmnt1.Eltyp);
            sb.Append(" ; NODIF= ");
            // Each Nodin entry is followed by "; ", so the line ends with a trailing separator.
            for (var i = 0; i < gelmnt1.Nodin.Length; i++)
            {
                sb.Append(gelmnt1.Nodin[i]);
                sb.Append("; ");
            }

            Print(sb.ToString());
        }
    }
}
