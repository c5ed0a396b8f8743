using System;
using System.Reflection;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Used to specify that a <see cref="PropertyInfo"/>
    /// (typically on a derived class of <see cref="ScriptableObject"/>) can 
    /// be exported to script. Can not be used on other members!
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ScriptableAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableAttribute"/> class.
        /// </summary>
        /// <param name="isScriptable">Set to true if the property is scriptable.</param>
        /// <param name="exportToScript">Must be set to true if the property can be exported to script. </param>
        public ScriptableAttribute(bool isScriptable, bool exportToScript)
        {
            // Lets a property be visible to scripts while kept out of export, or the reverse.
            IsScriptable = isScriptable;
            ExportableToScript = exportToScript;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ScriptableAttribute" /> class.
        /// </summary>
        /// <param name="isScriptable">if set to <c>true</c> this property is visible in the script
        /// and export as script.</param>
        public ScriptableAttribute(bool isScriptable)
        {
            IsScriptable = isScriptable;
            // Single flag form: visibility and export always match.
            ExportableToScript = isScriptable;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is scriptable.
        /// </summary>
        public bool IsScriptable { get; private set; }

        /// <summary>
        /// Gets a value indicating whether this instance is exportable to script
        /// </summary>
        public bool ExportableToScript { get; private set; }
    }
}
