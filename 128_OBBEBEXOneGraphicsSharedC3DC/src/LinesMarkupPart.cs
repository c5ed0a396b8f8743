/*
 * Wraps the library's line markup part. Segments are added as endpoint pairs, colour and width can
 * only be written, and the part is set to always visible when it is created.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexMarkupPartLines = Ixrivex.SelvaVan.Visualization.MarkupPartLines;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class LinesMarkupPart : MarkupPart<IxrivexMarkupPartLines>
    {
        public LinesMarkupPart()
        {
            this.Target.AlwaysVisible = true;
        }
        
        public Color Color
        {
            set => Target.Color = value.ToColor3f();
        }
        
        public float LineWidth
        {
            set => Target.LineWidth = value;
        }

        public void Add(Ixrivex.SelvaVan.Vec3d v1,Ixrivex.SelvaVan.Vec3d v2)
        {
            this.Target.add(v1,v2);
        }

        public void RemoveAll()
        {
            // Clears all segments but keeps the colour and width.
            this.Target.removeAll();
        }
    }
}
