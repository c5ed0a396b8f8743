namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Describes a material that provides a flat color.
    /// </summary>
    public class ColorMaterial : Material, IColorMaterialImplementor
    {
        /// <summary>
        /// The color defining the this material
        /// </summary>
        public int[] Color { get; set; }

        Color IColorMaterialImplementor.Color
        {
            set
            {
                this.Color = value.ToIntArray();
            }
        }

        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            var inMemoryModel = new Graphics.ColorMaterial(factory);
            // ToColor indexes four entries, so Color must hold alpha, red, green and blue before
            // Create is called.
            inMemoryModel.Color = this.Color.ToColor();

            return inMemoryModel;
        }
    }
}
