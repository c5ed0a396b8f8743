using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Commons.ObservableModel.Serialization
{
    /// <summary>
    /// Writes an <see cref="ObservableObject"/> tree as the script statements that build it, one
    /// statement a line ("\r\n"). The root is <c>this</c>; its values are written as
    /// <c>this.Property = value;</c>, a string list as <c>this.Property.Add(value);</c> per item,
    /// and each scriptable object of a list as
    /// <c>Name = new Type();</c> <c>parent.Property.Add(Name);</c> followed by its own values.
    /// Properties are written in the order of the object's comparer
    /// (<see cref="ISupportsCustomScriptSerialization.GetPropertyComparer"/>) or of
    /// <see cref="PropertyOrder"/>, and each statement goes through the object's
    /// <see cref="ISupportsCustomScriptSerialization.CustomPropertySetterScript"/>; an empty
    /// statement is left out. Null values, non-serializable and read-only properties are not written.
    /// </summary>
    public class ScriptObjectSerializer
    {
        public const string RootVariable = "this";
        public const string NewLine = "\r\n";

        private readonly IScriptBuilder _builder;

        public ScriptObjectSerializer(IScriptBuilder builder)
        {
            _builder = builder ?? new JavaScriptBuilder(null);
        }

        /// <summary>When set, properties are ordered by this map (missing ones first) instead of the objects' comparers.</summary>
        public IDictionary<ObservableProperty, int> PropertyOrder { get; set; }

        public string Serialize(ObservableObject root)
        {
            var script = new StringBuilder();
            WriteValues(root, RootVariable, script);
            return script.ToString();
        }

        private void WriteValues(ObservableObject instance, string variable, StringBuilder script)
        {
            var children = new List<KeyValuePair<ObservableProperty, IEnumerable>>();
            foreach (var property in OrderedProperties(instance))
            {
                var value = instance.GetValue(property);
                if (value == null || value is ObservableObject)
                {
                    continue;
                }
                if (!(value is string) && value is IEnumerable)
                {
                    var items = ((IEnumerable)value).Cast<object>().ToList();
                    if (items.Any(i => i is ObservableObject))
                    {
                        children.Add(new KeyValuePair<ObservableProperty, IEnumerable>(property, items));
                        continue;
                    }
                    // An array has no Add for a script to call; it is not written.
                    if (!(value is System.Array))
                    {
                        foreach (var item in items)
                        {
                            Append(instance, property, _builder.BuildMethodCallStatement(variable + "." + property.Name, "Add", item), script);
                        }
                    }
                    continue;
                }
                // A value a script cannot set (no public setter) is not written.
                if (instance.GetType().GetProperties().Any(p => p.Name == property.Name && p.GetSetMethod() != null))
                {
                    Append(instance, property, _builder.BuildPropertySetterStatement(variable, property.Name, value), script);
                }
            }
            foreach (var child in children)
            {
                foreach (var item in child.Value.OfType<ObservableObject>())
                {
                    var name = VariableName(item);
                    script.Append(name).Append(" = new ").Append(item.GetType().Name).Append("();").Append(NewLine);
                    script.Append(variable).Append('.').Append(child.Key.Name).Append(".Add(").Append(name).Append(");").Append(NewLine);
                    WriteValues(item, name, script);
                }
            }
        }

        private static void Append(ObservableObject instance, ObservableProperty property, string statement, StringBuilder script)
        {
            var custom = instance as ISupportsCustomScriptSerialization;
            if (custom != null)
            {
                statement = custom.CustomPropertySetterScript(property, statement);
            }
            if (!string.IsNullOrEmpty(statement))
            {
                script.Append(statement).Append(NewLine);
            }
        }

        private IEnumerable<ObservableProperty> OrderedProperties(ObservableObject instance)
        {
            var properties = XmlObjectSerializer.SerializableProperties(instance.GetType())
                .Where(p => !p.HasOption(PropertyMetadataOptions.ReadOnly)).ToList();
            if (PropertyOrder != null)
            {
                return properties.OrderBy(p => PropertyOrder.ContainsKey(p) ? PropertyOrder[p] : -1);
            }
            var custom = instance as ISupportsCustomScriptSerialization;
            var comparer = custom == null ? null : custom.GetPropertyComparer();
            // OrderBy is stable, so properties the comparer ranks alike keep their registration order.
            return comparer == null ? properties : properties.OrderBy(p => p, comparer);
        }

        private static string VariableName(ObservableObject item)
        {
            var scriptable = item as IScriptableObject;
            var name = scriptable == null ? null : scriptable.ScriptName;
            if (string.IsNullOrWhiteSpace(name))
            {
                var named = item.GetObservableProperty("Name");
                name = named == null ? null : item.GetValue(named) as string;
            }
            return string.IsNullOrWhiteSpace(name) ? item.GetType().Name : name;
        }
    }
}
