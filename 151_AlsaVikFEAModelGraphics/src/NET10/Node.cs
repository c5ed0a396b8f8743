using MELVENIX.Belvara.SifApi.DataTypes;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.NET10
{
    /// <summary>
    /// A model node with optional boundary condition and coordinate records. Its identity is the
    /// node id alone.
    /// </summary>
    public class Node : Base
    {
        #region Private fields

        private readonly Gcoord _gcoord;
        private readonly Gnode _gnode;
        private readonly Bnbcd _bnbcd;
        private readonly Bndof _bndof;
        private Node _refNode;

        #endregion

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="Node" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="bnbcd">The BNBCD record.</param>
        /// <param name="bndof">The BNDOF record.</param>
        /// <param name="gcoord">The node coordinates (GCOORD).</param>
        /// <param name="gnode">The node definition (GNODE).</param>
        public Node(int id, Bnbcd bnbcd, Bndof bndof, Gcoord gcoord, Gnode gnode) : base(id)
        {
            _bnbcd = bnbcd;
            _bndof = bndof;
            _gcoord = gcoord;
            _gnode = gnode;
            _refNode = null;
        }

        #endregion

        #region Public Properties

        public Bnbcd Bnbcd => _bnbcd;

        public Bndof Bndof => _bndof;

        /// <summary>
        /// Builds a new point on every read. A missing coordinate record gives Undefined rather
        /// than null.
        /// </summary>
        public Point3D Gcoord => _gcoord is not null
            ? new Point3D(_gcoord.Xcoord, _gcoord.Ycoord, _gcoord.Zcoord)
            : Point3D.Undefined;

        public Gnode Gnode => _gnode;

        /// <summary>
        ///     Gets the ID of the node.
        /// </summary>
        public int Id => Ident;

        /// <summary>
        /// Optional link to another node. It stays null unless set by a caller.
        /// </summary>
        public Node RefNode
        {
            get => _refNode;
            set => _refNode = value;
        }

        #endregion

        #region IEquatable<Node> Members

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is Node n ? Equals(n) : base.Equals(obj);
        /// <summary>
        /// Nodes compare by id only, so two instances with different coordinates but the same id
        /// are equal. Passing null throws.
        /// </summary>
        public bool Equals(Node other) => Id == other.Id;

        /// <inheritdoc />
        public override int GetHashCode() => Id;

        #endregion

        /// <summary>
        /// Distance to another node.
        /// </summary>
        /// <param name="node">Node to calculate distance to.</param>
        public double Distance(Node node)
        {
            if (node == null)
            {
                // A missing node is reported as a huge distance, so nearest-node searches never
                // pick it.
                return 1e+99;
            }
            return Gcoord.DistanceTo(node.Gcoord);
        }
    }
}
