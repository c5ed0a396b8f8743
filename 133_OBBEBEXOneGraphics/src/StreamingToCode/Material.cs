/*
 * Base for code-writing materials. LightingEnabled is only stored and never written out.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    public abstract class Material : Implementor, IMaterialImplementor
    {
        #region Properties

        public bool LightingEnabled { get; set; }

        #endregion
    }
}
