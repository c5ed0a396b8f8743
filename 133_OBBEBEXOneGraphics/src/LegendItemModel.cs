/*
 * Draws one legend row as three child models, rebuilt on every update: a transparent backing
 * rectangle, a square swatch filled with the row's color, and the row's text to its right. Every
 * property setter goes through SetValue with its name, and UpdateModel rebuilds all children from
 * the current values. Row must be set before an update with a nonzero window, because its color
 * and text are read without a check.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics;

public class LegendItemModel : CompositeModel
{
    private int padding;
    private double textSize;
    private Color textColor;
    private int borderThickness;
    private Color borderColor;
    private OBBEBEX.One.Geometry.Point position;
    private double height;
    private OBBEBEX.One.Geometry.Rectangle windowRectangle;
    private LegendItem row;

    public LegendItemModel(IGraphicsFactory factory) : base(factory)
    {
        Factory = factory;
        // Defaults are assigned between BeginInit and EndInit; a border thickness of 0 means the
        // swatch gets no border color.
        BeginInit();
        Padding = 5;
        TextSize = 12;
        TextColor = Colors.Black;
        BorderColor = Colors.Black;
        BorderThickness = 0;
        EndInit();
    }

    protected IGraphicsFactory Factory { get; }

    public int Padding
    {
        get => this.padding;
        set => SetValue(ref this.padding, value, nameof(Padding));
    }

    public double TextSize
    {
        get => this.textSize;
        set => SetValue(ref this.textSize, value, nameof(TextSize));
    }

    public Color TextColor
    {
        get => this.textColor;
        set => SetValue(ref this.textColor, value, nameof(TextColor));
    }

    public int BorderThickness
    {
        get => this.borderThickness;
        set => SetValue(ref this.borderThickness, value, nameof(BorderThickness));
    }

    public Color BorderColor
    {
        get => this.borderColor;
        set => SetValue(ref this.borderColor, value, nameof(BorderColor));
    }

    public OBBEBEX.One.Geometry.Point Position
    {
        get => this.position;
        set => SetValue(ref this.position, value, nameof(Position));
    }

    public double Height
    {
        get => this.height;
        set => SetValue(ref this.height, value, nameof(Height));
    }

    public OBBEBEX.One.Geometry.Rectangle WindowRectangle
    {
        get => this.windowRectangle;
        set => SetValue(ref this.windowRectangle, value, nameof(WindowRectangle));
    }

    public LegendItem Row
    {
        get => this.row;
        set => SetValue(ref this.row, value, nameof(Row));
    }

    protected override void UpdateModel(IEnumerable<string> changedProperties)
    {
        // Children are cleared first, so an update that stops early leaves the row empty rather
        // than showing old content.
        Clear();

        // Sizes are truncated before the test, so a window 0.6 pixels wide counts as empty.
        if ((int)WindowRectangle.Height == 0 || (int)WindowRectangle.Width == 0)
        {
            return;
        }

        // The swatch is square with side Height, and both swatch and text are anchored at
        // Position.Y + Height; for Position (10, 20) and Height 16 the anchor y is 36.
        var boxSize = Height;
        var yPosMax = Position.Y + Height;

        var rectangle = new TextModel2D(Factory)
        {
            Name = "ColorRectangle",
            Size = TextSize,
            Foreground = Colors.Black,
            Background = Row.Color,
            BorderColor = BorderThickness > 0 ? BorderColor : Colors.Undefined,
            Items = new List<TextItem2D>
            {
                new(string.Empty, new OBBEBEX.One.Geometry.Point(Position.X, yPosMax))
                {
                    VerticalAlignment = VerticalAlignment.Center,
                }
            },
            IsSelectable = false,
        };
        // The uint casts truncate, so a Height of 16.7 gives a 16 by 16 swatch.
        rectangle.SetFixedWidthAndHeight((uint)boxSize, (uint)Height);

        // The text starts after the swatch plus the padding: with X 10, Height 16 and Padding 5 it
        // starts at x 31.
        var locationX = Position.X + boxSize + Padding;
        var text = new TextModel2D(Factory)
        {
            Name = "Text",
            Size = TextSize,
            Foreground = TextColor,
            Items = new List<TextItem2D>
            {
                new(Row.Text, new OBBEBEX.One.Geometry.Point(locationX, yPosMax))
                {
                    VerticalAlignment = VerticalAlignment.Center,
                }
            },
            IsSelectable = false,
        };
        // The measured text width and height size the backing rectangle, which spans swatch,
        // padding and text from Position.
        text.GetTextExtents(Row.Text, (int)TextSize, out int wt, out int ht);

        var background = new Rectangle2DModel(Factory)
        {
            Width = wt + boxSize + Padding,
            Height = ht,
            Position = Position,
            Material = new ColorMaterial(Factory) { Color = Colors.Transparent },
        };

        Add(background);
        Add(rectangle);
        Add(text);
    }
}
