namespace OBBEBEX.One.Graphics
{
    using System.Collections.Generic;
    using System.Linq;
    using OBBEBEX.One.Graphics;

    /// <summary>
    /// Gives each distinct non-null value its own colour, cycling through the palette when there
    /// are more values than colours.
    /// </summary>
    public class IndexedColorMap : IColorMap
    {
        private Dictionary<object, int> map;

        private IList<Color> colors;

        private double scale;

        /// <summary>
        /// The colour list is copied, so later changes to the source sequence do not affect the
        /// map.
        /// </summary>
        public IndexedColorMap(IEnumerable<Color> colors, Color undefinedColor)
        {
            this.colors = colors.ToList();
            this.UndefinedColor = undefinedColor;
        }

        /// <summary>
        /// Gets the colors.
        /// </summary>
        /// <value>The colors.</value>
        public IList<Color> Colors => this.colors;

        /// <summary>
        /// Gets the color for undefined values.
        /// </summary>
        public Color UndefinedColor { get; set; }

        /// <summary>
        /// Gets the values defined by this color map.
        /// </summary>
        public IEnumerable<object> Values => this.map?.Keys;

        /// <summary>
        /// Gets the material.
        /// </summary>
        public Material GetMaterial(IGraphicsFactory factory)
        {
            if (this.map == null)
            {
                // Returns null until Initialize has been called.
                return null;
            }

            var material = new ContourMaterial(factory) { IsGradient = false, LightingEnabled = true };

            var dict = new Dictionary<double, Color>();
            // Texture coordinate 0 is reserved for undefined values; the n values sit at 1/n, 2/n
            // .. 1.
            dict.Add(0, this.UndefinedColor);
            int count = this.map.Count;
            int numberOfColors = this.Colors.Count;
            for (int i = 1; i <= count; i++)
            {
                // Colours repeat, e.g. 5 values with 3 colours use colour indices 0,1,2,0,1.
                dict.Add(i / (double)count, this.Colors[(i - 1) % numberOfColors]);
            }

            material.Colors = dict;
            return material;
        }

        /// <summary>
        /// Initializes the color map with the specified data.
        /// </summary>
        /// <param name="values">The data.</param>
        public void Initialize(IEnumerable<object> values)
        {
            int i = 0;

            // ensure values is not empty
            var v = values.Where(value => value != null).DefaultIfEmpty(string.Empty);

            // Values are sorted before indexing, so they must be mutually comparable; the index
            // follows sort order, not input order.
            this.map = v.Distinct().OrderBy(value => value).ToDictionary(value => value, _ => i++);

            // One slot per value plus one for undefined, e.g. 3 values give slots of width 0.25.
            this.scale = 1.0 / (this.map.Count + 1);
        }

        /// <summary>
        /// Gets the color corresponding to the specified value.
        /// </summary>
        /// <param name="value">The data value.</param>
        /// <returns>A color.</returns>
        public Color GetColor(object value)
        {
            if (value == null)
            {
                return this.UndefinedColor;
            }

            // Throws if the value was not present when Initialize was called.
            int i = this.map[value];
            return this.Colors[i % Colors.Count];
        }

        /// <summary>
        /// Transforms the specified value to the color map coordinate space.
        /// </summary>
        /// <param name="value">The data value.</param>
        /// <returns>The coordinate.</returns>
        public double Transform(object value)
        {
            if (value == null)
            {
                // Centre of the first slot, reserved for null.
                return 0.5 * this.scale;
            }

            // Centre of the value's slot after the undefined slot, e.g. index 0 of 3 values gives
            // 1.5 * 0.25 = 0.375.
            return (this.map[value] + 1.5) * this.scale;
        }

        /// <summary>
        /// Creates the legend model for this color map.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="header">The legend header.</param>
        /// <param name="formatter">The formatter.</param>
        /// <returns>The legend model.</returns>
        public LegendModel CreateLegend(IGraphicsFactory factory, string header, System.Func<object, string> formatter)
        {
            var legend = new LegendModel(factory) { Heading = header };

            foreach (var value in this.Values)
            {
                // Rows follow the sorted value order; Values is null before Initialize.
                legend.Rows.Add(new LegendItem(formatter(value), this.GetColor(value)));
            }

            return legend;
        }
    }
}
