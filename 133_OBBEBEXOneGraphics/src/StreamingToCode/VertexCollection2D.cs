/*
 * Emits C# statements for 2D vertex data through Factory.AppendCommand in the same way as the 3D
 * collection, writing null lists as null and formatting coordinates in the invariant culture.
 * Positions and texture coordinates are not kept; only the window height is.
 */
using System.Collections.Generic;
using System.Linq;

namespace OBBEBEX.One.Graphics.StreamingToCode
{
    public class VertexCollection2D : Implementor, IVertexCollection2DImplementor
    {
        /// <summary>
        /// Backs the WindowHeight getter and stays 0 until the setter runs.
        /// </summary>
        private int windowHeight;

        IList<OBBEBEX.One.Geometry.Point> IVertexCollection2DImplementor.Positions
        {
            set
            {
                if (value is null)
                {
                    Factory.AppendCommand("{0}.Positions = null;", this);
                    return;
                }

                Factory.AppendCommand(
                    "{0}.Positions = new []{{ {1} }};",
                    this,
                    string.Join(", ",
                        value.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "new Point({0}, {1})", v.X, v.Y))));
            }
        }

        IList<OBBEBEX.One.Geometry.Point> IVertexCollection2DImplementor.TextureCoordinates
        {
            set
            {
                if (value is null)
                {
                    Factory.AppendCommand("{0}.TextureCoordinates = null;", this);
                    return;
                }

                Factory.AppendCommand(
                    "{0}.TextureCoordinates = new []{{ {1} }};",
                    this,
                    string.Join(", ",
                        value.Select(v => string.Format(System.Globalization.CultureInfo.InvariantCulture, "new Point({0}, {1})", v.X, v.Y))));
            }
        }

        int IVertexCollection2DImplementor.WindowHeight
        {
            get
            {
                return this.windowHeight;
            }

            set
            {
                // The value is stored before the command is appended, so the getter reflects the
                // last assignment, and each assignment also emits one statement such as
                // WindowHeight = 600.
                this.windowHeight = value;
                Factory.AppendCommand("{0}.WindowHeight = {1};", this, value);
            }
        }
    }
}
