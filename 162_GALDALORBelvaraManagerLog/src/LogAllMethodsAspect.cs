/*
 * Logs method boundaries for code woven with MethodBoundaryAspect.Fody, sending lines to whatever
 * ILogger the ServiceContainer resolves. OnEntry writes an entry line, or the value passed to a
 * property setter, and pushes the method name as context. OnExit pops that context and may log the
 * return value, and OnException writes an Error line. Every hook checks SkipLog first and
 * refreshes the cached method fields from its args.
 */
using System;
using System.Reflection;
using MethodBoundaryAspect.Fody.Attributes;
using System.Text;
using System.Linq;
using OBBEBEX.Sigma.ApplicationCore;


namespace GALDALOR.Belvara.Manager.Log
{
    /// <summary>
    /// AOP logging aspect that logs entry,exit and exception information for all methods in the module.
    /// </summary>
    [Serializable]
    public class LogAllMethodsAspect : OnMethodBoundaryAspect
    {
        /// <summary>
        /// When false, methods that carry AsyncStateMachineAttribute are skipped; the default true
        /// logs them as well.
        /// </summary>
        public bool ApplyToStateMachine { get; set; } = true;

        public bool ApplyToMethodOnly { get; set; }

        private string _methodName;
        private bool _isPublic;
        /// <summary>
        /// True when the reflected type reports MemberTypes.TypeInfo, which is the case for
        /// top-level types; nested types report NestedType, so this is false for them.
        /// </summary>
        private bool _isGetSet;
        private Type _classType;
        private ILogger _log;

        /// <summary>
        /// Logging the Entry point of the given method
        /// </summary>
        /// <param name="args"><see cref="MethodExecutionArgs"/></param>
        
       
        public override void OnEntry(MethodExecutionArgs args)
        {
            if (SkipLog(args.Method))
                return;

            
            _log = GetLogger();

            MethodBase method = args.Method;

            if (method.DeclaringType != null)
            {
                _methodName = method.Name;
                _classType = method.DeclaringType;
                _isPublic = method.IsPublic;
                _isGetSet = method.ReflectedType.MemberType == MemberTypes.TypeInfo;
            }

            // Skip logging trivial/internal functions
            if (_methodName.StartsWith("get_") && _isGetSet)
                return;

            // Log calls to properties and (else) to methods
            if (_methodName.StartsWith("set_") && _isGetSet)
            {
                string logString = "";
                if (args.Arguments.Length > 0 && args.Arguments[0] != null)
                    logString = args.Arguments[0].ToString();
                // A value longer than 200 characters is cut, so a 250-character string keeps its
                // first 200 characters followed by "... (truncated)".
                if (!String.IsNullOrEmpty(logString) && logString.Length > 200)
                    logString = logString.Substring(0, 200) + "... (truncated)"; 


                _log.DebugFormat(_classType, "{0}({1})", _methodName, logString);
            }
            else
                _log.DebugFormat(_classType, "{0}: Entry", _methodName);

            // Getters returned earlier and pushed nothing; OnExit tests the same get_ condition
            // before it pops, which keeps pushes and pops paired.
            _log.PushContext(_methodName);
        }

        /// <summary>
        /// Logging the Exception information
        /// </summary>
        /// <param name="args"><see cref="MethodExecutionArgs"/></param>
        public override void OnException(MethodExecutionArgs args)
        {
            if (SkipLog(args.Method))
                return;

            MethodBase method = args.Method;
            if (method.DeclaringType != null)
            {
                _methodName = method.Name;
                _classType = method.DeclaringType;
                _isPublic = method.IsPublic;
                _isGetSet = method.ReflectedType.MemberType == MemberTypes.TypeInfo;
            }

            StringBuilder logString = new StringBuilder();

            logString.Append(_methodName);
            logString.Append('(');

            // Display instance when method is not static
            object instance = args.Instance;
            if (instance != null)
            {
                logString.Append("this=");
                logString.Append(instance);
                if (args.Arguments.Length > 0)
                    logString.Append("; ");
            }

            // Display method arguments
            for (int i = 0; i < args.Arguments.Length; i++)
            {
                if (i > 0)
                    logString.Append(", ");

                logString.Append(args.Arguments[i] ?? "null");
            }

            // For example, method Save, instance text Acct, arguments 5 and null, and an
            // ArgumentException with message bad produce "Save(this=Acct; 5, null): Exception
            // ArgumentException: bad".
            logString.AppendFormat("): Exception ");
            logString.Append(args.Exception.GetType().Name);
            logString.Append(": ");
            logString.Append(args.Exception.Message);

            _log = GetLogger();
            // The exception object itself is not passed on, so only its type name and message are
            // logged.
            _log.Error(_classType, logString.ToString());
        }

        /// <summary>
        /// Logging the Exit point of a given method
        /// </summary>
        /// <param name="args"><see cref="MethodExecutionArgs"/></param>
        public override void OnExit(MethodExecutionArgs args)
        {
            if (SkipLog(args.Method))
                return;

            MethodBase method = args.Method;

            if (method.DeclaringType != null)
            {
                _methodName = method.Name;
                _classType = method.DeclaringType;
                _isPublic = method.IsPublic;
                _isGetSet = method.ReflectedType.MemberType == MemberTypes.TypeInfo;
            }
            
            _log = GetLogger();
            if (!(_methodName.StartsWith("get_") && _isGetSet))
                _log.PopContext();

            // The return value is logged only when _isGetSet is false, that is, for methods whose
            // reflected type is nested; a null return prints as null.
            if (!_isGetSet)
                _log.InfoFormat(_classType, "{0}() Returned: {1}", _methodName, args.ReturnValue == null ? "null" : args.ReturnValue);
        }
        private bool SkipLog(MethodBase method)
        {
            if (method == null)
                return true;

            // Do not log methods and class decorated with DoNotLog attribute
            if (method.GetCustomAttribute<DoNotLogAttribute>() != null ||
                method.DeclaringType?.GetCustomAttribute<DoNotLogAttribute>() != null)
            {
                return true;
            }

            // Do not log methods that are decorated with the AsyncStateMachineAttribute
            if (!ApplyToStateMachine &&
                method.GetCustomAttributes(typeof(System.Runtime.CompilerServices.AsyncStateMachineAttribute), false).Any())
            {
                return true;
            }

            // Skips accessor methods purely by their get_ or set_ name prefix.
            if (ApplyToMethodOnly)
            {
                if (method.Name.StartsWith("set_") || method.Name.StartsWith("get_"))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Return Default logger
        /// </summary>
        /// <returns>ILogger <see cref="ILogger"/></returns>
        private static ILogger GetLogger()
        {
            // The logger is resolved again on every call instead of being reused across hooks.
            return ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
