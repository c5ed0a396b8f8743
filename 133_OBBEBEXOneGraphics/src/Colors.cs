using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace OBBEBEX.One.Graphics
{
    /// <summary>
    /// Represents a ARGB color.
    /// </summary>
    public struct Color : IFormattable, IEquatable<Color>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Color" /> struct.
        /// </summary>
        /// <param name="a">The alpha (transparency) component value (between 0 and 255).</param>
        /// <param name="r">The red component value (between 0 and 255).</param>
        /// <param name="g">The green component value (between 0 and 255).</param>
        /// <param name="b">The blue component value (between 0 and 255).</param>
        public Color(byte a, byte r, byte g, byte b)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        /// <summary>
        /// Gets the alpha (transparency) component value.
        /// </summary>
        public byte A { get; }

        /// <summary>
        /// Gets the red component value.
        /// </summary>
        public byte R { get; }

        /// <summary>
        /// Gets the green component value.
        /// </summary>
        public byte G { get; }

        /// <summary>
        /// Gets the blue component value.
        /// </summary>
        public byte B { get; }

        /// <summary>
        /// Creates a color with the specified alpha, red, green, and blue values.
        /// </summary>
        /// <param name="a">The alpha (transparency) component value. In the range [0,255].</param>
        /// <param name="r">The red component value. In the range [0,255].</param>
        /// <param name="g">The green component value. In the range [0,255].</param>
        /// <param name="b">The blue component value. In the range [0,255].</param>
        /// <returns>The color.</returns>
        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color(a, r, g, b);
        }

        /// <summary>
        /// Creates a color with the specified alpha, red, green, and blue values.
        /// </summary>
        /// <param name="a">The alpha (transparency) component value. In the range [0,1].</param>
        /// <param name="r">The red component value. In the range [0,1].</param>
        /// <param name="g">The green component value. In the range [0,1].</param>
        /// <param name="b">The blue component value. In the range [0,1].</param>
        /// <returns>The color.</returns>
        public static Color FromArgb(double a, double r, double g, double b)
        {
            // Each fraction is scaled by 255 and truncated, so 0.5 gives 127, not 128. A value
            // outside [0,1] is not rejected; the cast is unchecked here, so it does not yield a
            // clamped byte.
            return new Color((byte)(a * 255), (byte)(r * 255), (byte)(g * 255), (byte)(b * 255));
        }

        /// <summary>
        /// Creates a color with the specified alpha, red, green, and blue values.
        /// </summary>
        /// <param name="a">The alpha (transparency) component value. In the range [0,255].</param>
        /// <param name="r">The red component value. In the range [0,255].</param>
        /// <param name="g">The green component value. In the range [0,255].</param>
        /// <param name="b">The blue component value. In the range [0,255].</param>
        /// <returns>The color.</returns>
        public static Color FromArgb(int a, int r, int g, int b)
        {
            // Every int component is range-checked before the narrowing cast, so 256 raises
            // ArgumentException instead of wrapping to 0.
            if (a > 255 || a < 0)
                throw new System.ArgumentException("a");

            if (r > 255 || r < 0)
                throw new System.ArgumentException("r");

            if (g > 255 || g < 0)
                throw new System.ArgumentException("g");

            if (b > 255 || b < 0)
                throw new System.ArgumentException("b");

            return new Color((byte)a, (byte)r, (byte)g, (byte)b);
        }

        /// <summary>
        /// Creates a color with the specified red, green, and blue values.
        /// </summary>
        /// <param name="r">The red component value. In the range [0,255].</param>
        /// <param name="g">The green component value. In the range [0,255].</param>
        /// <param name="b">The blue component value. In the range [0,255].</param>
        /// <returns>The color.</returns>
        public static Color FromRgb(byte r, byte g, byte b)
        {
            // The cast to byte selects the byte overload, so the result is fully opaque (A = 255).
            return FromArgb((byte)255, r, g, b);
        }

        /// <summary>
        /// Creates a color from the specified hexadecimal ARGB value.
        /// </summary>
        /// <param name="color">The hexadecimal ARGB .</param>
        /// <returns>The color.</returns>
        public static Color FromUInt32(uint color)
        {
            // The layout is 0xAARRGGBB. The byte cast keeps the low 8 bits after each shift, so
            // 0x80FF0000 gives A=128, R=255, G=0, B=0.
            byte a = (byte)(color >> 24);
            byte r = (byte)(color >> 16);
            byte g = (byte)(color >> 8);
            byte b = (byte)(color >> 0);

            return FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="System.String"/> to <see cref="Color"/>.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns></returns>
        public static implicit operator Color(string input)
        {
            // This conversion can throw, because Parse throws FormatException or a parse exception
            // on bad text.
            return Parse(input);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="color1">The color1.</param>
        /// <param name="color2">The color2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(Color color1, Color color2)
        {
            // Equality compares all four channels, including alpha.
            if (color1.A != color2.A)
            {
                return false;
            }

            if (color1.R != color2.R)
            {
                return false;
            }

            if (color1.G != color2.G)
            {
                return false;
            }

            if (color1.B != color2.B)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="color1">The color1.</param>
        /// <param name="color2">The color2.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator !=(Color color1, Color color2)
        {
            return !(color1 == color2);
        }

        /// <summary>
        /// Parses a color from the specified string.
        /// </summary>
        /// <param name="value">
        /// The value in hexadecimal ARGB format (as #AARRGGBB), comma separated component values in the range [0,1], or a string with a predefined color name.
        /// </param>
        /// <returns>The color.</returns>
        public static Color Parse(string value)
        {
            // Trimming first lets text with leading or trailing whitespace still match the '#'
            // prefix and the color names.
            value = value.Trim();
            if (value.StartsWith("#"))
            {
                // Handle hexadecimal format, e.g.:
                // #FFD8E2F3
                // #D8E2F3
                // #fff
                // #f0f0f0

                // remove start #
                value = value.Trim('#');

                // A six-digit value is treated as opaque RGB, so "#D8E2F3" becomes FFD8E2F3.
                if (value.Length == 6)
                {
                    value = "FF" + value;
                }

                // Short form doubles each digit and adds opaque alpha, so "#fff" becomes FFFFFFFF.
                // Other lengths go to uint.Parse unchanged.
                if (value.Length == 3)
                {
                    value = $"FF{value[0]}{value[0]}{value[1]}{value[1]}{value[2]}{value[2]}";
                }

                // The value must be valid hex that fits in 32 bits; otherwise uint.Parse throws.
                return Color.FromUInt32(uint.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture));
            }
            else
            {
                // First try to parse as floating point 4-tuple.
                var argbInput = value.Split(','); // fromDoubleString format is A,R,G,B in the range [0,1]
                // Three parts are read as R,G,B with alpha 1.0; four parts are read as A,R,G,B.
                // The invariant culture keeps '.' as the decimal mark, so the ',' separator is not
                // mistaken for one.
                if (argbInput.Length == 3 || argbInput.Length == 4)
                {
                    var offset = 0;
                    var alpha = 1.0;
                    if (argbInput.Length > 3)
                    {
                        alpha = double.Parse(argbInput[offset++], CultureInfo.InvariantCulture);
                    }

                    var red = double.Parse(argbInput[offset++], CultureInfo.InvariantCulture);
                    var green = double.Parse(argbInput[offset++], CultureInfo.InvariantCulture);
                    var blue = double.Parse(argbInput[offset], CultureInfo.InvariantCulture);
                    // Components are scaled by 255 and truncated, the same as the double overload
                    // of FromArgb.
                    return new Color((byte)(alpha * 255), (byte)(red * 255), (byte)(green * 255), (byte)(blue * 255));
                }

                // Otherwise, try to parse as a string with predefined colors name
                if (Colors.TryGetColor(value.Trim(), out var val))
                {
                    return val;
                }

                // Reached when the text has no '#', does not split into 3 or 4 parts, and is not a
                // known name.
                throw new FormatException("Could not parse color.");
            }
        }

        /// <summary>
        /// Determines whether the specified colors are equal.
        /// </summary>
        /// <param name="obj">The other object.</param>
        /// <returns>A value indicating whether the specified colors are equal.</returns>
        public override bool Equals(object obj)
        {
            return obj is Color color && this == color;
        }

        /// <summary>
        /// Determines whether the specified colors are equal.
        /// </summary>
        /// <param name="color">The other color.</param>
        /// <returns>A value indicating whether the specified colors are equal.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool Equals(Color color)
        {
            return this == color;
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            // Equal colors always produce equal hashes. Because XOR ignores channel order, colors
            // with swapped channels collide.
            return this.A.GetHashCode() ^ this.R.GetHashCode() ^ this.G.GetHashCode() ^ this.B.GetHashCode();
        }

        /// <summary>
        /// Formats the color value to string.
        /// </summary>
        /// <param name="format">The format.</param>
        /// <param name="formatProvider">The format provider.</param>
        /// <returns>A string representing the color.</returns>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            return this.ConvertToString(format, formatProvider);
        }

        /// <summary>
        /// Formats the color value to string.
        /// </summary>
        /// <returns>A string in hexadecimal ARGB format (as #AARRGGBB)</returns>
        public override string ToString()
        {
            return ToHexString();
        }

        public string ToDoubleString()
        {
            // The format is A,R,G,B as fractions in [0,1], which Parse reads back in its four-part
            // form.
            return string.Format(CultureInfo.InvariantCulture, "{0:R},{1:R},{2:R},{3:R}", A / 255.0, R / 255.0, G / 255.0, B / 255.0);
        }

        public string ToHexString()
        {
            // The output is always 8 uppercase hex digits with alpha first, a format Parse
            // accepts.
            return string.Format(CultureInfo.InvariantCulture, "#{0:X2}{1:X2}{2:X2}{3:X2}", A, R, G, B);
        }

        public byte[] ToByteArray()
        {
            return new byte[] { A, R, G, B };
        }

        public int[] ToIntArray()
        {
            return new int[] { A, R, G, B };
        }

        private string ConvertToString(string format, IFormatProvider provider)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (format == null)
            {
                stringBuilder.AppendFormat(provider, "{0:R},{1:R},{2:R},{3:R}", A / 255.0, R / 255.0, G / 255.0, B / 255.0);
            }
            else
            {
                char value = ',';
                // Index 0 is the separator and indexes 1 to 4 are A,R,G,B as fractions, each
                // formatted with the caller's format string.
                stringBuilder.AppendFormat(provider, "sc#{1:" + format + "}{0} {2:" + format + "}{0} {3:" + format + "}{0} {4:" + format + "}", value, A / 255.0, R / 255.0, G / 255.0, B / 255.0);
            }

            return stringBuilder.ToString();
        }
    }
    /// <summary>
    /// These are defaults for the coordinate readout overlay. The init-only setters allow
    /// overriding them with an object initializer.
    /// </summary>
    public class CoordinateOverlayOptions
    {
        public static CoordinateOverlayOptions Default { get; } = new CoordinateOverlayOptions();

        public int Left { get; init; } = 40;

        public int Top { get; init; } = 70;

        public int RowSpacing { get; init; } = 38;

        public string CursorPrefix { get; init; } = "Cursor:";

        public string SelectedPointPrefix { get; init; } = "Selected node:";

        public string Placeholder { get; init; } = "---";

        /// <summary>
        /// This is a standard numeric format string; "F3" gives three decimal places.
        /// </summary>
        public string CoordinateFormat { get; init; } = "F3";

        public string CopyFormat { get; init; } = "{X}, {Y}, {Z}";

        public Color CursorBackgroundColor { get; init; } = new Color(255, 174, 210, 174);

        public Color CursorDimBackgroundColor { get; init; } = new Color(255, 204, 216, 204);

        public Color SnapBackgroundColor { get; init; } = new Color(255, 246, 228, 170);

        public Color SnapDimBackgroundColor { get; init; } = new Color(255, 239, 231, 203);

        public Color ActiveTextColor { get; init; } = Colors.Black;

        public Color InactiveTextColor { get; init; } = Colors.DarkGray;
    }
}
