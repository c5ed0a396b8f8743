/*
 * Passes billboard text settings (colours, padding, offset, sidedness, flipping, size and the list
 * of text items) straight to the implementor created by the factory. Every property is write-only,
 * so the model keeps no copy of its own.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class BillboardTextModel : Model<IBillboardTextModelImplementor>, ITextModel
    {
        public BillboardTextModel(IGraphicsFactory factory) : base(factory) { }

        #region Properties

        public Color Foreground { set { this.Implementor.Foreground = value; } }

        public Color Background { set { this.Implementor.Background = value; } }

        public Color PinColor { set { this.Implementor.PinColor = value; } }

        public Color BorderColor { set { this.Implementor.BorderColor = value; } }

        public double Padding { set { this.Implementor.Padding = value; } }

        public Vector Offset { set { this.Implementor.Offset = value; } }

        public bool IsDoubleSided { set { this.Implementor.IsDoubleSided = value; } }

        public bool IsFlipped { set { this.Implementor.IsFlipped = value; } }

        /// <summary>
        /// The same sequence reference is handed to the implementor; it is not copied into a new
        /// list.
        /// </summary>
        public IEnumerable<BillboardTextItem> Items { set { this.Implementor.Items = value; } }

        public double Size { set { this.Implementor.Size = value; } }

        #endregion
    }
}
