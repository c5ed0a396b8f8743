using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Represents a model containing billboard text items which always face the camera.
    /// </summary>
    public class BillboardTextModel : Model, IBillboardTextModelImplementor
    {
        /// <summary>
        /// Gets or sets the background color.
        /// </summary>
        public int[] Background { get; set; }

        /// <summary>
        /// Gets or sets the border color.
        /// </summary>
        public int[] BorderColor { get; set; }

        /// <summary>
        /// Gets or sets the foreground color.
        /// </summary>
        public int[] Foreground { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the model is double sided.
        /// </summary>
        public bool IsDoubleSided { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the model is flipped.
        /// </summary>
        public bool IsFlipped { get; set; }

        /// <summary>
        /// Gets a collection of billboard text items.
        /// </summary>
        public List<BillboardTextItem> Items { get; set; }

        /// <summary>
        /// Gets or sets the offset of the model.
        /// </summary>
        public double[] Offset { get; set; }

        /// <summary>
        /// Gets or sets the padding.
        /// </summary>
        public double Padding { get; set; }

        /// <summary>
        /// Gets or sets the color of the pin pointing out from the model.
        /// </summary>
        public int[] PinColor { get; set; }

        /// <summary>
        /// Gets or sets the size of the model.
        /// </summary>
        public double Size { get; set; }

        /// <inheritdoc />
        Color ITextModel.Background
        {
            set
            {
                // ToColor reads the array as alpha, red, green, blue, so the stored array must
                // keep that order for Create to rebuild the same color.
                this.Background = value.ToIntArray();
            }
        }

        /// <inheritdoc />
        Color ITextModel.BorderColor
        {
            set
            {
                this.BorderColor = value.ToIntArray();
            }
        }

        /// <inheritdoc />
        Color ITextModel.Foreground
        {
            set
            {
                this.Foreground = value.ToIntArray();
            }
        }

        /// <inheritdoc />
        bool ITextModel.IsDoubleSided
        {
            set { this.IsDoubleSided = value; }
        }

        /// <inheritdoc />
        bool ITextModel.IsFlipped
        {
            set { this.IsFlipped = value; }
        }

        /// <inheritdoc />
        IEnumerable<Graphics.BillboardTextItem> IBillboardTextModelImplementor.Items
        {
            set
            {
                // Materialized now, so the stored list holds converted items and later reads do
                // not rerun the conversion.
                this.Items = value.ToBillboardTextItems().ToList();
            }
        }

        /// <inheritdoc />
        OBBEBEX.One.Geometry.Vector ITextModel.Offset
        {
            set
            {
                // The offset is two-dimensional, and Create reads back only the first two entries.
                this.Offset = value.ToArray();
            }
        }

        /// <inheritdoc />
        double ITextModel.Padding
        {
            set
            {
                this.Padding = value;
            }
        }

        /// <inheritdoc />
        Color ITextModel.PinColor
        {
            set
            {
                this.PinColor = value.ToIntArray();
            }
        }

        /// <inheritdoc />
        double IBillboardTextModelImplementor.Size
        {
            set
            {
                this.Size = value;
            }
        }

        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            // A null array becomes the Undefined color or vector instead of being indexed, so a
            // model whose values were never set still rebuilds.
            var model = new Graphics.BillboardTextModel(factory) {
                Background = this.Background != null ? this.Background.ToColor() : Colors.Undefined,
                BorderColor = this.BorderColor != null ? this.BorderColor.ToColor() : Colors.Undefined,
                Foreground = this.Foreground != null ? this.Foreground.ToColor() : Colors.Undefined,
                IsFlipped = this.IsFlipped,
                IsDoubleSided = this.IsDoubleSided,
                IsSelectable = this.IsSelectable,
                IsVisible = this.IsVisible,
                Offset = this.Offset != null ? new OBBEBEX.One.Geometry.Vector(this.Offset[0], this.Offset[1]) : OBBEBEX.One.Geometry.Vector.Undefined,
                Padding = this.Padding,
                PinColor = this.PinColor != null ? this.PinColor.ToColor() : Colors.Undefined,
                Items = this.Items.ToBillboardTextItems(),
                Size = this.Size
            };

            // Applied after construction. It repeats visibility and selectability and adds the
            // transform, which is taken only when one was stored.
            model.SetBaseMembers(this);
            return model;
        }
    }
}
