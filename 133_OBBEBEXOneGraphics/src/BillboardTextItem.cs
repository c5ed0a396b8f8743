/*
 * Holds one label for billboard text: its string, its 3D anchor point, two depth offsets, its
 * alignments and its orientation. BillboardTextModel receives these items through its Items
 * property.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class BillboardTextItem
    {
        public BillboardTextItem(string text, Point3D position, double depthOffset = 0,
            double worldDepthOffset = 0)
        {
            Text = text;
            Position = position;
            DepthOffset = depthOffset;
            WorldDepthOffset = worldDepthOffset;
        }

        public string Text { get; set; }

        public Point3D Position { get; set; }

        public double DepthOffset { get; set; }

        public double WorldDepthOffset { get; set; }
        
        public HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>
        /// Unlike HorizontalAlignment and Orientation, which keep their enum defaults, vertical
        /// alignment starts at Bottom.
        /// </summary>
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Bottom;

        public TextOrientation Orientation { get; set; }
    }
}
