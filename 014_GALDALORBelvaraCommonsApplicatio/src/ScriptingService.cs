/*
 * Hosts one JavaScript execution context whose variable bindings last across calls. It also holds
 * the namespaces, types, global objects and extension methods that each script sees. These
 * registrations are only collected in lists, and Execute builds a new parsed expression from them
 * on every call. Anything added is therefore seen by the next Execute but not by one already
 * running. Variables are bound, read and removed directly on the shared context.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

using OBBEBEX.Sigma.Scripting.Core;
using OBBEBEX.Sigma.Scripting.JavaScript;

using GALDALOR.Commons.ModelCore;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public partial class ScriptingService : IScriptingService
	{
		public ScriptingService(IScriptableQuantityProvider quantityProvider)
		{
			context = new JavaScriptExecutionContext();
			this.quantityProvider = quantityProvider;
			// Default unquoting option, which subclasses can change through the protected property
			// before calling Execute.
			StringUnquotingOption = JavaScriptExpression.StringUnquotingOptions.Explicit;
		}

		public IEnumerable<object> GlobalObjects => globalObjects;
		public IEnumerable<string> Namespaces => namespaces;
		public IEnumerable<Type> KnownTypes => knownTypes;
		public IEnumerable<Type> GlobalTypes => globalTypes;
		public OBBEBEX.Sigma.Scripting.IContext Context => context;

		public void AddGlobalObject(dynamic globalObject)
		{
			// Unlike types and namespaces, objects are added without a duplicate check.
			globalObjects.Add(globalObject);
		}

		public void AddGlobalType(Type type)
		{
			if (! globalTypes.Contains(type))
			{
				globalTypes.Add(type);
			}
		}

		public void AddKnownType(Type type)
		{
			if (! knownTypes.Contains(type))
			{
				knownTypes.Add(type);
			}
		}

		public void AddNamespace(string name)
		{
			if (namespaces.Contains(name))
			{
				return;
			}

			namespaces.Add(name);
		}

		public void BindVariable(string variableName, dynamic value)
		{
			// Null or empty names throw here, whereas HasVariable returns false for them.
			if (string.IsNullOrEmpty(variableName))
			{
				throw new ArgumentException("variableName is invalid");
			}

			context.BindVariable(variableName, value);
		}

		public dynamic Execute(string command, Func<string, int, bool> beforeStatementExecute = null,
			Func<string, int, Exception, bool> onStatementExecuted = null)
		{
			var expression = new JavaScriptExpression(namespaces, globalTypes, globalObjects, knownTypes)
			{
				QuantityProvider = quantityProvider
			};

			// Extension methods are registered again on each new expression, because the
			// expression does not outlive this call.
			foreach (var extensionMethod in extensionMethods)
			{
				extensionMethod.RegisterOn(expression);
			}

			// The option is only applied when the expression exposes Options; otherwise it is left
			// as it is.
			if (expression.Options != null)
			{
				expression.Options.StringUnquotingOption = StringUnquotingOption;
			}

			// The context's own statement hooks are saved here and restored in finally. Hooks set
			// during this call are therefore undone whether it returns or throws.
			var ctxBeforeStatementExecute = context.BeforeStatementExecute;
			var ctxOnStatementExecuted = context.OnStatementExecuted;
			try
			{
				if (beforeStatementExecute != null) expression.NotifyBeforeStatementExecute((s, l) => beforeStatementExecute(s, l));
				if (onStatementExecuted != null) expression.NotifyOnStatementExecuted((s, l, p) => onStatementExecuted(s, l, p));

				// Makes sure the command ends with a newline before it is converted and parsed. "a
				// = 1" becomes "a = 1\n", and a command that already ends in \n is left alone.
				if (!command.EndsWith("\n")) command += "\n";
				expression.Parse(ConvertBeforeExecution(command));

				return expression.Evaluate(context);
			}
			catch (OBBEBEX.Sigma.Scripting.ScriptException ex)
			{
				// Only the library's ScriptException is wrapped in the model's ScriptException;
				// any other exception passes through unchanged.
				throw new GALDALOR.Commons.ModelCore.ScriptException(ex);
			}
			finally
			{
				context.BeforeStatementExecute = ctxBeforeStatementExecute;
				context.OnStatementExecuted = ctxOnStatementExecuted;
			}
		}

		public T GetValue<T>(string variableName)
		{
			// This is a direct cast, so a stored value of another type throws
			// InvalidCastException.
			return (T)context.GetValue(variableName);
		}

		public dynamic GetValue(string variableName)
		{
			return context.GetValue(variableName);
		}

		public bool HasVariable(string variableName)
		{
			if (string.IsNullOrEmpty(variableName))
			{
				return false;
			}

			return context.HasVariable(variableName);
		}

		public bool HasVariable(IScriptableObject scriptableObject)
		{
			// Searches the bound values, not the names, using the values' equality.
			return context.Variables.Values.Contains(scriptableObject);
		}

		public void RegisterExtensionMethod<T>(string methodName, Expression<T> expression)
		{
			extensionMethods.Add(new ExtensionMethod<T>
			{
				MethodName = methodName,
				Expression = expression
			});
		}

		public string SuggestVariableName(string initialVariableName)
		{
			// Appends 1, 2, 3 and so on to the initial name and returns the first name not yet
			// bound. With x1 and x2 bound, "x" gives "x3". The number is removed again before the
			// next try.
			var variableNameBuilder = new StringBuilder(initialVariableName);
			var i = 1;
			while (true)
			{
				var ix = i.ToString(CultureInfo.InvariantCulture);
				variableNameBuilder.Append(ix);
				var variableName = variableNameBuilder.ToString();
				if (! HasVariable(variableName))
				{
					return variableName;
				}

				if (i > 0)
				{
					variableNameBuilder.Remove(variableNameBuilder.Length - ix.Length, ix.Length);
				}

				i += 1;
			}
		}

		public void UnbindVariable(string variableName)
		{
			if (string.IsNullOrEmpty(variableName))
			{
				throw new ArgumentException("variableName is invalid");
			}

			context.UnbindVariable(variableName);
		}

		public void UnbindAllVariables()
		{
			// The keys are copied first because unbinding removes entries from the collection
			// being enumerated.
			foreach (var variable in context.Variables.Keys.ToArray())
			{
				context.UnbindVariable(variable);
			}
		}

		public IEnumerable<string> GetAllVariables()
		{
			return context.Variables.Keys;
		}

		protected JavaScriptExpression.StringUnquotingOptions StringUnquotingOption { get; set; }

		protected readonly JavaScriptExecutionContext context;
		private readonly IList<object> globalObjects = new List<object>();
		private readonly IList<Type> globalTypes = new List<Type>();
		private readonly IList<Type> knownTypes = new List<Type>();
		private readonly IList<string> namespaces = new List<string>();
		private readonly List<ExtensionMethod> extensionMethods = new List<ExtensionMethod>();
		private readonly IScriptableQuantityProvider quantityProvider;

		/// <summary>
		/// A non-generic base lets one list hold extension methods of different delegate types and
		/// register each one without knowing its T.
		/// </summary>
		private abstract class ExtensionMethod
		{
			public string MethodName { get; set; }
			public abstract void RegisterOn(JavaScriptExpression scriptExpression);
		}

		private class ExtensionMethod<T> : ExtensionMethod
		{
			public Expression<T> Expression { get; set; }

			public override void RegisterOn(JavaScriptExpression scriptExpression)
			{
				scriptExpression.RegisterExtensionMethod(MethodName, Expression);
			}
		}
	}
}
