/*
 * Wraps the library's 3D text markup part and adds labels with an explicit position, orientation
 * and size. The part uses an EyeLiftFactor of 0.05 and the font from Fonts.GetFont(48).
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexMarkupPartText3d = Ixrivex.SelvaVan.Visualization.MarkupPartText3d;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class OrientedTextMarkupPart : MarkupPart<IxrivexMarkupPartText3d>
    {
        public OrientedTextMarkupPart()
        {
            Target.EyeLiftFactor = 0.05f;
            Target.setFont(Fonts.GetFont(48));
        }

        public Color TextColor
        {
            get => Target.TextColor.ToColor();
            set => Target.TextColor = value.ToColor3f();
        }

        public void AddLabel(string text, Ixrivex.SelvaVan.Vec3d position, Ixrivex.SelvaVan.Vec3d up,
                             Ixrivex.SelvaVan.Vec3d direction, double size)
        {
            // The library call takes direction before up, which is the reverse of this method's
            // parameter order.
            Target.add(text, position, direction, up, size);
        }
    }
}
