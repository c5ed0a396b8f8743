/*
 * Draws a coordinate-system gizmo as a composite of three arrows along the X, Y and Z axes, plus
 * an optional billboard text model for axis labels and a title. UpdateModel throws away all
 * children and rebuilds them from the current settings. Children therefore always reflect the
 * latest property values and never build up across updates. Materials and child models are all
 * created through the factory passed to the constructor.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace OBBEBEX.One.Graphics
{
    public class CoordinateSystemModel : CompositeModel
    {
        private double diameter;
        private int divisions;
        private double length;
        private string textX;
        private string textY;
        private string textZ;
        private string title;
        private double textSize;
        private Color textColor;
        private Color background;
        private double padding;
        
        public CoordinateSystemModel(IGraphicsFactory factory) : base(factory)
        {
            // Stored before BeginInit so that the factory is available to any update triggered
            // while the defaults are applied.
            Factory = factory;
            BeginInit();
            // Starting values: 40 divisions, arrows 1 long and 0.2 thick, white text on a
            // transparent background, padding 2 and text size 10. The label strings start null, so
            // no text is drawn by default.
            Divisions = 40;
            Diameter = 0.2;
            Length = 1;
            TextColor = Colors.White;
            Background = Colors.Transparent;
            Padding = 2d;
            TextSize = 10;
            EndInit();
        }

        #region Properties

        public double Diameter
        {
            get { return diameter; }
            set { SetValue(ref diameter, value); }
        }

        public int Divisions
        {
            get
            {
                return divisions;
            }
            set
            {
                SetValue(ref divisions, value);
            }
        }


        public double Length
        {
            get
            {
                return length;
            }
            set
            {
                SetValue(ref length, value);
            }
        }


        public string TextX
        {
            get
            {
                return textX;
            }
            set
            {
                SetValue(ref textX, value);
            }
        }

        public string TextY
        {
            get
            {
                return textY;
            }
            set
            {
                SetValue(ref textY, value);
            }
        }

        public string TextZ
        {
            get
            {
                return textZ;
            }
            set
            {
                SetValue(ref textZ, value);
            }
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                SetValue(ref title, value);
            }
        }

        public double TextSize
        {
            get { return textSize; }
            set { SetValue(ref textSize, value); }
        }

        public Color TextColor
        {
            get { return textColor; }
            set { SetValue(ref textColor, value); }
        }

        public Color Background
        {
            get { return background; }
            set { SetValue(ref background, value); }
        }

        public double Padding
        {
            get { return padding; }
            set { SetValue(ref padding, value); }
        }
        #endregion

        /// <summary>
        /// Get-only and assigned once in the constructor. Every arrow, material and text model
        /// built in UpdateModel comes from it.
        /// </summary>
        protected IGraphicsFactory Factory { get; }

        protected override void UpdateModel(IEnumerable<string> changedProperties)
        {
            // All previous children are removed first, so each update replaces the arrows and text
            // instead of adding to them.
            Clear();

            // The model stays empty only when both length and diameter are zero or less. A
            // positive diameter with zero length still builds arrows.
            if (length <= 0 && diameter <= 0)
                return;

            Point3D start = new Point3D(0, 0, 0);
            var xEnd = new Point3D(length, 0, 0);
            var yEnd = new Point3D(0, length, 0);
            var zEnd = new Point3D(0, 0, length);

            // The X, Y and Z arrows are red, green and blue in that order. All three start at the
            // origin and share the same diameter and divisions.
            var redMaterial = new ColorMaterial(Factory, Colors.Red);
            var greenMaterial = new ColorMaterial(Factory, Colors.Green);
            var blueMaterial = new ColorMaterial(Factory, Colors.Blue);
            var arrowX = new ArrowModel(Factory) { Material = redMaterial, Diameter = diameter, Divisions = divisions, Start = start, End = xEnd };
            var arrowY = new ArrowModel(Factory) { Material = greenMaterial, Diameter = diameter, Divisions = divisions, Start = start, End = yEnd };
            var arrowZ = new ArrowModel(Factory) { Material = blueMaterial, Diameter = diameter, Divisions = divisions, Start = start, End = zEnd };
            
            Add(arrowX);
            Add(arrowY);
            Add(arrowZ);

            List<BillboardTextItem> text = new List<BillboardTextItem>();

            // Empty or whitespace-only labels are skipped. Each axis label sits one diameter past
            // its arrow's tip; with length 1 and diameter 0.2, the X label is at (1.2, 0, 0).
            if (!string.IsNullOrWhiteSpace(TextX))
            {
                text.Add(new BillboardTextItem(TextX, new Point3D(length + diameter, 0, 0)));
            }

            if (!string.IsNullOrWhiteSpace(TextY))
            {
                text.Add(new BillboardTextItem(TextY, new Point3D(0, length + diameter, 0)));
            }

            if (!string.IsNullOrWhiteSpace(TextZ))
            {
                text.Add(new BillboardTextItem(TextZ, new Point3D(0, 0, length + diameter)));
            }

            if (!string.IsNullOrWhiteSpace(Title))
            {
                // The title sits off the origin along the diagonal, at twice the diameter on each
                // axis. With diameter 0.2 that is (0.4, 0.4, 0.4).
                text.Add(new BillboardTextItem(Title, new Point3D(diameter * 2, diameter * 2, diameter * 2)));
            }

            // The text model is added only when at least one label or the title is present.
            if (text.Count > 0)
            {
                var textModel = new BillboardTextModel(Factory)
                {
                    Foreground = TextColor,
                    Background = Background,
                    Size = TextSize,
                    Padding = Padding,
                    Items = text,
                };

                Add(textModel);
            }
        }
    }
}
