/*
 * Wraps the library's label markup part, which places text labels at 3D positions. The constructor
 * turns off the background and border, draws with depth testing, orients labels horizontally and
 * sets a font sized from 10 points converted to DIPs. The properties forward straight to the
 * library part, with colours converted through ToColor and ToColor3f.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexMarkupPartLabels = Ixrivex.SelvaVan.Visualization.MarkupPartLabels;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class TextMarkupPart : MarkupPart<IxrivexMarkupPartLabels>
    {
        public TextMarkupPart()
        {
            Target.DrawBackground = false;
            Target.DrawBorder = false;
            // With z-buffer testing, labels behind geometry are hidden instead of drawn on top of
            // it.
            Target.DrawMode = IxrivexMarkupPartLabels.LabelDrawMode.DRAW_WITH_ZBUFFER_TEST;
            Target.LabelOrientation = IxrivexMarkupPartLabels.Orientation.HORIZONTAL;
            // This goes through the Size setter, which builds a scaled font from the converted
            // value.
            Size = Fonts.ConvertPtsToDip(10);
        }

        public Color TextColor
        {
            get => Target.TextColor.ToColor();
            set => Target.TextColor = value.ToColor3f();
        }

        public Color BackgroundColor
        {
            get => Target.BackgroundColor.ToColor();
            set => Target.BackgroundColor = value.ToColor3f();
        }

        public Color BorderColor
        {
            get => Target.BorderColor.ToColor();
            set => Target.BorderColor = value.ToColor3f();
        }

        public bool DrawBackground
        {
            get => Target.DrawBackground;
            set => Target.DrawBackground = value;
        }

        public bool DrawBorder
        {
            get => Target.DrawBorder;
            set => Target.DrawBorder = value;
        }

        public double Size
        {
            // There is no getter. The value is truncated to an int and the resulting font replaces
            // the part's current one.
            set => Target.setFont(Fonts.GetFontScaled((int)value));
        }

        public IxrivexMarkupPartLabels.HorizontalTextAlignment TextAlignment
        {
            get => Target.TextAlignment;
            set => Target.TextAlignment = value;
        }

        public IxrivexMarkupPartLabels.Orientation LabelOrientation
        {
            get => Target.LabelOrientation;
            set => Target.LabelOrientation = value;
        }

        public void SetRelativeOffset(double x, double y)
        {
            Target.setRelativeOffset(x, y);
        }

        public void AddLabel(Ixrivex.SelvaVan.Vec3d position, string text)
        {
            Target.add(position, text);
        }
    }
}
