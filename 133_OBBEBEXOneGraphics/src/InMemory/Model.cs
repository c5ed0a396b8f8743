using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Base class for in-memory models: visibility, selectability and the transform as 16 values.
    /// </summary>
    public abstract class Model : Implementor, IModelImplementor
    {
        /// <summary>
        /// Both default to true, so a model whose setters are never called stays shown and
        /// selectable.
        /// </summary>
        public bool IsVisible { get; set; } = true;

        public bool IsSelectable { get; set; } = true;

        public double[] Transform { get; set; }

        /// <summary>
        /// The setters for Model, IsEyeLiftSet and IncludeInBounds accept the value and discard it.
        /// Nothing of these three is kept in memory.
        /// </summary>
        Graphics.Model IModelImplementor.Model
        {
            set { }
        }

        Matrix3D IModelImplementor.Transform
        {
            get => this.Transform.ToMatrix3D();
            // A null matrix stores a null array rather than an identity.
            set => this.Transform = value?.ToArray();
        }

        bool IModelImplementor.IsSelectable
        {
            set => this.IsSelectable = value;
        }

        bool IModelImplementor.IsEyeLiftSet
        {
            set { }
        }

        bool IModelImplementor.IsVisible
        {
            set => this.IsVisible = value;
        }

        bool IModelImplementor.IncludeInBounds
        {
            set { }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing, because every setter already takes effect at once.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public virtual Rect3D GetBounds()
        {
            return Rect3D.Empty;
        }

        /// <summary>
        /// The base GetBounds is empty, so this result is only meaningful in subclasses that
        /// override it.
        /// </summary>
        public virtual Rect3D GetBoundsWithTransformation()
        {
            return this.Transform.ToMatrix3D().Transform(this.GetBounds());
        }
    }

    /// <summary>
    /// Base class for in-memory materials.
    /// </summary>
    public abstract class Material : Implementor, IMaterialImplementor
    {
        public bool LightingEnabled { get; set; }
    }

    /// <summary>
    /// A text with its position and alignment.
    /// </summary>
    public class TextItem
    {
        public string Text { get; set; }

        public double[] Position { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }
    }

    public class OrientedTextItem : TextItem
    {
        public double[] TextDirection { get; set; }

        public double[] UpDirection { get; set; }
    }

    public class TextItem2D : TextItem
    {
    }
}
