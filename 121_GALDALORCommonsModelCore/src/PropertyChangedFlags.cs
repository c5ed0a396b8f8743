namespace GALDALOR.Commons.ModelCore
{
    using System;

    /// <summary>
    /// Defines the flags that will determine the boolean value of an object instance.
    /// </summary>
    [Flags]
    public enum PropertyChangedFlags
    {
        /// <summary>
        /// No action a flag.
        /// </summary>
        None,

        /// <summary>
        /// A flag that determines that property changed affects the render of the model.
        /// </summary>
        AffectsRender,

        /// <summary>
        /// A flag that determines that property changed affects the results of a specific calculation.
        /// </summary>
        AffectsResults,

        /// <summary>
        /// A flag that requests the 3D view to invalidated.
        /// </summary>
        Invalidate3DView = 4,

        /// <summary>
        /// The property should not be validated even if it has validation attribute associated with it.
        /// </summary>
        NoValidation = 8
    }
}
