using System.Text;

namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>
    /// 121's <see cref="GALDALOR.Commons.ModelCore.JavaScriptBuilder"/> (value formatting,
    /// registered creation expressions and formatters) with statements on named variables.
    /// </summary>
    public class JavaScriptBuilder : GALDALOR.Commons.ModelCore.JavaScriptBuilder, IScriptBuilder
    {
        public JavaScriptBuilder(IScriptingService scriptingService)
        {
            ScriptingService = scriptingService;
        }

        public IScriptingService ScriptingService { get; }

        /// <summary>A type registered for writing is also made known to the builder's engine, so scripts can build it.</summary>
        public new void RegisterType<T>(System.Linq.Expressions.Expression<System.Func<T, T>> instanceCreationExpression)
        {
            base.RegisterType(instanceCreationExpression);
            ScriptingService?.AddWellKnownType(typeof(T));
        }

        /// <summary>When set, strings are written with their characters as they are, as verbatim strings (@"C:\a\").</summary>
        public bool SuppressEscape { get; set; }

        public string FormatValue(object value)
        {
            var text = value as string;
            if (text != null && SuppressEscape)
            {
                return "@\"" + text.Replace("\"", "\"\"") + "\"";
            }
            // 121's builder formats the arguments of a call; a call with no instance and one
            // argument gives "f(value);".
            var call = InvokeMethod(null, null, "f", null, value);
            return call.Substring(2, call.Length - 4);
        }

        public string BuildMethodCallStatement(string instanceName, string methodName, params object[] arguments)
        {
            var builder = new StringBuilder();
            if (!string.IsNullOrEmpty(instanceName))
            {
                builder.Append(instanceName).Append('.');
            }
            builder.Append(methodName).Append('(');
            if (arguments != null)
            {
                for (int i = 0; i < arguments.Length; i++)
                {
                    if (i > 0)
                    {
                        builder.Append(", ");
                    }
                    builder.Append(FormatValue(arguments[i]));
                }
            }
            return builder.Append(");").ToString();
        }

        public string BuildPropertySetterStatement(string instanceName, string propertyName, object value)
        {
            return instanceName + "." + propertyName + " = " + FormatValue(value) + ";";
        }
    }
}
