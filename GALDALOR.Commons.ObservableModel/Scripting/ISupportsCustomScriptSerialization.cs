using System.Collections.Generic;

namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>An object that orders its properties in its script and rewrites each property's setter statement.</summary>
    public interface ISupportsCustomScriptSerialization
    {
        IComparer<ObservableProperty> GetPropertyComparer();

        /// <summary>Returns the statement to write for the property; an empty string leaves it out.</summary>
        string CustomPropertySetterScript(ObservableProperty observableProperty, string script);
    }
}
