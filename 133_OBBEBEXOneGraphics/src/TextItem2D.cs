/*
 * Describes one piece of 2D text for TextModel2D: the string, its position and its alignments.
 * Both alignments keep their enum defaults unless they are set.
 */
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class TextItem2D
    {
        public TextItem2D(string text, Point position)
        {
            Text = text;
            Position = position;
        }

        public string Text { get; set; }

        public Point Position { get; set; }

        public HorizontalAlignment HorizontalAlignment { get; set; }

        public VerticalAlignment VerticalAlignment { get; set; }
    }
}
