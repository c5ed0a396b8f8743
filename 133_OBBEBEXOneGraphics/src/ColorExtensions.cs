/*
 * Extension methods that derive new colors from a Color by replacing alpha, applying a gamma power
 * curve, editing one HSV component, taking the opposite hue, or spreading a list of colors into n
 * evenly spaced blends. The HSV edits share one path: ToHsv maps the RGB bytes to hue, saturation
 * and value, each in 0 to 1, one component is replaced, and ToColor maps the result back. ToColor
 * builds its result with FromRgb, so these HSV methods return alpha 255 whatever the input alpha
 * was.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics
{
    public static class ColorExtensions
    {
        // Alpha (transparency) handling
        public static Color ChangeAlpha(this Color c, byte alpha)
        {
            // Only alpha is replaced; the red, green and blue bytes are copied unchanged.
            return Color.FromArgb(alpha, c.R, c.G, c.B);
        }


        // Gamma
        // Gamma correct a linearlly dithered color channel
        public static Color ChangeGamma(this Color c, Double gamma)
        {
            // A zero gamma is rejected because its reciprocal below would be infinite.
            if (Math.Abs(gamma) < Double.Epsilon)
                throw new ArgumentException("gamma");
            
            double gammaInv = 1 / gamma;
            // Each channel is scaled to 0 to 1, raised to 1/gamma and scaled back, and the byte
            // cast truncates: for gamma 2, a channel of 64 gives sqrt(0.251) ≈ 0.501, times 255 is
            // 127.7, stored as 127.
            return Color.FromArgb(c.A,
                (byte) ((Math.Pow(c.R/255.0, gammaInv))*255),
                (byte) ((Math.Pow(c.G/255.0, gammaInv))*255),
                (byte) ((Math.Pow(c.B/255.0, gammaInv))*255));
        }

        // HSV and HSB handling
        public static Color ChangeHue(this Color c, Double hue)
        {
            Hsv hsv = c.ToHsv();
            // Only the fractional part of hue is kept, so 1.25 becomes 0.25 and -0.25 becomes
            // 0.75. Saturation and brightness below wrap the same way only outside 0 to 1, so
            // their full value 1.0 stays 1.0.
            hue = hue - Math.Floor(hue);
            hsv = new Hsv(hue, hsv.Saturation, hsv.Value);
            return hsv.ToColor();
        }

        public static Color ChangeSaturation(this Color c, Double saturation)
        {
            Hsv hsv = c.ToHsv();
            // For example 1.5 becomes 0.5 and -0.2 becomes 0.8.
            if (saturation < 0 || saturation > 1) saturation = saturation - Math.Floor(saturation);

            hsv = new Hsv(hsv.Hue, saturation, hsv.Value);
            return hsv.ToColor();
        }

        public static Color ChangeBrightness(this Color c, Double value)
        {
            Hsv hsv = c.ToHsv();
            if (value < 0 || value > 1) value = value - Math.Floor(value);

            hsv = new Hsv(hsv.Hue, hsv.Saturation, value);
            return hsv.ToColor();
        }

        public static Color Complementary(this Color c)
        {
            Hsv hsv = c.ToHsv();
            // This is half a turn of the unit hue circle, wrapped into range: hue 0.25 gives
            // -0.25, then 0.75.
            var hue = hsv.Hue - 0.5;
            if(hue < 0)
                hue++;
            hsv = new Hsv(hue, hsv.Saturation, hsv.Value);
            return hsv.ToColor();
        }

        public static Color ToColor(this Hsv hsv)
        {
            double hue = hsv.Hue;
            double saturation = hsv.Saturation;
            double value = hsv.Value;
            double red = 0;
            double green = 0;
            double blue = 0;

            // With no saturation the color is a gray whose channels all equal the value.
            if (saturation.Equals(0))
            {
                red = green = blue = value;
            }
            else
            {
                // Hue 1 is the same angle as 0, and mapping it to 0 keeps a hue in 0 to 1 within
                // sectors 0 to 5 of the switch.
                if (hue.Equals(1))
                    hue = 0;
                // The hue circle is split into six 60-degree sectors, with i as the sector and f
                // as the position inside it. For hue 0.5, i is 3 and f is 0, so red is q while
                // green and blue are value, a cyan.
                hue *= 6;
                var i = (int)Math.Floor(hue);
                var f = hue - i;
                // q is the smallest channel, p falls from value to q across a sector, and t rises
                // from q to value.
                var q = value*(1 - saturation);
                var p = value*(1 - saturation*f);
                var t = value*(1 - saturation*(1 - f));

                switch (i)
                {
                    case 0: red = value; green = t; blue = q; break;
                    case 1: red = p; green = value; blue = q; break;
                    case 2: red = q; green = value; blue = t; break;
                    case 3: red = q; green = p; blue = value; break;
                    case 4: red = t; green = q; blue = value; break;
                    case 5: red = value; green = q; blue = p; break;
                }
            }

            // Clamping keeps each channel within 0 to 1 so the scaling to 255 below fits in a
            // byte.
            Clamp(ref red, 0, 1);
            Clamp(ref green, 0, 1);
            Clamp(ref blue, 0, 1);

            return Color.FromRgb((byte)(red * 255), (byte)(green * 255), (byte)(blue * 255));
        }

        public static Hsv ToHsv(this Color color)
        {
            byte red = color.R;
            byte green = color.G;
            byte blue = color.B;
            double hue = 0;
            double saturation;

            // min and value are on the 0 to 255 byte scale; value is divided by 255 only in the
            // return.
            double min = Math.Min(Math.Min(red, green), blue);
            double value = Math.Max(Math.Max(red, green), blue);
            double delta = value - min;

            // Black has value 0, so saturation is set directly and delta/value never divides by
            // zero.
            if (value.Equals(0))
                saturation = 0;
            else
                saturation = delta / value;

            if (saturation.Equals(0))
                hue = 0;
            else
            {
                // Hue is found in sixths of the circle from the largest channel and then turned
                // into degrees: (0,0,255) gives 4, then 240 degrees, returned as 0.667.
                if (value.Equals(red))
                    hue = (green - blue) / delta;
                else if (value.Equals(green))
                    hue = 2 + ((blue - red) / delta);
                else if (value.Equals(blue))
                    hue = 4 + ((red - green) / delta);

                hue *= 60;

                // A red-dominant color with more blue than green gives a negative angle:
                // (255,0,128) gives -30.1, which wraps to 329.9.
                if (hue < 0)
                {
                    hue = hue + 360;
                }
            }

            return new Hsv(hue / 360, saturation, value / 255);
        }

        public static IEnumerable<Color> Interpolate(this IEnumerable<Color> colors, int n)
        {
            // The input is copied to a list because the loop reads it by index; as an iterator,
            // none of this runs until the result is enumerated.
            var input = colors.ToList();
            int n1 = input.Count;
            // A single output has no n-1 to divide by, so it is the first color, or nothing for an
            // empty input.
            if (n == 1)
            {
                if (n1 > 0)
                    yield return input[0];
                yield break;
            }

            for (int i = 0; i < n; i++)
            {
                // Output i maps to a fractional position along the input. With 3 colors and n 5, i
                // 1 gives 0.5, a half-and-half blend of the first two; i 4 gives 2, the last
                // color, returned as is.
                double value = 1.0*i/(n - 1)*(n1 - 1);
                int index = (int) value;
                double x = value - index;
                yield return (index + 1 < n1) ? Interpolate(input[index], input[index + 1], x) : input[index];
            }
        }
 
        /// <summary>
        /// Each channel, alpha included, is a linear blend weighted by x and truncated by the byte
        /// cast; x 0 returns c0.
        /// </summary>
        static Color Interpolate(Color c0, Color c1, double x)
        {
            var red = c0.R*(1 - x) + c1.R*x;
            var green = c0.G*(1 - x) + c1.G*x;
            var blue = c0.B*(1 - x) + c1.B*x;
            return Color.FromArgb((byte) (c0.A*(1-x) + c1.A*x), (byte) red,
                (byte) green, (byte) blue);
        }

        /// <summary>
        /// The value is changed in place through ref.
        /// </summary>
        static void Clamp(ref double value, Double min, Double max)
        {
            if (value < min)
                value = min;

            if (value > max)
                value = max;
        }
    }
}
