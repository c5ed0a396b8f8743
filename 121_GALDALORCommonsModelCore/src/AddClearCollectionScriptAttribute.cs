using System;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Directs the script exporter to add 'clear' while exporting a collection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class AddClearCollectionScriptAttribute : Attribute
    {
    }
}
