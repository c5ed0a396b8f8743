/*
 * Turns a color assignment into a generated line of C# through the factory's command writer
 * instead of applying it.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    public class ColorMaterial : Material, IColorMaterialImplementor
    {
        #region Implementation of IColorMaterialImplementor

        Color IColorMaterialImplementor.Color
        {
            // Channels are written in A, R, G, B order to match the order of FromArgb's arguments.
            set => this.Factory.AppendCommand(
                "{0}.Color = Color.FromArgb({1}, {2}, {3}, {4});",
                this,
                value.A,
                value.R,
                value.G,
                value.B);
        }

        #endregion
    }
}
