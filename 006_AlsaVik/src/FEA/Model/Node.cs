/*
 * Holds one finite-element node, identified by Id, together with the cards read for it from an
 * IReadStream. Nothing is read at construction: Initialize must be called to fetch the Bnbcd,
 * Bndof, Gcoord and Gnode cards, and each stays null when the reader returns none. Equality and
 * hashing go by Id only. RefNode links the node to a counterpart set by
 * NodeLine.SetNodeReferences. The point load is created on first access.
 */
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

namespace AlsaVik.FEA.Model
{
    public class Node : Base
    {
        private readonly IReadStream _reader;

        private Gcoord _gcoord;
        private Gnode _gnode;
        private Bnbcd _bnbcd;
        private Bndof _bndof;
        private Node _refNode;
        private PointLoad _pointLoad;

        public Node(IReadStream reader, int id)
            : base(id)
        {
            this._reader = reader;
            _bnbcd = null;
            _bndof = null;
            _gcoord = null;
            _gnode = null;
            _refNode = null;
            _pointLoad = null;
        }
        public void Initialize()
        {
            // Each card type is requested for this Id alone, and only the first card returned is
            // kept.
            var bnbcds = _reader.ReadSelected<Bnbcd>(new int[] { Id }, null);
            if (bnbcds != null && bnbcds.Length > 0)
                _bnbcd = bnbcds[0];

            var bndofs = _reader.ReadSelected<Bndof>(new int[] { Id }, null);
            if (bndofs != null && bndofs.Length > 0)
                _bndof = bndofs[0];

            var gcoords = _reader.ReadSelected<Gcoord>(new int[] { Id }, null);
            if (gcoords != null && gcoords.Length > 0)
                _gcoord = gcoords[0];

            var gnodes = _reader.ReadSelected<Gnode>(new int[] { Id }, null);
            if (gnodes != null && gnodes.Length > 0)
                _gnode = gnodes[0];
        }

        public Bnbcd Bnbcd
        {
            get { return _bnbcd; }
        }

        public Bndof Bndof
        {
            get { return _bndof; }
        }

        public Vector Gcoord
        {
            get
            {
                // A new Vector is built on every read; when no coordinate card was found, a
                // default-constructed Vector is returned instead.
                if (_gcoord != null)
                    return new Vector(_gcoord.Xcoord, _gcoord.Ycoord, _gcoord.Zcoord);
                return new Vector();
            }
        }

        public Gnode Gnode
        {
            get { return _gnode; }
        }

        public TopNode TopNode { get; set; }

        public int Id { get { return this.Ident; } }

        public Node RefNode
        {
            get
            {
                return _refNode;
            }
            set
            {
                _refNode = value;
            }
        }

        public PointLoad PointLoad
        {
            get
            {
                // Created on first read, so reading PointLoad always yields an object and
                // allocates one if none exists.
                if (_pointLoad == null)
                    _pointLoad = new PointLoad();
                return _pointLoad;
            }
        }

        public override bool Equals(object obj)
        {
            // Nodes compare by Id, so two Node objects read separately for the same Id are equal;
            // GetHashCode returns Id to match.
            if (obj is Node)
                return this.Equals(obj as Node);

            return base.Equals(obj);
        }
        public bool Equals(Node other)
        {
            return Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }

        public double Distace(Node node)
        {
            // A missing node counts as 1e99 away, so it loses to any real distance in a
            // nearest-node search.
            if (node == null)
                return 1e99;

            return this.Gcoord.distance(node.Gcoord);
        }
    }
}
