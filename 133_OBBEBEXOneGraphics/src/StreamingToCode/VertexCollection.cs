/*
 * Turns vertex data into C# source instead of storing it: each write-only setter appends a
 * statement through Factory.AppendCommand, with {0} standing for this collection and the doubled
 * braces becoming the literal braces of an array initializer. A null list emits an assignment of
 * null. Otherwise every element becomes a constructor call whose numbers are formatted with the
 * invariant culture, so 4.5 is written with a period under any locale.
 */
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.StreamingToCode
{
    public class VertexCollection : Implementor, IVertexCollectionImplementor
    {
        IList<OBBEBEX.One.Geometry.Vector3D> IVertexCollectionImplementor.Normals
        {
            set
            {
                if (value is null)
                {
                    Factory.AppendCommand("{0}.Normals = null;", this);
                    return;
                }

                Factory.AppendCommand("{0}.Normals = new []{{ {1} }};",
                    this,
                    string.Join(", ", value.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "new Vector3D({0}, {1}, {2})", v.X, v.Y, v.Z))));
            }
        }

        IList<OBBEBEX.One.Geometry.Point3D> IVertexCollectionImplementor.Positions
        {
            set
            {
                if (value is null)
                {
                    Factory.AppendCommand("{0}.Positions = null;", this);
                    return;
                }

                // Two points (1, 2, 3) and (4.5, 0, 0) give the element text new Point3D(1, 2, 3),
                // new Point3D(4.5, 0, 0).
                Factory.AppendCommand("{0}.Positions = new []{{ {1} }};",
                    this,
                    string.Join(", ", value.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "new Point3D({0}, {1}, {2})", v.X, v.Y, v.Z))));
            }
        }

        IList<OBBEBEX.One.Geometry.Point> IVertexCollectionImplementor.TextureCoordinates
        {
            set
            {
                if (value is null)
                {
                    Factory.AppendCommand("{0}.TextureCoordinates = null;", this);
                    return;
                }

                Factory.AppendCommand("{0}.TextureCoordinates = new []{{ {1} }};",
                    this,
                    string.Join(", ", value.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "new Point({0}, {1})", v.X, v.Y))));
            }
        }
    }
}
