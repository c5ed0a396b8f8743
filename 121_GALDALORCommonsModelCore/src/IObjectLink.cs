namespace GALDALOR.Commons.ModelCore
{
    using System;

    /// <summary>
    /// Defines the prototype for exposing a text having an object/event associated with it.
    /// </summary>
    public interface IObjectLink
    {
        /// <summary>
        /// Gets the text associated with the object instance.
        /// </summary>
        string Text { get; }

        /// <summary>
        /// Gets the Object associated with the Text.
        /// </summary>
        Func<object> GetObject { get; }
    }
}
