/*
 * Builds a filled 2D rectangle mesh from a size, an anchor position and horizontal and vertical
 * alignment. The alignments decide which edge or center the position refers to. UpdateModel turns
 * the computed corners into two triangles in window coordinates. OnWindowSizedChanged supplies the
 * window height needed for that mapping.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class Rectangle2DModel : MeshGeometryModel2D
    {
        public Rectangle2DModel(IGraphicsFactory factory) : base(factory)
        {
            // The defaults are written to the fields directly, without going through SetValue.
            this.horizontalAlignment = HorizontalAlignment.Left;
            this.verticalAlignment = VerticalAlignment.Top;
        }

        #region Properties

        private double width;

        public double Width
        {
            get { return width; }
            set { SetValue(ref width, value); }
        }

        private double height;

        public double Height
        {
            get { return height; }
            set { SetValue(ref height, value); }
        }

        private HorizontalAlignment horizontalAlignment;

        public HorizontalAlignment HorizontalAlignment
        {
            get { return horizontalAlignment; }
            set { SetValue(ref horizontalAlignment, value); }
        }

        private VerticalAlignment verticalAlignment;

        public VerticalAlignment VerticalAlignment
        {
            get { return verticalAlignment; }
            set { SetValue(ref verticalAlignment, value); }
        }

        private Rectangle windowRectangle;

        public Rectangle WindowRectangle
        {
            get { return windowRectangle; }
            set { SetValue(ref windowRectangle, value); }
        }

        private Point position;
        public Point Position
        {
            get { return position; }
            set { SetValue(ref position, value); }
        }
        
        #endregion

        /// <summary>
        /// The rectangle spans (0,0) to the window size; its Height is what the mesh vertices use
        /// for the coordinate mapping.
        /// </summary>
        public override void OnWindowSizedChanged(int windowWidth, int windowHeight)
        {
            BeginInit();

            WindowRectangle = new Rectangle(0, 0, windowWidth, windowHeight);

            EndInit();
        }

        /// <summary>
        /// Returns a rectangle built as (left, top, right, bottom). Position is the left, right or
        /// center point horizontally, and the top, bottom or center point vertically. For example,
        /// position (100, 50), width 40 and height 20, centered horizontally and bottom-aligned,
        /// give left 80, right 120, top 30 and bottom 50.
        /// </summary>
        protected Rectangle CalculatePositions()
        {
            double left, right;
            switch (HorizontalAlignment)
            {
                case HorizontalAlignment.Left:
                // Any unlisted alignment value falls back to the Left case.
                default: // (Left is default)
                    left = position.X;
                    right = left + Width;
                    break;
                case HorizontalAlignment.Right:
                    right = position.X;
                    left = right - Width;
                    break;
                case HorizontalAlignment.Center:
                    left = Position.X - (Width / 2);
                    right = left + Width;
                    break;
            }

            double top, bottom;
            switch (VerticalAlignment)
            {
                case VerticalAlignment.Top:
                // Any unlisted alignment value falls back to the Top case.
                default: // (Top is default)
                    top = position.Y;
                    bottom = top + Height;
                    break;
                case VerticalAlignment.Bottom:
                    bottom = position.Y;
                    top = bottom - Height;
                    break;
                case VerticalAlignment.Center:
                    top = position.Y - (Height / 2);
                    bottom = top + Height;
                    break;
            }
            return new Rectangle(left, top, right, bottom);
        }

        protected override void UpdateModel(IEnumerable<string> changedProperties)
        {
            // A width or height under 0.001, including any negative size, removes the mesh instead
            // of building a degenerate one.
            if (Width < 0.001 ||
                Height < 0.001)
            {
                Geometry = null;
                return;
              }            
            
            var rect = CalculatePositions();
            
            // The corners go top-left, bottom-left, bottom-right, top-right. The indices 0,1,2 and
            // 0,2,3 split this quad into two triangles along the diagonal from the first corner to
            // the third.
            Geometry = new MeshGeometry2D(Factory)
            {
                Vertices = new VertexCollection2D(Factory)
                {
                    WindowHeight = (int)WindowRectangle.Height, // set window height so coordinates are in top left window corner system
                    Positions = new List<Point>
                    {
                        new Point(rect.Left, rect.Top),
                        new Point(rect.Left, rect.Bottom),
                        new Point(rect.Right, rect.Bottom),
                        new Point(rect.Right, rect.Top)
                    }
                },
                TriangleIndices = new IndexCollection(Factory)
                {
                    Indices = new List<Int32>
                    {
                        0, 1, 2, 0, 2, 3
                    }
                }
            };
        }
    }
}
