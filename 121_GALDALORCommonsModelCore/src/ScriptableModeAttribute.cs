namespace GALDALOR.Commons.ModelCore
{
    using System;

    /// <summary>
    /// Specifies the mode of the script exposure of the class properties. Default is opt out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ScriptableModeAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableModeAttribute"/> class.
        /// </summary>
        /// <param name="mode">The mode.</param>
        public ScriptableModeAttribute(ScriptableMode mode)
        {
            // The mode is fixed when the attribute is built. With no attribute at all, callers
            // treat the class as opt-out.
            this.Mode = mode;
        }

        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        public ScriptableMode Mode { get; private set; }
    }
}
