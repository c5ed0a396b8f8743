/*
 * Lays out a 2D legend in window pixel coordinates: a heading above a column of rows, with an
 * optional frame and background behind them. UpdateModel removes all children and then rebuilds
 * the whole legend. Row sizes come from measuring every row's text, and the heading is measured
 * separately. Everything is positioned from the padding, the alignment settings and
 * WindowRectangle. WindowRectangle is filled in by OnWindowSizedChanged. Until it has a non-zero
 * size, or while there are no rows, the legend stays empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace OBBEBEX.One.Graphics
{
    public class LegendModel : CompositeModel
    {
        public LegendModel(IGraphicsFactory factory) : base(factory)
        {
            Factory = factory;

            BeginInit();

            Padding = 5;
            TextSize = 12;
            HeadingSize = 16;
            TextColor = Colors.Black;
            BorderColor = Colors.Black;
            // Border and frame thickness start at 0 and the background starts transparent. By
            // default, only the heading and rows are drawn.
            BorderThickness = 0;
            FrameThickness = 0;
            FrameColor = Colors.Black;
            BackgroundColor = Colors.Transparent;

            EndInit();
        }
        
        #region Properties

        private double textSize;

        public double TextSize
        {
            get { return textSize; }
            set { SetValue(ref textSize, value); }
        }
        
        private Color textColor;

        public Color TextColor
        {
            get { return textColor; }
            set { SetValue(ref textColor, value); }
        }

        private string heading;

        public string Heading
        {
            get { return heading; }
            set { SetValue(ref heading, value); }
        }

        private double headingSize;

        public double HeadingSize
        {
            get { return headingSize; }
            set { SetValue(ref headingSize, value); }
        }

        private int padding;

        public int Padding
        {
            get { return padding; }
            set { SetValue(ref padding, value); }
        }

        private LayoutHorizontal horizontalAlignment;

        public LayoutHorizontal HorizontalAlignment
        {
            get { return horizontalAlignment; }
            set { SetValue(ref horizontalAlignment, value); }
        }

        private LayoutVertical verticalAlignment;

        public LayoutVertical VerticalAlignment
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

        /// <summary>
        /// Starts as an empty collection, so the count check in UpdateModel works before any rows
        /// are assigned.
        /// </summary>
        private Collection<LegendItem> rows = new Collection<LegendItem>();

        public Collection<LegendItem> Rows
        {
            get { return rows; }
            set { SetValue(ref rows, value); }
        }
        
        private int borderThickness;

        public int BorderThickness
        {
            get { return borderThickness; }
            set { SetValue(ref borderThickness, value); }
        }

        private Color borderColor;

        public Color BorderColor
        {
            get { return borderColor; }
            set { SetValue(ref borderColor, value); }
        }

        private int frameThickness;

        public int FrameThickness
        {
            get { return frameThickness; }
            set { SetValue(ref frameThickness, value); }
        }

        private Color frameColor;

        public Color FrameColor
        {
            get { return frameColor; }
            set { SetValue(ref frameColor, value); }
        }

        private Color backgroundColor;

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set { SetValue(ref backgroundColor, value); }
        }

        #endregion

        protected IGraphicsFactory Factory { get; }

        /// <summary>
        /// The rectangle spans (0,0) to the window size, so its Right equals the window width and
        /// its Height equals the window height.
        /// </summary>
        public override void OnWindowSizedChanged(int windowWidth, int windowHeight)
        {
            BeginInit();

            WindowRectangle = new Rectangle(0, 0, windowWidth, windowHeight);

            EndInit();
        }
        
        protected override void UpdateModel(IEnumerable<string> changedProperties)
        {
            // All children are discarded, so every layout pass draws the legend from scratch.
            Clear();

            // Without rows or a known window size there is nothing to place, and the legend is
            // left empty.
            if (rows.Count == 0 || (int)WindowRectangle.Height == 0 || (int)WindowRectangle.Width == 0)
                return;

            // Calculate base dimensions
            int maxTextWidth, maxTextHeight;
            GetTextExtents(out maxTextWidth, out maxTextHeight);

            // Every row gets the height of the tallest row text plus padding. For example, a text
            // height of 14 and padding 5 give a spacing of 19, and three rows take 57 in total.
            int rowSpacing = maxTextHeight + this.Padding;
            int rowHeight = rowSpacing * rows.Count;

            var headingModel = new TextModel2D(Factory)
            {
                Size = HeadingSize,
                Foreground = TextColor
            };
            
            // The success flag is not checked here, so whatever width and height the measurement
            // reports are used directly.
            headingModel.GetTextExtents(Heading, (int)HeadingSize, out var headingWidth, out var headingHeight);
            
            // Calculate horizontal alignment 
            int centerX, textX;
            // The layout compares VerticalAlignment with LayoutVertical.Left. In that case, both
            // the rows and the heading start one padding in from the left edge. Otherwise both are
            // pushed against the right edge. For example, with Right 800, text width 60, padding 5
            // and text height 14, the rows start at 800-60-5-5-14 = 716. A heading 70 wide starts
            // at 800-70-5 = 725.
            if (this.VerticalAlignment == LayoutVertical.Left)
            {
                centerX = this.Padding;
                textX = centerX;
            }
            else
            {
                centerX = (int)WindowRectangle.Right - maxTextWidth - this.Padding - this.Padding - maxTextHeight;
                textX = (int)WindowRectangle.Right - headingWidth - this.Padding;
            }

            // Calculate vertical alignment
            int headingY;  // heading is always top
            // The layout compares HorizontalAlignment with LayoutHorizontal.Top. In that case,
            // headingY is padding + heading height + padding, for example 5+20+5 = 30. Otherwise
            // the rows end one padding above the window's bottom, for example 600-57-5 = 538. The
            // first row starts at headingY.
            if (this.HorizontalAlignment == LayoutHorizontal.Top)
            {
                headingY = this.Padding + headingHeight + this.Padding;
            }
            else
            {
                headingY = (int)WindowRectangle.Height - rowHeight - this.Padding;
            }
            
            // Calculate background rectangle
            {
                // The box is 2 left of whichever starts first, the heading or the rows. Its width
                // is the larger of the heading width and the row width (text + 3 paddings + text
                // height), plus 4. In the left case of the example, it runs from 3 to 3+89+4 = 96.
                double backgroundX = Math.Min(textX, centerX) - (2);
                double backgroundRight = backgroundX + Math.Max(headingWidth, maxTextWidth + (3 * Padding) + maxTextHeight) + 4;
                
                // The box starts above the heading by its height, one padding and one more pixel,
                // and ends one pixel below the last row. In the top case of the example, it runs
                // from 30-20-5-1 = 4 to 30+57+1 = 88.
                double backgroundY = headingY - headingHeight - padding - 1;
                double backgroundBottom = headingY + rowHeight + 1;
            
                // Draw rectangle around legend items
                if (FrameThickness > 0)
                {
                    // The frame is drawn only for a positive FrameThickness, as a line model that
                    // cannot be selected.
                    var borderLine = new LineModel2D(Factory)
                    {
                        Color = FrameColor,
                        Thickness = FrameThickness
                    };

                    var borderVertices = new VertexCollection2D(Factory)
                    {
                        WindowHeight = (int)WindowRectangle.Height,  // set window height so coordinates are in top left window corner system
                        Positions = new[]
                        {
                            new Point(backgroundX, backgroundY),
                            new Point(backgroundX, backgroundBottom),
                            new Point(backgroundRight, backgroundBottom),
                            new Point(backgroundRight, backgroundY)
                        }
                    };

                    // The four index pairs join the corners into a closed loop: left side, bottom,
                    // right side, then top.
                    var borderLineIndices = new IndexCollection(Factory)
                    {
                        Indices = new List<Int32>
                        {
                            0, 1,
                            1, 2,
                            2, 3,
                            3, 0
                        }
                    };

                    var borderLineSet = new LineGeometry2D(Factory)
                    {
                        Vertices = borderVertices,
                        LineIndices = borderLineIndices
                    };

                    borderLine.Geometry = borderLineSet;
                    borderLine.IsSelectable = false;

                    Add(borderLine);
                }

                // The background is drawn only when its alpha differs from that of
                // Colors.Transparent. It fills the same box as the frame.
                if (BackgroundColor.A != Colors.Transparent.A)
                {
                    var background = new Rectangle2DModel(Factory)
                    {
                        Width = backgroundRight - backgroundX,
                        Height = backgroundBottom - backgroundY,
                        Position = new Point(backgroundX, backgroundY),
                        Material = new ColorMaterial(Factory){Color = BackgroundColor},
                        IsSelectable = false
                    };
                    Add(background);
                }
            }

        
            // Draw heading
            headingModel.Items = new List<TextItem2D>() { new TextItem2D(Heading, new Point(textX, headingY - padding))};
            // The heading is drawn one padding above headingY, so it sits above the first row,
            // which starts at headingY.
            Add(headingModel);
            
            
            // Draw each row
            for (int i = 0; i < rows.Count; i++)
            {
                // For example, with headingY 30 and spacing 19, the third row (i = 2) is placed at
                // y = 68.
                int y = headingY + (i * rowSpacing);

                // Every row gets the same height and starting x, so the colour boxes and the text
                // line up in one column.
                var row = new LegendItemModel(Factory)
                {
                    Padding = this.Padding,
                    TextSize = this.TextSize,
                    TextColor = TextColor,
                    BorderColor = this.BorderColor,
                    BorderThickness = this.BorderThickness,
                    Height = maxTextHeight,
                    Position = new Point(centerX, y),
                    Row = rows[i],
                    WindowRectangle = this.WindowRectangle
                };

                Add(row);
            }
        }
        
        /// <summary>
        /// Returns the largest width and height over all rows. A row whose measurement reports
        /// failure is ignored, so both values stay 0 when no row can be measured. A fresh
        /// TextModel2D is created for each row.
        /// </summary>
        private void GetTextExtents(out int width, out int height)
        {
            width = 0;
            height = 0;

            foreach (var row in rows)
            {
                if (new TextModel2D(Factory).GetTextExtents(row.Text, (int)TextSize, out var w, out var h))
                {
                    width = Math.Max(width, w);
                    height = Math.Max(height, h);
                }
            }
        }
    }
}
