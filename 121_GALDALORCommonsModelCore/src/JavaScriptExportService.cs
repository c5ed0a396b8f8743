/*
 * Turns a tree of scriptable objects into script text and writes it to a stream. Export builds the
 * whole script in memory through ExportCore, which calls WritePreamble, WriteObject for the root
 * and WritePostScript in that order, then copies the text to the stream. WriteObject recurses: a
 * ScriptableObject gets a creation or add-to-container statement followed by its properties, and a
 * relational object then has its scriptable children written. Nested collections and children
 * re-enter WriteObject. The exportedObjects list is shared state for the whole run: it stops an
 * instance from being written twice and is emptied when ExportCore finishes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Implementation of <see cref="IJavaScriptExportService" /> for writing <see cref="IScriptableObject"/>
    /// instances to a stream.
    /// </summary>
    public class JavaScriptExportService : IJavaScriptExportService
    {
        /// <summary>
        /// Produces the text of every statement. This class only decides which statements are
        /// emitted and in what order.
        /// </summary>
        private readonly IScriptBuilder scriptBuilder;
        /// <summary>
        /// Holds the instances already written during the current ExportCore run. The check in
        /// WriteObject compares by reference, because == on the interface type is reference
        /// equality.
        /// </summary>
        private readonly List<IScriptableObject> exportedObjects = new List<IScriptableObject>();

        /// <summary>
        /// Initializes a new instance of the <see cref="JavaScriptExportService"/> class.
        /// </summary>
        /// <param name="scriptBuilder"></param>
        public JavaScriptExportService(IScriptBuilder scriptBuilder)
        {
            this.scriptBuilder = scriptBuilder;
        }

        /// <summary>
        /// Exports the specified instance and all required prerequisites to the specified stream.
        /// </summary>
        /// <param name="instance">The target instance</param>
        /// <param name="stream">The stream</param>
        /// <param name="productName"> The name of the exporting product</param>
        /// <param name="productVersion"> The version of the exporting product</param>
        public void Export(IScriptableObject instance, Stream stream, string productName, string productVersion)
        {
            // leaveOpen keeps the caller's stream usable after the writer is disposed. Flush
            // pushes the buffered text out before that happens.
            using (var writer = new StreamWriter(stream, Encoding.UTF8, 512, leaveOpen: true))
            {
                var headerBuilder = new StringBuilder();

                // The header line is written only when both the name and the version are
                // non-empty.
                if (!string.IsNullOrEmpty(productName) && !string.IsNullOrEmpty(productVersion))
                {
                    headerBuilder.AppendLine($"// Exported using: {productName} " +
                                             $"{productVersion} started {DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}");
                }
                // The whole script is built in the StringBuilder first and written to the stream
                // in one call.
                ExportCore(instance, headerBuilder);
                writer.Write(headerBuilder.ToString());
                writer.Flush();
            }
        }

        /// <summary>
        /// Writes the specified instance using the supplied StringBuilder.
        /// </summary>
        /// <param name="instance">The object.</param>
        /// <param name="writer">The string builder.</param>
        /// <param name="variables">The variables.</param>
        /// <exception cref="System.ArgumentNullException">argument</exception>
        public void WriteObject(IScriptableObject instance, StringBuilder writer,
            Dictionary<string, object> variables)
        {
            if (instance == null)
            {
                throw new ArgumentNullException("instance");
            }

            // Don't export an object twice. Not an error, but something to avoid changing references.
            if (exportedObjects.Any(exportedObject => exportedObject == instance))
                return;

            // A true result means the object was skipped, so its children and exportable methods
            // are skipped as well. A false result falls through to the children and methods.
            if (instance is ScriptableObject scriptableObject && WriteScriptableObject(scriptableObject, writer, variables))
                return;

            // Children receive the caller's variables, not the copy that WriteScriptableObject
            // builds internally.
            if (instance is IRelationalObject relationalObject)
                WriteChildrenObjects(relationalObject, writer, variables);

            WriteExportableMethods(instance, writer);
        }

        /// <summary>
        /// Finds public methods marked with ExportableMethodAttribute and emits one parameterless
        /// invocation for each method whose condition holds. The calls are bracketed by "//" lines
        /// only when at least one is written. For example, two marked methods with one exportable
        /// give three lines: "//", the call, "//".
        /// </summary>
        private void WriteExportableMethods(IScriptableObject instance, StringBuilder writer)
        {
            var scriptableMethods = instance.GetType()
                .GetMethods()
                .Where(m => m.GetCustomAttribute<ExportableMethodAttribute>() != null)
                .ToList();
            
            if (!scriptableMethods.Any())
                return;

            var builder = new StringBuilder();
            foreach (var methodInfo in scriptableMethods)
            {
                var attr = methodInfo.GetCustomAttribute<ExportableMethodAttribute>();
                // IsExportable reads the bool property named by the attribute. It returns false
                // when that property does not exist.
                if (attr.IsExportable(instance, methodInfo))
                {
                    if (builder.Length == 0)
                        builder.AppendLine("//");

                    var result = scriptBuilder.InvokeMethod(null, instance, methodInfo.Name, null);
                    builder.AppendLine(result);
                }
            }

            if (builder.Length > 0)
            {
                builder.AppendLine("//");
                writer.Append(builder);
            }
        }
        
        /// <summary>
        /// Assumes that the instance is a <see cref="ScriptableObject" /> and writes it to the stream using script.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="variables">The variables (or null).</param>
        /// <returns>The object was skipped</returns>
        protected bool WriteScriptableObject(ScriptableObject instance, StringBuilder writer,
            Dictionary<string, object> variables)
        {
            // This cast assumes every ScriptableObject also implements IRelationalObject;
            // otherwise it throws InvalidCastException.
            var relationalObject = (IRelationalObject)instance;
            // An object stored in a parent's property is skipped when the parent is not scriptable
            // or that property is not exportable. Nothing is recorded in exportedObjects in that
            // case.
            if (relationalObject.GetParentRelation() is ItemRelation itemRelation)
            {
                if (!(relationalObject.GetParent() is IScriptableObject isso) ||
                    !isso.IsPropertyExportableToScript(itemRelation.PropertyName))
                {
                    return true;
                }
            }
            
            writer.AppendLine("//");
            // The dictionary is copied so that names added for this object do not leak into the
            // caller's dictionary.
            variables = variables != null
                ? new Dictionary<string, object>(variables)
                : new Dictionary<string, object>();
            // The root (no parent) gets no creation or add statement, only its property lines.
            if (instance.GetParent() != null)
            {
                var parentScriptableObject = (IScriptableObject) instance.GetParent();
                var variableName = ((IScriptableObject) instance).GetVariableName();
                // A named object is created from scratch. GetReferenceNames names the nearest
                // named ancestor of the instance and of the parent, appending "$" to clashing
                // names. Every name except the object's own gets a reference statement before the
                // create statement.
                if (!string.IsNullOrWhiteSpace(variableName))
                {
                    variables = ScriptingUtilities.GetReferenceNames(instance, parentScriptableObject);

                    var others = new Dictionary<string, object>(variables);
                    others.Remove(variableName);

                    writer.Append(scriptBuilder.BuildReferenceStatements(others));
                    writer.AppendLine(scriptBuilder.BuildCreateInstanceStatement(instance, parentScriptableObject,
                        variables));
                }
                else
                {
                    // An unnamed object is added to the parent's container instead. If no
                    // statement applies, this appends an empty line.
                    var line = BuildAddObjectToContainerStatement(instance, parentScriptableObject, variables);
                    writer.AppendLine(line);
                }
            }

            WriteProperties(instance, writer, variables);

            // The instance is recorded only after its properties are written and only when it was
            // not skipped.
            exportedObjects.Add(instance);
            return false;
        }

        /// <summary>
        /// Exports to writer.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="writer">The writer.</param>
        protected virtual void ExportCore(IScriptableObject instance, StringBuilder writer)
        {
            // The finally block empties the list even when writing throws, so the next export on
            // this instance starts fresh.
            try
            {
                WritePreamble(instance, writer);
                WriteObject(instance, writer, null);
                WritePostScript(instance, writer);
            }
            finally
            {
                exportedObjects.Clear();
            }
        }


        /// <summary>
        /// Writes the post script.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="writer">The writer.</param>
        protected virtual void WritePostScript(IScriptableObject instance, StringBuilder writer) { }

        /// <summary>
        /// Writes the preamble.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <param name="writer">The writer.</param>
        protected virtual void WritePreamble(IScriptableObject instance, StringBuilder writer) { }

        /// <summary>
        /// Returns the type passed to the script builder for table cells. If the type found is not
        /// an array, pointer or by-ref type, it is returned directly. Otherwise the runtime type of
        /// the first cell of the first row is used; for example, a first row holding a double gives
        /// typeof(double). An empty table gives null.
        /// </summary>
        private static Type GetElementType(IList list)
        {
            var elementType = list.GetType().GetInnerMostGenericType();
            if (!elementType.HasElementType)
                return elementType;
            if (list.Count <= 0)
                return null;
            if (list[0] is IList inner && inner.Count > 0)
                return inner[0].GetType();
            return elementType;
        }

        /// <summary>
        /// Gets the script exportable properties.
        /// </summary>
        /// <param name="instance">The instance.</param>
        /// <returns></returns>
        private static IEnumerable<PropertyInfo> GetScriptExportableProperties(IScriptableObject instance)
        {
            // CanRead is required because each property's value is read later.
            // GetRuntimeProperties also returns non-public properties, so exportability rests on
            // IsPropertyExportableToScript.
            return
                instance.GetType()
                    .GetRuntimeProperties()
                    .Where(x => x.CanRead && instance.IsPropertyExportableToScript(x.Name));
        }

        /// <summary>
        /// Compares by name.
        /// </summary>
        /// <param name="p1">The p1.</param>
        /// <param name="p2">The p2.</param>
        /// <returns></returns>
        private static int CompareProperty(PropertyInfo p1, PropertyInfo p2)
        {
            // Used by List.Sort. Properties without dependencies sort by name in the current
            // culture. A property with dependencies sorts after one it depends on and after any
            // property without dependencies. For example, if B depends on A, comparing B with A
            // returns 1, so A comes first. Two dependent properties that do not depend on each
            // other compare equal.
            if (!p1.HasDependencies() && !p2.HasDependencies())
            {
                return string.Compare(p1.Name, p2.Name, StringComparison.CurrentCulture);
            }

            if (p1.IsDependOn(p2))
            {
                return 1;
            }

            // Arbitrary sorting here give that property 2 should come first
            if (p1.HasDependencies() && !p2.HasDependencies())
            {
                return 1;
            }

            if (p2.IsDependOn(p1))
            {
                return -1;
            }

            if (p2.HasDependencies() && !p1.HasDependencies())
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Generates commands for the construction of matrix elements.
        /// </summary>
        /// <param name="matrix">Instance to process.</param>
        /// <param name="writer">Output writer.</param>
        /// <param name="variables">The variables in scope.</param>
        private void WriteMatrix(IMatrix matrix, StringBuilder writer,
            Dictionary<string, object> variables)
        {
            // A null matrix property writes nothing.
            if (matrix == null)
                return;

            var sb = new StringBuilder();
            var relationalMatrix = matrix as IRelationalContainer;
            if (relationalMatrix == null)
                throw new InvalidOperationException("The matrix must implement IRelationalContainer");

            // Emits one replace statement per cell in row-major order with the index pair [i, j].
            // For example, a 2x3 matrix gives six lines: (0,0), (0,1), (0,2), (1,0), (1,1), (1,2).
            for (int i = 0; i < matrix.Rows; i++)
            {
                for (int j = 0; j < matrix.Columns; j++)
                {
                    sb.AppendLine(scriptBuilder.BuildCollectionReplaceStatement(variables, relationalMatrix,
                        matrix[i, j], new[] { i, j }));
                }
            }
            
            writer.Append(sb);
        }

        private string BuildAddObjectToContainerStatement(IScriptableObject instance, IScriptableObject parent,
            Dictionary<string, object> variables)
        {
            // Non-relational objects, or objects not held through an ItemRelation in a relational
            // container, produce an empty string.
            if (!(instance is IRelationalObject relationalObject))
                return string.Empty;

            var lineBuilder = new StringBuilder();

            if (relationalObject.GetParentRelation() is ItemRelation itemRelation)
            {
                // First throws InvalidOperationException if the parent has no property with the
                // relation's name.
                var property = GetPropertyInfoByName(parent, itemRelation.PropertyName);
                var container = property.GetValue(parent);
                if (container is IRelationalContainer)
                {
                    lineBuilder.Append(scriptBuilder.BuildCollectionAddStatement(variables,
                        container as IRelationalContainer, instance));
                }
            }

            return lineBuilder.ToString();
        }

        private PropertyInfo GetPropertyInfoByName(object instance, string propertyName)
        {
            return instance.GetType().GetRuntimeProperties().First(x => x.Name.Equals(propertyName));
        }

        private void WriteChildrenObjects(IRelationalObject instance, StringBuilder writer,
            Dictionary<string, object> variables)
        {
            // Only scriptable children are written. Each goes through WriteObject, so the
            // duplicate check and the skip rules apply to them too.
            foreach (var child in instance.GetChildren().Where(x => x is IScriptableObject))
                WriteObject((IScriptableObject)child, writer, variables);
        }

        private void WriteProperties(IScriptableObject instance, StringBuilder writer,
                Dictionary<string, object> variables)
        {
            // Sorting puts properties after the properties they depend on before any line is
            // emitted.
            var properties = GetScriptExportableProperties(instance).ToList();
            properties.Sort(CompareProperty);
            var matricies = new List<IMatrix>();
            var references = new Dictionary<string, IReference>();
            var relationalContainers = new Dictionary<PropertyInfo, IScriptableObject>();
            var relationalLists = new Dictionary<PropertyInfo, IScriptableObject>();

            // Plain values are written immediately with an empty variable dictionary. Matrices,
            // references, containers and relational lists are collected and written afterwards, in
            // that order, so all plain assignments come first.
            foreach (var property in properties)
            {
                object propertyValue = property.GetValue(instance);
                if (property.PropertyType.Is(typeof(IMatrix)))
                {
                    matricies.Add((IMatrix)propertyValue);
                    continue;
                }
                if (property.PropertyType.Is(typeof(IReference)))
                {
                    references.Add(property.Name, (IReference)propertyValue);
                    continue;
                }
                if (property.PropertyType.Is(typeof(IRelationalContainer)))
                {
                    // RelationalList properties are kept apart so that they are written after
                    // every other relational container.
                    if (property.PropertyType.Is(typeof(RelationalList<>)))
                        relationalLists.Add(property, instance);
                    else
                        relationalContainers.Add(property, instance);
                    continue;
                }
                var line = scriptBuilder.ChangeProperty(instance, property.Name, property.GetValue(instance),
                    new Dictionary<string, object>());
                writer.AppendLine(line);
            }

            foreach (var matrix in matricies)
                WriteMatrix(matrix, writer, variables);

            foreach (var item in references)
            {
                // Each reference is resolved against the owning instance before its deferred
                // setter statement is built.
                item.Value.Resolve(instance as IRelationalObject);
                var line = scriptBuilder.BuildDeferredReferencePropertySetterStatement(instance, item.Key,
                    item.Value, variables);
                writer.AppendLine(line);
            }
            
            foreach (var item in relationalContainers)
                WriteRelationalContainer(item.Value, writer, item.Key, variables);

            foreach (var item in relationalLists)
                WriteRelationalContainer(item.Value, writer, item.Key, variables);
        }

        private void WriteRelationalContainer(IScriptableObject instance, StringBuilder writer,
            PropertyInfo property, Dictionary<string, object> variables)
        {
            if (!(instance is IRelationalObject relationalSource))
                return;
            
            // Observable tables are written cell by cell instead of element by element.
            if (property.PropertyType.Is(typeof(ObservableTable<>)))
            {
                WriteObservableTable(instance, writer, property, variables);
                return;
            }

            // Containers that are not an IList write nothing.
            if (!(property.GetValue(instance) is IList list))
            {
                return;
            }
            
            if (list.GetType().IsCollectionOfType<IScriptableObject>())
            {
                // A Clear call comes before the elements only when the list is non-empty and the
                // property carries AddClearCollectionScriptAttribute.
                if (list.Count > 0 && property.GetCustomAttribute<AddClearCollectionScriptAttribute>() != null)
                {
                    writer.AppendLine(scriptBuilder.InvokeMethod(null,
                                             instance,
                                             property.Name + ".Clear",
                                             variables));
                }

                foreach (var element in list)
                {
                    // Scriptable elements are written recursively. Reference elements are resolved
                    // against the owner and emitted as deferred add statements. Any other element
                    // is ignored.
                    if (element is IScriptableObject scriptableObject)
                    {
                        WriteObject(scriptableObject, writer, variables);
                    }
                    else if (element is IReference elementReference)
                    {
                        elementReference.Resolve(relationalSource);
                        var line = scriptBuilder.BuildDeferredReferentialListPropertyAddStatement(instance,
                            property.Name, elementReference, variables);
                        writer.AppendLine(line);
                    }
                }
            }
            else
            {
                WriteNonIScriptableObjectCollection(instance, writer, property, variables);
            }
        }

        /// <summary>
        /// Treats the table as a list of rows, each of which is itself an IList. Every cell is
        /// emitted as a ReplaceElement change whose only new item is the cell value, with no old
        /// items and the row and column indices.
        /// </summary>
        private void WriteObservableTable(IScriptableObject instance, StringBuilder writer,
            PropertyInfo property,
            Dictionary<string, object> variables)
        {
            var table = property.GetValue(instance) as IList;
            var type = GetElementType(table);

            for (int i = 0; i < table.Count; i++)
            {
                var col = table[i] as IList;

                for (int j = 0; j < col.Count; j++)
                {
                    var line = scriptBuilder.ChangeObservableTableElement(type, table,
                        new NotifyTableChangedEventArgs(property.Name, NotifyTableChangedAction.ReplaceElement,
                            new List<object> { col[j] }, Enumerable.Empty<object>(),
                            i, j, PropertyChangedFlags.None), variables);
                    writer.AppendLine(line);
                }
            }
        }

        /// <summary>
        /// Writes the elements of a container that holds plain values. The value must be both an
        /// IRelationalContainer and an IList; otherwise nothing is written.
        /// </summary>
        private void WriteNonIScriptableObjectCollection(IScriptableObject instance, StringBuilder writer,
            PropertyInfo property,
            Dictionary<string, object> variables)
        {
            var values = property.GetValue(instance);
            var relationalObject = values as IRelationalContainer;
            var list = values as IList;

            if (relationalObject == null || list == null)
                return;

            if (list.Count > 0)
                writer.AppendLine("//");

            // Each element is emitted as an Add at a rising index starting at 0. For example,
            // three values give indices 0, 1 and 2, preceded by one "//" line.
            var index = 0;
            foreach (var value in list)
            {
                var line = scriptBuilder.ChangeCollection(relationalObject, NotifyCollectionChangedAction.Add,
                    new List<object>() { value }, null, index++, 0, variables);
                writer.AppendLine(line);
            }
        }
    }
}
