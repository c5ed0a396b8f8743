namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    /// <summary>
    /// Provides extension methods for converting between color types.
    /// </summary>
    public static class ColorExtensions
    {
        /// <summary>
        /// Converts a Ixrivex Color3f to a Color.
        /// </summary>
        /// <param name="color">The color to convert.</param>
        /// <returns>The converted color.</returns>
        public static Color ToColor(this Ixrivex.SelvaVan.Color3f color)
        {
            // Channels above 1 wrap around in the byte cast instead of being clamped; 1.0 maps to
            // 255 and 0.5 to 127.
            byte r = (byte)(color.R * 255);
            byte g = (byte)(color.G * 255);
            byte b = (byte)(color.B * 255);
            return Color.FromRgb(r, g, b);
        }

        /// <summary>
        /// Converts a Ixrivex Color3f to a Color with a given opacity.
        /// </summary>
        /// <param name="color">The color to convert.</param>
        /// <param name="opacity">The opacity to use.</param>
        /// <returns>The converted color.</returns>
        public static Color ToColor(this Ixrivex.SelvaVan.Color3f color, float opacity)
        {
            byte a = (byte)(opacity * 255);
            byte r = (byte)(color.R * 255);
            byte g = (byte)(color.G * 255);
            byte b = (byte)(color.B * 255);
            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Converts a color to a Ixrivex Color3f.
        /// </summary>
        /// <param name="color">The color to convert.</param>
        /// <returns>The converted color.</returns>
        public static Ixrivex.SelvaVan.Color3f ToColor3f(this Color color)
        {
            // Alpha is dropped; use ToOpacity to get it separately.
            var r = color.R / 255.0f;
            var g = color.G / 255.0f;
            var b = color.B / 255.0f;
            return new Ixrivex.SelvaVan.Color3f(r, g, b);
        }

        /// <summary>
        /// Gets the opacity of a color.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <returns>The opacity between 0 and 1.</returns>
        public static float ToOpacity(this Color color)
        {
            return color.A / 255.0f;
        }
    }
}
