/*
 * Wraps one element's Gelmnt1 and Gelref1 records, and uses Gelmnt1.Elno as its id. The
 * constructor only creates an empty node list, and Initialize fills it from a node dictionary.
 * Centre and BoundingBox are computed on first access and then cached, so they should be read only
 * after Initialize. Equality compares ids alone, and GetHashCode returns the id to stay consistent
 * with it.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MELVENIX.Belvara.SifApi.DataTypes;
using GALDALOR.Commons.StructuralModel.Services;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.NET10
{

    public class Element : Base
    {
        private readonly Gelmnt1 _gelmnt1;
        private Gelref1 _gelref1;
        private List<Node> _nodes;

        private List<Element> _localElements;
        private BoundingBox _boundingBox;

        protected Point3D _centre = Point3D.Undefined;

        public Element(Gelref1 gelref1, Gelmnt1 gelmnt1) : base(gelmnt1.Elno)
        {
            this._gelmnt1 = gelmnt1;
            this._gelref1 = gelref1;
            this._localElements = new List<Element>();
            this._nodes = new List<Node>();
        }

        /// <summary>
        /// Initializes the element based on the loadcase
        /// </summary>
        /// <param name="nodeDict">List of nodes (positions).</param>
        public virtual void Initialize(Dictionary<int, Node> nodeDict)
        {
            // A fresh list replaces the previous one, so repeated calls do not append duplicates.
            _nodes = new List<Node>();

            // Node numbers in Nodin that have no dictionary entry are skipped. Nodes therefore
            // keeps the Nodin order but can be shorter than Nodin.
            for (int i = 0; i < Gelmnt1.Nodin.Length; i++)
            {
                if (nodeDict.TryGetValue(Gelmnt1.Nodin[i], out Node node))
                {
                    _nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// Gets element data from the result file
        /// </summary>
        public Gelref1 Gelref1 { get { return _gelref1; } }

        public Gelmnt1 Gelmnt1 { get { return _gelmnt1; } }

        public int Id
        {
            get
            {
                return Ident;
            }
        }

        public List<Node> Nodes { get { return _nodes; } }

        /// <summary>
        /// The centre of an element. This may differ from the real position for various element types.
        /// </summary>
        public virtual Point3D Centre
        {
            get
            {
                // Undefined serves as the "not yet computed" marker, so the average is computed
                // once and then reused.
                if (Point3D.IsUndefined(this._centre))
                {
                    Vector3D c = new Vector3D();

                    // With no nodes the centre becomes the zero vector, which is cached as a
                    // defined value.
                    if (this.Nodes.Count > 0)
                    {
                        foreach (Node n in this.Nodes)
                        {
                            c += n.Gcoord;
                        }

                        // For example, nodes (0,0,0) and (4,2,0) sum to (4,2,0), and scaling by
                        // 1/2 gives (2,1,0).
                        c *= (1.0 / (1.0 * this.Nodes.Count));
                    }

                    this._centre = c;
                }

                return this._centre;
            }
        }

        public virtual double Size
        {
            get
            {
                // Size is the length of the bounding-box diagonal, so a min of (0,0,0) and a max
                // of (3,4,0) give 5.
                return BoundingBox.MaxPoint.DistanceTo(BoundingBox.MinPoint);
            }
        }

        public BoundingBox BoundingBox
        {
            get
            {
                if (_boundingBox == null)
                {
                    _boundingBox = new BoundingBox(Nodes.Select(n => n.Gcoord));
                }

                return _boundingBox;
            }
        }

        public ElementType ElementType
        {
            get
            {
                // The raw Eltyp integer is cast directly, and a C# enum cast does not reject
                // values that have no named member.
                return (ElementType)Gelmnt1.Eltyp;
            }
        }

        public List<Element> LocalElements
        {
            get
            {
                return _localElements;
            }
        }

        protected virtual List<Node> CornerNodes
        {
            get
            {
                // The base returns an empty list, and Beam overrides it with its end nodes.
                return new List<Node>();
            }
        }

        /*
 * Two elements are the same if their numeric ids are the same.
 */
        public bool Equals(Element other)
        {
            // Only the ids are compared, and a null argument throws NullReferenceException when
            // other.Id is read.
            return this.Id == other.Id;
        }

        [SuppressMessage("csharpsquid", "S2328:\"GetHashCode\" should not reference mutable fields", Justification = "Original code reference only immutable Ident.")]
        public override int GetHashCode()
        {
            return this.Ident;
        }
    }
}
