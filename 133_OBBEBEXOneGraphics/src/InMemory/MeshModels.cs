using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Positions, normals and texture coordinates as flat lists.
    /// </summary>
    public class VertexCollection : Implementor, IVertexCollectionImplementor
    {
        /// <summary>
        /// The lists are flat. The explicit setters flatten the typed values, and Create regroups
        /// them with ToPoint3Ds, ToVector3Ds and ToPoints. A list edited directly must therefore
        /// stay a whole number of tuples.
        /// </summary>
        public List<double> Positions { get; set; }

        public List<double> Normals { get; set; }

        public List<double> TextureCoordinates { get; set; }

        IList<Vector3D> IVertexCollectionImplementor.Normals
        {
            // A null input stores null rather than an empty list, and Create then passes null on
            // as well.
            set => this.Normals = value?.Flatten().ToList();
        }

        IList<Point3D> IVertexCollectionImplementor.Positions
        {
            set => this.Positions = value?.Flatten().ToList();
        }

        IList<Point> IVertexCollectionImplementor.TextureCoordinates
        {
            set => this.TextureCoordinates = value?.Flatten().ToList();
        }

        /// <summary>
        /// ToList builds new lists on every call, so the created collection does not hold these
        /// flat lists.
        /// </summary>
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            return new Graphics.VertexCollection(factory) {
                Positions = this.Positions?.ToPoint3Ds().ToList(),
                Normals = this.Normals?.ToVector3Ds().ToList(),
                TextureCoordinates = this.TextureCoordinates?.ToPoints().ToList()
            };
        }
    }

    public class MeshGeometry : Geometry, IMeshGeometryImplementor
    {
        public IndexCollection TriangleIndices { get; set; }

        IIndexCollectionImplementor IMeshGeometryImplementor.TriangleIndices
        {
            get => this.TriangleIndices;
            // Any implementor other than the in-memory IndexCollection makes this cast throw
            // InvalidCastException. Null passes through.
            set => this.TriangleIndices = (IndexCollection)value;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var geometry = new Graphics.MeshGeometry(factory) {
                TriangleIndices = (Graphics.IndexCollection)this.TriangleIndices?.Create(factory)
            };
            // Vertices is assigned only when present. A missing collection leaves the new
            // geometry's own initial value in place instead of writing null.
            if (this.Vertices != null)
            {
                geometry.Vertices = (Graphics.VertexCollection)this.Vertices.Create(factory);
            }

            return geometry;
        }
    }

    public class LineGeometry : Geometry, ILineGeometryImplementor
    {
        public IndexCollection LineIndices { get; set; }

        IIndexCollectionImplementor ILineGeometryImplementor.LineIndices
        {
            get => this.LineIndices;
            set => this.LineIndices = (IndexCollection)value;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var geometry = new Graphics.LineGeometry(factory) {
                LineIndices = (Graphics.IndexCollection)this.LineIndices?.Create(factory)
            };
            if (this.Vertices != null)
            {
                geometry.Vertices = (Graphics.VertexCollection)this.Vertices.Create(factory);
            }

            return geometry;
        }
    }

    public class PointGeometry : Geometry, IPointGeometryImplementor
    {
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var geometry = new Graphics.PointGeometry(factory);
            if (this.Vertices != null)
            {
                geometry.Vertices = (Graphics.VertexCollection)this.Vertices.Create(factory);
            }

            return geometry;
        }
    }

    public class MeshGeometryModel : Model, IMeshGeometryModelImplementor
    {
        public Material Material { get; set; }

        public Material BackMaterial { get; set; }

        public MeshGeometry Geometry { get; set; }

        IMaterialImplementor IMeshGeometryModelImplementor.BackMaterial
        {
            set => this.BackMaterial = (Material)value;
        }

        IMeshGeometryImplementor IMeshGeometryModelImplementor.Geometry
        {
            get => this.Geometry;
            set => this.Geometry = (MeshGeometry)value;
        }

        IMaterialImplementor IMeshGeometryModelImplementor.Material
        {
            set => this.Material = (Material)value;
        }

        /// <summary>
        /// These bounds come from the untransformed positions. GetBoundsWithTransformation applies
        /// Transform on top of them. A missing geometry, vertex set or position list gives
        /// Rect3D.Empty.
        /// </summary>
        public override Rect3D GetBounds()
        {
            var positions = this.Geometry?.Vertices?.Positions;
            return positions == null ? Rect3D.Empty : Rect3D.Union(positions.ToPoint3Ds());
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var model = new Graphics.MeshGeometryModel(factory) {
                Material = (Graphics.Material)this.Material?.Create(factory),
                BackMaterial = (Graphics.Material)this.BackMaterial?.Create(factory),
                Geometry = (Graphics.MeshGeometry)this.Geometry?.Create(factory)
            };
            // SetBaseMembers receives this implementor only after the type-specific members are
            // set. Every Create in these files ends the same way.
            model.SetBaseMembers(this);
            return model;
        }
    }

    public class LineModel : Model, ILineModelImplementor
    {
        /// <summary>
        /// A colour is kept as an int array, and null means it was never set.
        /// </summary>
        public int[] Color { get; set; }

        public LineGeometry Geometry { get; set; }

        public double Thickness { get; set; }

        Color ILineModelImplementor.Color
        {
            set => this.Color = value.ToIntArray();
        }

        ILineGeometryImplementor ILineModelImplementor.Geometry
        {
            get => this.Geometry;
            set => this.Geometry = (LineGeometry)value;
        }

        double ILineModelImplementor.Thickness
        {
            set => this.Thickness = value;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // A null colour array becomes Colors.Undefined, so a colour never set comes back as
            // Undefined rather than as a real colour.
            var model = new Graphics.LineModel(factory) {
                Color = this.Color != null ? this.Color.ToColor() : Colors.Undefined,
                Geometry = (Graphics.LineGeometry)this.Geometry?.Create(factory),
                Thickness = this.Thickness
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    public class PointModel : Model, IPointModelImplementor
    {
        public int[] Color { get; set; }

        public PointGeometry Geometry { get; set; }

        public double Size { get; set; }

        Color IPointModelImplementor.Color
        {
            set => this.Color = value.ToIntArray();
        }

        IPointGeometryImplementor IPointModelImplementor.Geometry
        {
            set => this.Geometry = (PointGeometry)value;
        }

        double IPointModelImplementor.Size
        {
            set => this.Size = value;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var model = new Graphics.PointModel(factory) {
                Color = this.Color != null ? this.Color.ToColor() : Colors.Undefined,
                Geometry = (Graphics.PointGeometry)this.Geometry?.Create(factory),
                Size = this.Size
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    public class PipeSetModel : Model, IPipeSetModelImplementor
    {
        public Material Material { get; set; }

        public int Divisions { get; set; }

        public List<double> Positions { get; set; }

        public List<double> TextureCoordinates { get; set; }

        public List<double> InnerDiameters { get; set; }

        public List<double> OuterDiameters { get; set; }

        IMaterialImplementor IPipeSetModelImplementor.Material
        {
            set => this.Material = (Material)value;
        }

        int IPipeSetModelImplementor.Divisions
        {
            set => this.Divisions = value;
        }

        /// <summary>
        /// Positions are flattened like the vertex lists. Texture coordinates and diameters hold
        /// one value per entry and are only copied into new lists.
        /// </summary>
        IList<Point3D> IPipeSetModelImplementor.Positions
        {
            set => this.Positions = value?.Flatten().ToList();
        }

        IList<double> IPipeSetModelImplementor.TextureCoordinates
        {
            set => this.TextureCoordinates = value?.ToList();
        }

        IList<double> IPipeSetModelImplementor.InnerDiameters
        {
            set => this.InnerDiameters = value?.ToList();
        }

        IList<double> IPipeSetModelImplementor.OuterDiameters
        {
            set => this.OuterDiameters = value?.ToList();
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // Only Positions is regrouped here. The other three lists are assigned to the new
            // model as they are.
            var model = new Graphics.PipeSetModel(factory) {
                Material = (Graphics.Material)this.Material?.Create(factory),
                Divisions = this.Divisions,
                Positions = this.Positions?.ToPoint3Ds().ToList(),
                TextureCoordinates = this.TextureCoordinates,
                InnerDiameters = this.InnerDiameters,
                OuterDiameters = this.OuterDiameters
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    /// <summary>
    /// Represents a model containing texts lying in space.
    /// </summary>
    public class OrientedTextModel : Model, IOrientedTextModelImplementor
    {
        public int[] Background { get; set; }

        public int[] BorderColor { get; set; }

        public int[] Foreground { get; set; }

        public bool IsDoubleSided { get; set; }

        public bool IsFlipped { get; set; }

        public List<OrientedTextItem> Items { get; set; }

        public double[] Offset { get; set; }

        public double Padding { get; set; }

        public int[] PinColor { get; set; }

        public double Size { get; set; }

        Color ITextModel.Background { set => this.Background = value.ToIntArray(); }

        Color ITextModel.BorderColor { set => this.BorderColor = value.ToIntArray(); }

        Color ITextModel.Foreground { set => this.Foreground = value.ToIntArray(); }

        bool ITextModel.IsDoubleSided { set => this.IsDoubleSided = value; }

        bool ITextModel.IsFlipped { set => this.IsFlipped = value; }

        IEnumerable<Graphics.OrientedTextItem> IOrientedTextModelImplementor.Items
        {
            set => this.Items = value.ToOrientedTextItems().ToList();
        }

        Vector ITextModel.Offset { set => this.Offset = value.ToArray(); }

        double ITextModel.Padding { set => this.Padding = value; }

        Color ITextModel.PinColor { set => this.PinColor = value.ToIntArray(); }

        double IOrientedTextModelImplementor.Size { set => this.Size = value; }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // A non-null Offset must have at least two entries; a shorter array throws
            // IndexOutOfRangeException. Only the first two entries are read. Null colours and a
            // null offset become the Undefined values.
            var model = new Graphics.OrientedTextModel(factory) {
                Background = this.Background != null ? this.Background.ToColor() : Colors.Undefined,
                BorderColor = this.BorderColor != null ? this.BorderColor.ToColor() : Colors.Undefined,
                Foreground = this.Foreground != null ? this.Foreground.ToColor() : Colors.Undefined,
                IsFlipped = this.IsFlipped,
                IsDoubleSided = this.IsDoubleSided,
                Offset = this.Offset != null ? new Vector(this.Offset[0], this.Offset[1]) : Vector.Undefined,
                Padding = this.Padding,
                PinColor = this.PinColor != null ? this.PinColor.ToColor() : Colors.Undefined,
                Items = this.Items.ToOrientedTextItems(),
                Size = this.Size
            };
            model.SetBaseMembers(this);
            return model;
        }
    }
}
