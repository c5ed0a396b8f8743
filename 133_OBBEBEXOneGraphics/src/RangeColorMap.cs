namespace OBBEBEX.One.Graphics
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using OBBEBEX.One.Graphics;

    /// <summary>
    /// Maps a numeric range linearly onto texture coordinates, optionally reserving bands at each
    /// end for out-of-range values.
    /// </summary>
    public class RangeColorMap : IColorMap
    {
        /// <summary>
        /// Values inside the range land between 0.03 and 0.97, leaving the outer 3% at each end for
        /// the below and above colours.
        /// </summary>
        private const double A = 0.03;

        private const double B = 0.97;

        private double offset;

        private double scale;

        public RangeColorMap(IEnumerable<Color> colors, bool isGradient = true)
        {
            this.Colors = colors.ToList();
            this.IsGradient = isGradient;

            // NaN means not set; Initialize then derives the bound or step from the data.
            this.Minimum = double.NaN;
            this.Maximum = double.NaN;
            this.Step = double.NaN;

            this.BelowMinimumColor = null;
            this.AboveMaximumColor = null;
        }

        /// <summary>
        /// Gets or sets the color for values above the maximum. Using null will remove the color.
        /// </summary>
        public Color? AboveMaximumColor { get; set; }

        /// <summary>
        /// Gets the actual maximum (when Maximum has been calculated).
        /// </summary>
        /// <value>The actual maximum.</value>
        public double ActualMaximum { get; private set; }

        /// <summary>
        /// Gets the actual minimum (when Minimum has been calculated).
        /// </summary>
        /// <value>The actual minimum.</value>
        public double ActualMinimum { get; private set; }

        /// <summary>
        /// Gets the actual step size (when Step has been calculated).
        /// </summary>
        public double ActualStep { get; private set; }

        /// <summary>
        /// Gets or sets the color for values below the minimum. Using null will remove the color.
        /// </summary>
        public Color? BelowMinimumColor { get; set; }

        /// <summary>
        /// Gets the colors.
        /// </summary>
        /// <value>The colors.</value>
        public IList<Color> Colors { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this color map is gradient or iso-lines.
        /// </summary>
        public bool IsGradient { get; private set; }

        /// <summary>
        /// Gets or sets the maximum value represented by the color map (default is calculated from data).
        /// </summary>
        public double Maximum { get; set; }

        /// <summary>
        /// Gets or sets the minimum value represented by the color map (default is calculated from data).
        /// </summary>
        public double Minimum { get; set; }

        /// <summary>
        /// Gets the minimum texture coordinate.
        /// </summary>
        public double MinimumTextureCoordinate
        {
            get
            {
                // Without a below-minimum colour the normal colours start at 0.
                return this.BelowMinimumColor != null ? A : 0.0;
            }
        }

        /// <summary>
        /// Gets the maximum texture coordinate.
        /// </summary>
        public double MaximumTextureCoordinate
        {
            get
            {
                return this.AboveMaximumColor != null ? B : 1.0;
            }
        }

        /// <summary>
        /// Gets or sets the step size between grid lines (when IsGradient is false).
        /// </summary>
        public double Step { get; set; }

        public Material GetMaterial(IGraphicsFactory factory)
        {
            var material = new ContourMaterial(factory) { IsGradient = this.IsGradient, LightingEnabled = true };

            var dict = new Dictionary<double, Color>();

            double minimum = this.MinimumTextureCoordinate;
            double maximum = this.MaximumTextureCoordinate;
            // Small gap so the band colour and the first or last gradient colour get separate
            // stops, giving a hard edge.
            double epsilon = 1e-8;

            if (this.BelowMinimumColor != null)
            {
                dict.Add(0.0, this.BelowMinimumColor.Value);
                dict.Add(minimum - epsilon, this.BelowMinimumColor.Value);
            }

            int count = this.Colors.Count;

            for (int i = 0; i < count; i++)
            {
                // Evenly spaced stops between the two coordinates; one colour divides by zero and
                // gives a NaN key, and no colours leaves only the bands.
                dict.Add(minimum + ((maximum - minimum) * i / (count - 1)), this.Colors[i]);
            }

            if (this.AboveMaximumColor != null)
            {
                dict.Add(maximum + epsilon, this.AboveMaximumColor.Value);
                dict.Add(1.0, this.AboveMaximumColor.Value);
            }

            material.Colors = dict;
            return material;
        }

        /// <summary>
        /// Initializes the color map by using the specified data.
        /// </summary>
        /// <param name="values">The data values.</param>
        /// <exception cref="ArgumentNullException">values is null.</exception>
        public void Initialize(IEnumerable<double> values)
        {
            if (values == null)
            {
                throw new ArgumentNullException("values");
            }

            // A set Minimum or Maximum is only a starting point: data outside it still widens the
            // actual range.
            this.ActualMinimum = this.Minimum;
            this.ActualMaximum = this.Maximum;

            foreach (var x in values)
            {
                // The NaN test lets the first data value replace an unset bound.
                if (x < this.ActualMinimum || double.IsNaN(this.ActualMinimum))
                {
                    this.ActualMinimum = x;
                }

                if (x > this.ActualMaximum || double.IsNaN(this.ActualMaximum))
                {
                    this.ActualMaximum = x;
                }
            }

            // Only an unset Step is calculated; a set Step is used unchanged.
            this.ActualStep = double.IsNaN(this.Step) ? this.CalculateStep() : this.Step;

            // Equal minimum and maximum give a zero scale, so every value maps to the start of the
            // range, and no data leaves both NaN.
            double range = this.ActualMaximum - this.ActualMinimum;
            this.scale = range != 0 ? 1.0 / range : 0.0;
            this.offset = this.ActualMinimum;
        }

        private double CalculateStep()
        {
            double dr = this.ActualMaximum - this.ActualMinimum;
            // Largest power of ten not above an eighth of the range, e.g. a range of 100 gives
            // 12.5 and a step of 10.
            return Math.Pow(10, Math.Floor(Math.Log10(dr / 8)));
        }

        double IColorMap.Transform(object value)
        {
            // The object must be a boxed double; other types throw on unboxing.
            return this.Transform((double)value);
        }

        Color IColorMap.GetColor(object value)
        {
            return (Color)"Blue";
        }

        public double Transform(double value)
        {
            if (double.IsNaN(value))
            {
                return double.NaN;
            }

            if (value < this.ActualMinimum)
            {
                // Out-of-range values go to the outer ends 0 and 1, inside the optional band
                // areas.
                return 0;
            }

            if (value > this.ActualMaximum)
            {
                return 1;
            }

            // Interpolation between 3% and 97%
            value = A + ((B - A) * (value - this.offset) * this.scale);

            return value;
        }
    }
}
