namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>121's script builder, also building statements on a named variable.</summary>
    public interface IScriptBuilder : GALDALOR.Commons.ModelCore.IScriptBuilder
    {
        /// <summary><c>instanceName.methodName(arguments);</c> with the arguments formatted as script values.</summary>
        string BuildMethodCallStatement(string instanceName, string methodName, params object[] arguments);

        /// <summary><c>instanceName.propertyName = value;</c> with the value formatted as a script value.</summary>
        string BuildPropertySetterStatement(string instanceName, string propertyName, object value);

        /// <summary>The script literal of a value (string, number, bool, enum, registered type).</summary>
        string FormatValue(object value);
    }
}
