/*
 * Base for code-writing models. It writes the init calls and the flag and transform assignments,
 * and it keeps no geometry of its own.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;

    using OBBEBEX.One.Geometry;

    public abstract class Model : Implementor, IModelImplementor
    {
        #region Public Methods and Operators

        public void BeginInit()
        {
            // BeginInit and EndInit are written as calls in the generated code, in the order they
            // are invoked.
            this.Factory.AppendCommand("{0}.BeginInit();", this);
        }

        public void EndInit()
        {
            this.Factory.AppendCommand("{0}.EndInit();", this);
        }

        public virtual Rect3D GetBounds()
        {
            // No geometry is held, so the bounds are always a default-constructed Rect3D.
            return new Rect3D();
        }

        public virtual Rect3D GetBoundsWithTransformation()
        {
            return new Rect3D();
        }

        #endregion

        #region Implementation of IModelImplementor

        /// <summary>
        /// The bool values are formatted as lowercase C# literals.
        /// </summary>
        bool IModelImplementor.IsSelectable
        {
            set => this.Factory.AppendCommand("{0}.IsSelectable = {1};", this, value ? "true" : "false");
        }

        bool IModelImplementor.IsEyeLiftSet
        {
            set => this.Factory.AppendCommand("{0}.IsEyeLiftSet = {1};", this, value ? "true" : "false");
        }

        bool IModelImplementor.IsVisible
        {
            set => this.Factory.AppendCommand("{0}.IsVisible = {1};", this, value ? "true" : "false");
        }

        bool IModelImplementor.IncludeInBounds
        {
            set => this.Factory.AppendCommand("{0}.IncludeInBounds = {1};", this, value ? "true" : "false");
        }

        Graphics.Model IModelImplementor.Model
        {
            // The back-reference to the model is accepted and ignored, and nothing is written.
            set
            {
            }
        }

        Matrix3D IModelImplementor.Transform
        {
            // The transform is only written out, so reading it throws.
            get => throw new NotSupportedException();
            set => this.SetValue(value.ToCode());
        }
        #endregion
    }
}
