/*
 * Wraps the library's point markup part. Points are added one at a time, colour and size can only
 * be written, and the part is set to always visible when it is created.
 */
using OBBEBEX.One.Graphics.Shared.C3DC;
using IxrivexMarkupPartPoints = Ixrivex.SelvaVan.Visualization.MarkupPartPoints;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class PointsMarkupPart : MarkupPart<IxrivexMarkupPartPoints>
    {
        public PointsMarkupPart()
        {
            Target.AlwaysVisible = true;
        }
        
        public Color Color
        {
            set => Target.Color = value.ToColor3f();
        }
        
        public float PointSize
        {
            set => Target.PointSize = value;
        }

        public void Add(Ixrivex.SelvaVan.Vec3d vertex)
        {
            this.Target.add(vertex);
        }

        public void RemoveAll()
        {
            // Clears all points but keeps the colour and size.
            this.Target.removeAll();
        }
    }
}
