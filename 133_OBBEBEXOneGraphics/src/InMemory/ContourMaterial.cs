using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Describes a material that can be used to colorize elements based on scalar data.
    /// </summary>
    public class ContourMaterial : Material, IContourMaterialImplementor
    {
        /// <inheritdoc />
        public override AbstractObject Create(IGraphicsFactory factory)
        {
            return new Graphics.ContourMaterial(factory);
        }

        Dictionary<double, Color> IContourMaterialImplementor.Colors
        {
            set
            {
            }
        }

        /// <summary>
        /// The explicit setters let the abstract layer write values, while the public IsGradient
        /// and LightingEnabled properties stay readable for serialization.
        /// </summary>
        bool IContourMaterialImplementor.IsGradient
        {
            set
            {
                this.IsGradient = value;
            }
        }

        bool IMaterialImplementor.LightingEnabled
        {
            set
            {
                this.LightingEnabled = value;
            }
        }

        /// <inheritdoc />
        public bool IsGradient { get; set; }
    }
}
