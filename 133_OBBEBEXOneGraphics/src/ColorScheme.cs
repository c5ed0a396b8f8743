/*
 * Holds fixed, ordered color lists for the color maps, which copy a list with ToList when they are
 * constructed. Each property is an iterator, so every read yields a new sequence and repeated
 * enumeration is fine. In RangeColorMap the first color sits at the low end of the data range and
 * the last at the high end, with the rest evenly spaced between them.
 */
namespace OBBEBEX.One.Graphics
{
    using System.Collections.Generic;

    using static OBBEBEX.One.Graphics.Colors;

    public static class ColorScheme
    {
        public static IEnumerable<Color> Heat
        {
            get
            {
                yield return Black;
                yield return Blue;
                yield return Green;
                yield return Yellow;
                yield return Red;
                yield return White;
            }
        }

        public static IEnumerable<Color> Hue
        {
            get
            {
                // Opaque ARGB colors stepping red, magenta, blue, cyan, green, yellow and back to
                // red.
                yield return Color.FromArgb(255, 255, 0, 0);
                yield return Color.FromArgb(255, 255, 0, 255);
                yield return Color.FromArgb(255, 0, 0, 255);
                yield return Color.FromArgb(255, 0, 255, 255);
                yield return Color.FromArgb(255, 0, 255, 0);
                yield return Color.FromArgb(255, 255, 255, 0);
                // Repeating red makes both ends of a range the same color; RangeColorMap puts
                // these seven stops 1/6 of its texture range apart.
                yield return Color.FromArgb(255, 255, 0, 0);
            }
        }

        /// <summary>
        /// IndexedColorMap reuses these three colors cyclically once it has more than three
        /// distinct values.
        /// </summary>
        public static IEnumerable<Color> PinkCyan
        {
            get
            {
                yield return Pink;
                yield return White;
                yield return Cyan;
            }
        }

        public static IEnumerable<Color> BlackWhiteRed
        {
            get
            {
                yield return Black;
                yield return White;
                yield return Red;
            }
        }

        public static IEnumerable<Color> Rainbow
        {
            get
            {
                yield return Violet;
                yield return Indigo;
                yield return Blue;
                yield return Green;
                yield return Yellow;
                yield return Orange;
                yield return Red;
            }
        }

        public static IEnumerable<Color> BlueGreenYellowOrangeRed
        {
            get
            {
                yield return Blue;
                yield return Green;
                yield return Yellow;
                yield return Orange;
                yield return Red;
            }
        }

        public static IEnumerable<Color> Terrain
        {
            get
            {
                yield return Green;
                yield return Brown;
                yield return White;
            }
        }

        /// <summary>
        /// With three colors, RangeColorMap places green at the midpoint of the range.
        /// </summary>
        public static IEnumerable<Color> Topo
        {
            get
            {
                yield return Blue;
                yield return Green;
                yield return White;
            }
        }
    }
}
