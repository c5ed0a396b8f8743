using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// 2D positions and texture coordinates as flat lists, and the window height they refer to.
    /// </summary>
    public class VertexCollection2D : Implementor, IVertexCollection2DImplementor
    {
        /// <summary>
        /// WindowHeight is stored and handed unchanged to the created collection. Nothing in this
        /// class reads it.
        /// </summary>
        public int WindowHeight { get; set; }

        public List<double> Positions { get; set; }

        public List<double> TextureCoordinates { get; set; }

        /// <summary>
        /// Points are flattened on set, and Create regroups them with ToPoints. Direct edits must
        /// keep whole pairs.
        /// </summary>
        IList<Point> IVertexCollection2DImplementor.Positions
        {
            set => this.Positions = value?.Flatten().ToList();
        }

        IList<Point> IVertexCollection2DImplementor.TextureCoordinates
        {
            set => this.TextureCoordinates = value?.Flatten().ToList();
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            return new Graphics.VertexCollection2D(factory) {
                Positions = this.Positions?.ToPoints().ToList(),
                TextureCoordinates = this.TextureCoordinates?.ToPoints().ToList(),
                WindowHeight = this.WindowHeight
            };
        }
    }

    public class PointGeometry2D : Geometry2D, IPointGeometry2DImplementor
    {
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // Unlike the 3D geometries, Vertices is assigned even when absent, so the new geometry
            // receives null.
            return new Graphics.PointGeometry2D(factory) {
                Vertices = (Graphics.VertexCollection2D)this.Vertices?.Create(factory)
            };
        }
    }

    public class LineGeometry2D : Geometry2D, ILineGeometry2DImplementor
    {
        public IndexCollection LineIndices { get; set; }

        Graphics.IndexCollection ILineGeometry2DImplementor.LineIndices
        {
            // These 2D setters take the Graphics wrapper and store its Implementor. An implementor
            // of another type makes the cast throw InvalidCastException. A null wrapper stores
            // null.
            set => this.LineIndices = (IndexCollection)value?.Implementor;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            return new Graphics.LineGeometry2D(factory) {
                Vertices = (Graphics.VertexCollection2D)this.Vertices?.Create(factory),
                LineIndices = (Graphics.IndexCollection)this.LineIndices?.Create(factory)
            };
        }
    }

    public class MeshGeometry2D : Geometry2D, IMeshGeometry2DImplementor
    {
        public IndexCollection TriangleIndices { get; set; }

        Graphics.IndexCollection IMeshGeometry2DImplementor.TriangleIndices
        {
            set => this.TriangleIndices = (IndexCollection)value?.Implementor;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            return new Graphics.MeshGeometry2D(factory) {
                Vertices = (Graphics.VertexCollection2D)this.Vertices?.Create(factory),
                TriangleIndices = (Graphics.IndexCollection)this.TriangleIndices?.Create(factory)
            };
        }
    }

    public class PointModel2D : Model, IPointModel2DImplementor
    {
        /// <summary>
        /// A null array means the colour was never set, and Create maps it to Colors.Undefined.
        /// </summary>
        public int[] Color { get; set; }

        public PointGeometry2D Geometry { get; set; }

        public double Size { get; set; }

        Color IPointModel2DImplementor.Color { set => this.Color = value.ToIntArray(); }

        Graphics.PointGeometry2D IPointModel2DImplementor.Geometry
        {
            set => this.Geometry = (PointGeometry2D)value?.Implementor;
        }

        double IPointModel2DImplementor.Size { set => this.Size = value; }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var model = new Graphics.PointModel2D(factory) {
                Color = this.Color != null ? this.Color.ToColor() : Colors.Undefined,
                Geometry = (Graphics.PointGeometry2D)this.Geometry?.Create(factory),
                Size = this.Size
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    public class LineModel2D : Model, ILineModel2DImplementor
    {
        public int[] Color { get; set; }

        public LineGeometry2D Geometry { get; set; }

        public double Thickness { get; set; }

        Color ILineModel2DImplementor.Color { set => this.Color = value.ToIntArray(); }

        Graphics.LineGeometry2D ILineModel2DImplementor.Geometry
        {
            set => this.Geometry = (LineGeometry2D)value?.Implementor;
        }

        double ILineModel2DImplementor.Thickness { set => this.Thickness = value; }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var model = new Graphics.LineModel2D(factory) {
                Color = this.Color != null ? this.Color.ToColor() : Colors.Undefined,
                Geometry = (Graphics.LineGeometry2D)this.Geometry?.Create(factory),
                Thickness = this.Thickness
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    public class MeshGeometryModel2D : Model, IMeshGeometryModel2DImplementor
    {
        public MeshGeometry2D Geometry { get; set; }

        public Material Material { get; set; }

        Graphics.MeshGeometry2D IMeshGeometryModel2DImplementor.Geometry
        {
            set => this.Geometry = (MeshGeometry2D)value?.Implementor;
        }

        Graphics.Material IMeshGeometryModel2DImplementor.Material
        {
            set => this.Material = (Material)value?.Implementor;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var model = new Graphics.MeshGeometryModel2D(factory) {
                Geometry = (Graphics.MeshGeometry2D)this.Geometry?.Create(factory),
                Material = (Graphics.Material)this.Material?.Create(factory)
            };
            model.SetBaseMembers(this);
            return model;
        }
    }

    /// <summary>
    /// Represents a model containing texts in window coordinates. Without a renderer there is no
    /// font to measure, so text extents are not known here.
    /// </summary>
    public class TextModel2D : Model, ITextModel2DImplementor
    {
        public int[] Background { get; set; }

        public int[] BorderColor { get; set; }

        public int[] Foreground { get; set; }

        public int[] PinColor { get; set; }

        public double Padding { get; set; }

        public double[] Offset { get; set; }

        public bool IsFlipped { get; set; }

        public List<TextItem2D> Items { get; set; }

        public double Size { get; set; }

        public uint FixedWidth { get; set; }

        public uint FixedHeight { get; set; }

        Color ITextModel2DImplementor.Foreground { set => this.Foreground = value.ToIntArray(); }

        Color ITextModel2DImplementor.Background { set => this.Background = value.ToIntArray(); }

        Color ITextModel2DImplementor.PinColor { set => this.PinColor = value.ToIntArray(); }

        Color ITextModel2DImplementor.BorderColor { set => this.BorderColor = value.ToIntArray(); }

        double ITextModel2DImplementor.Padding { set => this.Padding = value; }

        Point ITextModel2DImplementor.Offset { set => this.Offset = value.ToArray(); }

        bool ITextModel2DImplementor.IsFlipped { set => this.IsFlipped = value; }

        IEnumerable<Graphics.TextItem2D> ITextModel2DImplementor.Items
        {
            set => this.Items = value.ToTextItem2Ds().ToList();
        }

        double ITextModel2DImplementor.Size { set => this.Size = value; }

        /// <summary>
        /// With no renderer this always returns false with both sizes 0. Callers must read false as
        /// "extent unknown", not as an empty text.
        /// </summary>
        public bool GetTextExtents(string text, int fontSize, out int textWidth, out int textHeight)
        {
            textWidth = 0;
            textHeight = 0;
            return false;
        }

        /// <summary>
        /// The values are only stored here. Create forwards them to the new model.
        /// </summary>
        public void SetFixedWidthAndHeight(uint width, uint height)
        {
            this.FixedWidth = width;
            this.FixedHeight = height;
        }

        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // A non-null Offset must have at least two entries; a shorter array throws
            // IndexOutOfRangeException. A null Offset becomes Point.Undefined, and null colours
            // become Colors.Undefined.
            var model = new Graphics.TextModel2D(factory) {
                Background = this.Background != null ? this.Background.ToColor() : Colors.Undefined,
                BorderColor = this.BorderColor != null ? this.BorderColor.ToColor() : Colors.Undefined,
                Foreground = this.Foreground != null ? this.Foreground.ToColor() : Colors.Undefined,
                PinColor = this.PinColor != null ? this.PinColor.ToColor() : Colors.Undefined,
                Padding = this.Padding,
                Offset = this.Offset != null ? new Point(this.Offset[0], this.Offset[1]) : Point.Undefined,
                IsFlipped = this.IsFlipped,
                Items = this.Items.ToTextItem2Ds(),
                Size = this.Size
            };
            // A size of 0 by 0 means no fixed size, and the call is skipped so the new model keeps
            // its own setting. If either side is non-zero, both are forwarded; for example, 200 by
            // 0 is passed as width 200 and height 0.
            if (this.FixedWidth != 0 || this.FixedHeight != 0)
            {
                model.SetFixedWidthAndHeight(this.FixedWidth, this.FixedHeight);
            }

            // Base members are applied last, as in every other Create here.
            model.SetBaseMembers(this);
            return model;
        }
    }
}
