/*
 * Turns changes to the relational object model into JavaScript statements and returns them as
 * strings. Public entry points map one change (a property assignment, a collection or table edit,
 * a create, delete or rename, a method call) to one statement. They share
 * InvokeMethodInternalNoSemicolon for calls and BuildRelationalStatement for paths such as
 * root.Items[2]. Values go through FormatRValueInternal, which tries registered creation
 * expressions, then registered formatters, then a variable name or Reference("P") for relational
 * objects, then literal formatting. The variables dictionary maps script variable names to objects
 * that are already bound, so those objects are written by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;

namespace GALDALOR.Commons.ModelCore
{
    public class JavaScriptBuilder : IScriptBuilder
    {
        private const int DefaultBufferSize = 24;
        /// <summary>
        /// These are the script functions that find an object by its path: Reference for ordinary
        /// values, and DeferredReference for the deferred setters and list adds.
        /// </summary>
        private const string DefaultReferenceMethodName = "Reference";
        private const string DefaultDeferredReferenceMethodName = "DeferredReference";
        private const string NullStatement = "null";
        // Shared by every builder: the bootstrapper registers the Version mapping once, on a transient instance.
        private static readonly Dictionary<Type, Expression> SharedTypeConverterMaps = new Dictionary<Type, Expression>();
        /// <summary>
        /// Keyed by exact runtime type; each value is the NewExpression or static
        /// MethodCallExpression body that RegisterType accepted.
        /// </summary>
        private readonly Dictionary<Type, Expression> typeConverterMaps;
        /// <summary>
        /// Held per instance, unlike the converter map, and also read by GetArgumentsValue for
        /// double arguments of creation expressions.
        /// </summary>
        private readonly Dictionary<Type, Func<object, string>> typeFormatterMap;
        private readonly string referenceMethodName;
        private readonly string deferredReferenceMethodName;

        public JavaScriptBuilder()
        {
            typeConverterMaps = SharedTypeConverterMaps;
            typeFormatterMap = new Dictionary<Type, Func<object, string>>();
            referenceMethodName = DefaultReferenceMethodName;
            deferredReferenceMethodName = DefaultDeferredReferenceMethodName;
        }

        /// <summary>
        /// Translates one collection change event into a statement on the owning object's
        /// collection property. It returns an empty string when the owner is not scriptable or the
        /// action is not handled, for example Move.
        /// </summary>
        public string ChangeCollection(
            IRelationalContainer collection,
            NotifyCollectionChangedAction action,
            IList newItems,
            IList oldItems,
            int newStartingIndex,
            int oldStartingIndex,
            Dictionary<string, object> variables)
        {
            var methodName = collection.GetPropertyName();

            var instance = collection.GetParent() as IScriptableObject;

            if (instance == null)
            {
                return String.Empty;
            }

            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        // An Add with no items produces nothing; otherwise only the first new item
                        // is scripted.
                        if (newItems.Count == 0)
                        {
                            return string.Empty;
                        }

                        var item = newItems[0];

                        var count = collection as ICollection;
                        // An insert at the last index counts as an append. With Count 3 and
                        // newStartingIndex 2 this emits root.Items.Add(x); and index 0 emits
                        // root.Items.Insert(0, x);. A collection that is not an ICollection always
                        // gets Insert.
                        if (count != null && newStartingIndex == count.Count - 1)
                        {
                            return BuildMethodCallStatement(variables, instance, methodName, "Add", item);
                        }

                        return BuildMethodCallStatement(variables, instance, methodName, "Insert", newStartingIndex, item);
                    }

                case NotifyCollectionChangedAction.Remove:
                    // Only one removal index is scripted, and oldItems is not read.
                    return BuildMethodCallStatement(variables, instance, methodName, "RemoveAt", oldStartingIndex);

                case NotifyCollectionChangedAction.Reset:
                    return BuildMethodCallStatement(variables, instance, methodName, "Clear");

                case NotifyCollectionChangedAction.Replace:
                    {
                        // Replace becomes an indexed assignment such as Items[4] = value;, with
                        // the index formatted in the invariant culture.
                        var propertyName = string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", methodName, newStartingIndex);
                        return ChangeProperty(instance, propertyName, newItems[0], variables);
                    }

                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Emits path.prop = DeferredReference("P"); for a referenced object at path P, or = null;
        /// when the reference or its value is null. The reference's value must be an
        /// IRelationalObject for the cast to succeed.
        /// </summary>
        public string BuildDeferredReferencePropertySetterStatement(
            IScriptableObject instance,
            string propertyName,
            IReference reference,
            Dictionary<string, object> variables)
        {
            var result = new StringBuilder(DefaultBufferSize);

            var instanceScript = BuildRelationalStatement(instance as IRelationalObject, variables);
            // An empty path means there was no named ancestor and no relation segment, so there is
            // nothing to assign to.
            if (string.IsNullOrEmpty(instanceScript))
            {
                throw new InvalidOperationException("Invalid reference property setter value: " + instance);
            }

            result.Append(instanceScript);
            result.AppendFormat(".{0} = ", propertyName);
            result.Append(reference != null && reference.Value != null
                                ? GetReferenceString((IRelationalObject)reference.Value, this.deferredReferenceMethodName)
                                : JavaScriptBuilder.NullStatement);
            result.Append(";");

            return result.ToString();
        }
        /// <summary>
        /// Like the deferred setter, but appends to a list property:
        /// name.prop.Add(DeferredReference("P"));. The owner is written only by its variables key
        /// or its own variable name, never as a parent path.
        /// </summary>
        public string BuildDeferredReferentialListPropertyAddStatement(IScriptableObject instance, string propertyName, IReference reference, Dictionary<string, object> variables)
        {
            var result = new StringBuilder(DefaultBufferSize);

            var instanceVariableName = GetVariableNameOrDefault(variables, instance) ?? instance.GetVariableName();

            result.Append(instanceVariableName);
            result.AppendFormat(".{0}.Add(", propertyName);
            result.Append(reference != null && reference.Value != null
                ? GetReferenceString((IRelationalObject)reference.Value, this.deferredReferenceMethodName)
                : JavaScriptBuilder.NullStatement);
            result.Append(");");

            return result.ToString();
        }

        /// <summary>
        /// This is the core assignment builder; the replace and table-element paths use it too. The
        /// owner path comes from BuildRelationalStatement and the value from FormatRValueInternal,
        /// giving for example root.Child.Name = "x";.
        /// </summary>
        public string ChangeProperty(IScriptableObject instance, string propertyName, object newValue, Dictionary<string, object> references)
        {
            var instanceScript = BuildRelationalStatement(instance as IRelationalObject, references);
            var formattedValue = FormatRValueInternal(newValue, references);

            return instanceScript + "." + propertyName + " = " + formattedValue + ";";
        }

        /// <summary>
        /// Builds an invoke method script. You can optionally specify a variable to contain the return value of the method
        /// invocation.
        /// </summary>
        public string InvokeMethod(string assignTo, IScriptableObject instance, string methodName, Dictionary<string, object> references, params object[] arguments)
        {
            if (arguments == null)
            {
                throw new ArgumentNullException("arguments", "The arguments should not be null. If there are no arguments, an empty array should be specified.");
            }

            // A null property name puts the call directly on the instance; a null instance gives a
            // bare call, as BuildRenameInstanceStatement uses.
            return InvokeMethodInternal(references, assignTo, instance, null, methodName, false, arguments);
        }
        /// <summary>
        /// Differs from ChangeCollection in three ways. Add always emits Insert(index, item).
        /// Remove passes the removed item itself to Remove. Replace unwraps the IReference in
        /// newItems[0] and produces nothing when that item is not an IReference.
        /// </summary>
        public string ChangeReferentialList<T>(
            ReferentialList<T> referentialList,
            NotifyCollectionChangedAction action,
           IList newItems,
           IList oldItems,
            int newStartingIndex,
            int oldStartingIndex,
            Dictionary<string, object> variables)
            where T : ScriptableObject
        {
            var methodName = ((IRelationalContainer)referentialList).GetPropertyName();

            var instance = ((IRelationalContainer)referentialList).GetParent() as IScriptableObject;

            if (instance == null)
            {
                return String.Empty;
            }

            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        var item = newItems[0];

                        return BuildMethodCallStatement(variables, instance, methodName, "Insert", newStartingIndex, item);
                    }

                case NotifyCollectionChangedAction.Remove:
                    {
                        var item = oldItems[0];

                        return BuildMethodCallStatement(variables, instance, methodName, "Remove", item);
                    }
                case NotifyCollectionChangedAction.Reset:
                    return BuildMethodCallStatement(variables, instance, methodName, "Clear");

                case NotifyCollectionChangedAction.Replace:
                    var propertyName = string.Format(CultureInfo.InvariantCulture, "{0}[{1}]", methodName, newStartingIndex);
                    var reference = newItems[0] as IReference;
                    if (reference != null)
                    {
                        var item = reference.Value;
                        return ChangeProperty(instance, propertyName, item, variables);
                    }
                    else
                    {
                        return string.Empty;
                    }

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Emits owner.prop.Add(item);, or an empty string when the collection's parent is not
        /// scriptable.
        /// </summary>
        public string BuildCollectionAddStatement(
            Dictionary<string, object> variables,
            IRelationalContainer collection,
            IScriptableObject item)
        {
            var methodName = collection.GetPropertyName();

            var instance = collection.GetParent() as IScriptableObject;
            if (instance == null)
            {
                return String.Empty;
            }

            return BuildMethodCallStatement(variables, instance, methodName, "Add", item);
        }

        public string BuildCollectionReplaceStatement(
            Dictionary<string, object> variables,
            IRelationalContainer collection,
            object item,
            params int[] indices)
        {
            var propertyName = collection.GetPropertyName();

            var instance = collection.GetParent() as IScriptableObject;
            if (instance == null)
            {
                return String.Empty;
            }

            // Indices are joined with commas inside one pair of brackets, so indices 1 and 2 give
            // Cells[1,2], whereas ChangeObservableTableElement writes [row][column].
            var collectionPropertyName = String.Concat(propertyName, "[", string.Join(",", indices), "]");
            return ChangeProperty(instance, collectionPropertyName, item, variables);
        }

        /// <summary>
        /// Registers a type which can be used to create instance with an expression.
        /// </summary>
        /// <typeparam name="T">The type</typeparam>
        /// <param name="instanceCreationExpression">The expression used to create the instance</param>
        public void RegisterType<T>(Expression<Func<T, T>> instanceCreationExpression)
        {
            // Only the first registration for a type is kept; later calls for that type are
            // ignored without their expression being checked.
            if (!this.typeConverterMaps.ContainsKey(typeof(T)))
            {
                var body = instanceCreationExpression.Body;
                // For example, v => new Version(v.Major, v.Minor) is accepted, while a body that
                // is a property access or an instance method call throws.
                if (!IsStaticMethodCallExpression(body) && !(body is NewExpression))
                {
                    throw new InvalidOperationException("instanceCreationExpression should be a static MethodCallExpression or NewExpression");
                }

                this.typeConverterMaps.Add(typeof(T), body);
            }
        }

        /// <summary>
        /// Registers a custom formatter for a type.
        /// </summary>
        /// <param name="type">The type for which the formatter should apply.</param>
        /// <param name="instanceFormatterExpression">The function used to format the instance.</param>
        /// <remarks>If the function returns null, the default formatter will be used instead.</remarks>
        public void RegisterFormatter(Type type, Func<object, string> instanceFormatterExpression)
        {
            // The first registration wins here too, and this map belongs to this builder only.
            if (!this.typeFormatterMap.ContainsKey(type))
            {
                this.typeFormatterMap.Add(type, instanceFormatterExpression);
            }
        }

        /// <summary>
        /// Emits one line per variables entry, key = Reference("P");, which binds each script
        /// variable to the object at path P. Every value must be an IRelationalObject, or the cast
        /// throws InvalidCastException.
        /// </summary>
        public string BuildReferenceStatements(Dictionary<string, object> references)
        {
            var builder = new StringBuilder();
            foreach (var reference in references)
            {
                var value = JavaScriptBuilder.GetReferenceString((IRelationalObject)reference.Value, this.referenceMethodName);
                builder.AppendLine(reference.Key + " = " + value + ";");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Emits name = new TypeName(parentKey, "name");, where TypeName is the instance's runtime
        /// .NET type name and the parent is written only by its key in references.
        /// </summary>
        public string BuildCreateInstanceStatement(IScriptableObject instance, IScriptableObject parent, Dictionary<string, object> references)
        {
            var parentName = GetVariableNameOrDefault(references, parent);

            var variableName = instance.GetVariableName();

            return string.Format(CultureInfo.InvariantCulture, "{0} = new {1}({2}, \"{0}\");", variableName, instance.GetType().Name, parentName);
        }

        public string BuildDeleteInstanceStatement(IScriptableObject instance, IScriptableObject parent, Dictionary<string, object> references)
        {
            // The instance is written by its key in references.
            var instanceName = GetVariableNameOrDefault(references, instance);
            return "Delete(" + instanceName + ");";
        }

        public string BuildRenameInstanceStatement(IScriptableObject instance, string newName, Dictionary<string, object> references)
        {
            // Delegates to InvokeMethod with no instance, so for the new name b it yields b =
            // Rename(X, "b");, where X is the instance's variables key or Reference("P").
            return InvokeMethod(newName, null, "Rename", references, instance, newName);
        }

        /// <summary>
        /// Reverse lookup that compares values by reference. It returns the first matching key, or
        /// null when references is null or nothing matches, because FirstOrDefault then yields a
        /// default pair whose Key is null.
        /// </summary>
        private static string GetVariableNameOrDefault(Dictionary<string, object> references, object instance)
        {
            var reference = references?.FirstOrDefault(kvp => kvp.Value == instance);
            return reference == null || reference.Value.Key == null
                ? null
                : reference.Value.Key;
        }

        private static bool IsStaticMethodCallExpression(Expression expression)
        {
            var methodCallExpression = expression as MethodCallExpression;
            if ((methodCallExpression == null) || !methodCallExpression.Method.IsStatic)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// For path P and method name Reference this returns Reference("P").
        /// </summary>
        private static string GetReferenceString(IRelationalObject instance, string referenceMethodName)
        {
            if (string.IsNullOrWhiteSpace(referenceMethodName))
            {
                throw new ArgumentException("The ReferenceMethodName cannot be null or blank.");
            }

            return string.Format("{0}(\"{1}\")", referenceMethodName, instance.GetPath());
        }
        /// <summary>
        /// Forces useRValueFormatting on and no assignment target. The property name sits between
        /// the owner path and the method, as in root.Items.Clear();.
        /// </summary>
        private string BuildMethodCallStatement(
            Dictionary<string, object> variables,
            IScriptableObject instance,
            string propertyName,
            string methodName,
            params object[] arguments)
        {
            return InvokeMethodInternal(variables, null, instance, propertyName, methodName, true, arguments);
        }

        /// <summary>
        /// Walks up GetParent until it meets a scriptable object with a non-blank variable name,
        /// prepending one segment per step. A PropertyRelation adds .Name, an ItemRelation adds
        /// .Name[i], and any other relation adds nothing. So an unnamed object at Items[2] below an
        /// object named root becomes root.Items[2].
        /// </summary>
        private string BuildRelationalStatement(IRelationalObject relationalObject, Dictionary<string, object> references, bool giveName = true)
        {
            if (relationalObject == null)
            {
                throw new ArgumentNullException("relationalObject");
            }

            var statement = new StringBuilder(24);
            var t = relationalObject;
            while (t != null)
            {
                var scriptableObject = t as IScriptableObject;
                if (scriptableObject != null)
                {
                    var variableName = scriptableObject.GetVariableName();
                    if (!string.IsNullOrWhiteSpace(variableName))
                    {
                        // With giveName set, the named ancestor is written by its variables key if
                        // it has one, else by its own name; without it, the ancestor is written as
                        // Reference("P").
                        if (giveName)
                        {
                            variableName = GetVariableNameOrDefault(references, scriptableObject) ?? variableName;
                            statement.Insert(0, variableName);
                        }
                        else
                        {
                            var referenceString = GetReferenceString((IRelationalObject)scriptableObject, this.referenceMethodName);
                            statement.Insert(0, referenceString);
                        }

                        return statement.ToString();
                    }
                }

                var relation = t.GetParentRelation();

                var propertyRelation = relation as PropertyRelation;
                if (propertyRelation != null)
                {
                    statement.Insert(0, string.Format(".{0}", propertyRelation.PropertyName));
                }

                var itemRelation = relation as ItemRelation;
                if (itemRelation != null)
                {
                    statement.Insert(0, string.Format(".{0}[{1}]", itemRelation.PropertyName, itemRelation.Index));
                }

                t = t.GetParent();
            }

            // Reached only when there is no named ancestor: the result then holds just the
            // relation segments, starting with a dot, or is empty.
            return statement.ToString();
        }

        /// <summary>
        /// Order matters here. A registered creation expression wins over a registered formatter
        /// for the same type. Both are looked up before IReference unwrapping, so they see the
        /// wrapper's type rather than its value's type.
        /// </summary>
        private string FormatRValueInternal(object value, Dictionary<string, object> references)
        {
            if (value == null)
            {
                return NullStatement;
            }

            if (TryBuildCreateInstanceStatementWithRegisteredExpression(value, out var script))
            {
                return script;
            }

            if (TryFormatValueWithRegisteredFormatter(value, out script))
            {
                return script;
            }

            // Unwrapping lets a reference to a bound object be written by its key.
            var reference = value as IReference;
            if (reference != null)
            {
                value = reference.Value;
            }

            var relationalObject = value as IRelationalObject;
            if (relationalObject != null)
            {
                // Relational objects bound in references are written by key, and all others become
                // Reference("P").
                return GetVariableNameOrDefault(references, relationalObject) ?? GetReferenceString(relationalObject, this.referenceMethodName);
            }

            // A reference whose Value is null arrives here as null and is written as null.
            return FormatValueInternal(value);
        }

        private bool TryBuildCreateInstanceStatementWithRegisteredExpression(object value, out string script)
        {
            var type = value.GetType();
            // Lookup is by exact runtime type, so subclasses of a registered type are not
            // converted.
            if (this.typeConverterMaps.TryGetValue(type, out var expression))
            {
                if (expression is NewExpression)
                {
                    var builder = new StringBuilder(DefaultBufferSize);
                    HandleNewInstanceCall(value, expression as NewExpression, builder);
                    script = builder.ToString();

                    return true;
                }

                if (IsStaticMethodCallExpression(expression))
                {
                    var methodCallExpression = expression as MethodCallExpression;
                    // The prefix is the expression's result type name, not the declaring type; a
                    // static Parse returning Version prints Version.Parse(...).
                    var method = string.Format("{0}.{1}", methodCallExpression.Type.Name, methodCallExpression.Method.Name);

                    var arguments = GetArgumentsValue(value, methodCallExpression.Arguments).ToArray();
                    // No semicolon and no references: the result is embedded as a value inside a
                    // larger statement, and each argument is formatted by FormatRValueInternal.
                    script = InvokeMethodInternalNoSemicolon(null, null, null, null, method, true, arguments);
                    return true;
                }

                throw new InvalidOperationException("Invalid expression for creating the concept.");
            }

            script = null;
            return false;
        }

        private bool TryFormatValueWithRegisteredFormatter(object value, out string script)
        {
            var type = value.GetType();
            if (this.typeFormatterMap.TryGetValue(type, out var formatter))
            {
                var result = formatter(value);
                if (result != null)
                {
                    script = result;
                    return true;
                }

                // The formatter is unable to format the value
                script = null;
                return false;
            }

            script = null;
            return false;
        }

        private string FormatValueInternal(object value, bool giveName = true)
        {
            var relationalObject = value as IRelationalObject;
            return relationalObject != null
                       ? BuildRelationalStatement(relationalObject, null, giveName)
                       : FormatNonRelationalValue(value);
        }

        /// <summary>
        /// Produces JavaScript literals. bool is tested before the primitive branch because
        /// string.Format would give True or False.
        /// </summary>
        private string FormatNonRelationalValue(object value)
        {
            if (value == null)
            {
                return NullStatement;
            }

            var valueType = value.GetType();

            // These formats match Javascript (and JSON).
            if (valueType == typeof(bool))
            {
                return (bool)value ? "true" : "false";
            }

            if (valueType == typeof(String))
            {
                // Strings are wrapped in double quotes after the Escape extension is applied.
                return string.Format("\"{0}\"", value.ToString().Escape());
            }

            // If the type is an enum
            if (valueType.GetTypeInfo().IsEnum)
            {
                // An enum value Red of an enum Color prints as Color.Red.
                return string.Format("{0}.{1}", valueType.Name, value);
            }

            // If the type is a primitive
            if (valueType.GetTypeInfo().IsPrimitive)
            {
                // The invariant culture keeps a dot as the decimal separator, so 1.5 prints as 1.5
                // even under a culture that uses commas.
                return string.Format(CultureInfo.InvariantCulture, "{0}", value);
            }

            // If the instance is a guid, generate a constructor call to create it.
            if (value is Guid)
            {
                // Guid is a struct but not a primitive, so it needs its own branch. It prints as
                // new Guid("...") in its default hyphenated format.
                return string.Format("new {0}(\"{1}\")", valueType.Name, value);
            }

            var formattable = value as IFormattable;

            if (formattable != null)
            {
                // Other IFormattable values, such as decimal or DateTime, use their default format
                // in the invariant culture.
                return formattable.ToString(null, CultureInfo.InvariantCulture);
            }

            // Anything else is reduced to its type name, not its contents.
            return value.GetType().Name;
        }

        /// <summary>
        /// Builds the text by inserting at position 0 while walking the arguments backwards. For
        /// new Point(...) with values 3 and 4, the buffer goes ) then , 4) then 3, 4) then new
        /// Point(3, 4). Arguments go through FormatValueInternal, so they skip the registered
        /// converters and formatters.
        /// </summary>
        private void HandleNewInstanceCall(object value, NewExpression newExpression, StringBuilder scriptBuffer)
        {
            scriptBuffer.Insert(0, ")");

            var arguments = newExpression.Arguments;

            var argumentValues = GetArgumentsValue(value, arguments).ToArray();

            for (var index = argumentValues.Length - 1; index >= 0; index--)
            {
                var scriptBuilder = new StringBuilder(DefaultBufferSize);

                var formattedArgument = FormatValueInternal(argumentValues[index]);
                scriptBuilder.Append(formattedArgument);
                scriptBuffer.Insert(0, scriptBuilder.ToString());

                scriptBuffer.Insert(0, ((index == 0) ? string.Empty : ", "));
            }

            scriptBuffer.Insert(0, string.Format("new {0}(", newExpression.Type.Name));
        }

        /// <summary>
        /// Evaluates each argument of a creation expression against the value being converted. A
        /// constant gives its value, and a property access reads that property from the value by
        /// reflection, so v =&gt; new Version(v.Major, v.Minor) yields the value's Major and Minor.
        /// Any other node is added as the Expression object itself.
        /// </summary>
        private IEnumerable<object> GetArgumentsValue(object instance, IEnumerable<Expression> arguments)
        {
            var results = new List<object>();
            foreach (var argument in arguments)
            {
                object val = argument;

                switch (argument.NodeType)
                {
                    case ExpressionType.Constant:
                        {
                            val = ((ConstantExpression)argument).Value;
                            break;
                        }

                    case ExpressionType.MemberAccess:
                        {
                            var memberExpression = (MemberExpression)argument;

                            var propInfo = memberExpression.Member as PropertyInfo;

                            if (propInfo != null)
                            {
                                val = propInfo.GetValue(instance, null);

                                // A double read this way is run through the registered double
                                // formatter and parsed back in the invariant culture, so the
                                // formatted text decides the number that is emitted.
                                if (argument.Type == typeof(double) && this.typeFormatterMap.TryGetValue(typeof(double), out var formatter))
                                {
                                    val = Convert.ToDouble(formatter(val), CultureInfo.InvariantCulture);
                                }
                            }

                            break;
                        }
                }

                results.Add(val);
            }

            return results;
        }

        private string InvokeMethodInternal(
            Dictionary<string, object> variables,
            string assignTo,
            IScriptableObject instance,
            string propertyName,
            string methodName,
            bool useRValueFormatting,
            params object[] arguments)
        {
            return InvokeMethodInternalNoSemicolon(variables, assignTo, instance, propertyName, methodName, useRValueFormatting, arguments) + ";";
        }

        /// <summary>
        /// Assembles [assignTo = ][ownerPath.][property.]method(args). Every argument goes through
        /// FormatRValueInternal, so objects bound in references appear by their key.
        /// </summary>
        private string InvokeMethodInternalNoSemicolon(
            Dictionary<string, object> references,
            string assignTo,
            IScriptableObject instance,
            string propertyName,
            string methodName,
            bool useRValueFormatting,
            params object[] arguments)
        {
            var buffer = new StringBuilder(DefaultBufferSize);

            // A null params array counts as no arguments. ChangeObservableTableRow passes a
            // literal null for Clear, which binds as a null array and yields Clear().
            arguments = arguments ?? new object[0];

            if (assignTo != null)
            {
                buffer.AppendFormat("{0} = ", assignTo);
            }

            if (instance != null)
            {
                var instanceName = BuildRelationalStatement(instance as IRelationalObject, references);
                buffer.AppendFormat("{0}.", instanceName);

                if (propertyName != null)
                {
                    buffer.AppendFormat("{0}.", propertyName);
                }
            }

            buffer.Append(methodName);

            buffer.Append("(");

            for (var i = 0; i < arguments.Length; i++)
            {
                if (i > 0)
                {
                    buffer.Append(", ");
                }

                if (useRValueFormatting)
                {
                    var value = FormatRValueInternal(arguments[i], references);
                    buffer.Append(value);
                }
                else
                {
                    var value = FormatRValueInternal(arguments[i], references);
                    buffer.Append(value);
                }
            }

            buffer.Append(")");

            return buffer.ToString();
        }

        public string ChangeObservableTableColumn<T>(ObservableTable<T> observableTable, Expression<Action<int>> operation, int index, Dictionary<string, object> variables) where T : new()
        {
            var methodName = ((IRelationalContainer)observableTable).GetPropertyName();

            var instance = ((IRelationalContainer)observableTable).GetParent() as IScriptableObject;

            if (instance == null)
            {
                return String.Empty;
            }

            // The method name is whatever GetName derives from the operation expression, and the
            // column index is its only argument.
            return BuildMethodCallStatement(variables, instance, methodName, operation.GetName(), index);
        }

        public string ChangeObservableTableElement<T>(ObservableTable<T> observableTable, NotifyTableChangedEventArgs e, Dictionary<string, object> variables) where T : new()
        {
            return this.ChangeObservableTableElement(typeof(T), observableTable, e, variables);
        }

        /// <summary>
        /// Rejects anything that is not an ObservableTable&lt;&gt; and writes an assignment to
        /// property[row][column], for example Grid[1][3] = value;.
        /// </summary>
        public string ChangeObservableTableElement(Type elementType, IList observableTable, NotifyTableChangedEventArgs e, Dictionary<string, object> variables)
        {
            if (!observableTable.GetType().Is(typeof(ObservableTable<>)))
            {
                throw new ArgumentException("It should be an ObservableTable", "observableTable");
            }

            var methodName = ((IRelationalContainer)observableTable).GetPropertyName();

            var instance = ((IRelationalContainer)observableTable).GetParent() as IScriptableObject;

            if (instance == null)
            {
                return String.Empty;
            }

            var collectionPropertyName = string.Format(CultureInfo.InvariantCulture, "{0}[{1}][{2}]", methodName, e.RowIndex, e.ColumnIndex);
            // The default value is a fresh instance of the element type, such as 0 for int, so the
            // type must be creatable by Activator. It is replaced by the first element when
            // NewItem is an IList.
            var item = Activator.CreateInstance(elementType);

            if (e.NewItem is IList result)
            {
                item = result[0];
            }

            return ChangeProperty(instance, collectionPropertyName, item, variables);
        }

        public string ChangeObservableTableRow<T>(ObservableTable<T> observableTable, NotifyCollectionChangedAction action, int rowIndex, Dictionary<string, object> variables) where T : new()
        {
            var methodName = ((IRelationalContainer)observableTable).GetPropertyName();

            var instance = ((IRelationalContainer)observableTable).GetParent() as IScriptableObject;

            if (instance == null)
            {
                return String.Empty;
            }

            // Reset maps to Clear(), Add to InsertRowAt(row) and Remove to RemoveRowAt(row); any
            // other action throws InvalidOperationException instead of returning an empty string.
            switch (action)
            {
                case NotifyCollectionChangedAction.Reset:
                    return BuildMethodCallStatement(variables, instance, methodName, "Clear", null);

                case NotifyCollectionChangedAction.Add:
                    return BuildMethodCallStatement(variables, instance, methodName, "InsertRowAt", rowIndex);

                case NotifyCollectionChangedAction.Remove:
                    return BuildMethodCallStatement(variables, instance, methodName, "RemoveRowAt", rowIndex);

                default:
                    throw new InvalidOperationException("Invalid operation on ObservableTable.");
            }
        }
    }
}
