using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace GALDALOR.Commons.ObservableModel.Serialization
{
    /// <summary>
    /// Writes an <see cref="ObservableObject"/> tree as XML in the namespace
    /// <see cref="Namespace"/> and reads it back. An object is an element named by its type, with
    /// a <c>UniqueID</c> element for a <see cref="RelationalObject"/> and one element per
    /// serializable property holding the value: text for simple values, one <c>String</c> element
    /// per item of a string list, the object's element for an object, and the items' elements for
    /// a list of objects. Null values are not written. Reading sets the stored values without
    /// hooks, between <see cref="ObservableObject.BeginInit"/> and <see cref="ObservableObject.EndInit"/>,
    /// and calls the <see cref="ISupportsCustomDeserialization"/> hooks around them.
    /// </summary>
    public class XmlObjectSerializer
    {
        public const string Namespace = "http://www.galdalor.com/2010/ObservableModel";

        private const string UniqueIdElement = "UniqueID";
        private const string StringElement = "String";

        private readonly Dictionary<string, Type> _knownTypes = new Dictionary<string, Type>();

        public XmlObjectSerializer()
            : this(null)
        {
        }

        /// <summary>Element names are looked up in <paramref name="knownTypes"/> first, then among the loaded model types.</summary>
        public XmlObjectSerializer(IEnumerable<Type> knownTypes)
        {
            if (knownTypes != null)
            {
                foreach (var type in knownTypes)
                {
                    _knownTypes[type.Name] = type;
                }
            }
        }

        #region Writing

        public void Serialize(object instance, XmlWriter writer)
        {
            writer.WriteStartDocument();
            WriteObject((ObservableObject)instance, writer);
            writer.WriteEndDocument();
            writer.Flush();
        }

        private void WriteObject(ObservableObject instance, XmlWriter writer)
        {
            writer.WriteStartElement(instance.GetType().Name, Namespace);
            var relational = instance as RelationalObject;
            var properties = SerializableProperties(instance.GetType()).ToList();
            if (relational != null && properties.All(p => p.Name != UniqueIdElement))
            {
                writer.WriteElementString(UniqueIdElement, Namespace, relational.UniqueID.ToString());
            }
            foreach (var property in properties)
            {
                var value = instance.GetValue(property);
                if (value == null)
                {
                    continue;
                }
                writer.WriteStartElement(property.Name, Namespace);
                WriteValue(value, writer);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void WriteValue(object value, XmlWriter writer)
        {
            var model = value as ObservableObject;
            if (model != null)
            {
                WriteObject(model, writer);
                return;
            }
            if (!(value is string) && value is IEnumerable)
            {
                foreach (var item in (IEnumerable)value)
                {
                    if (item is ObservableObject)
                    {
                        WriteObject((ObservableObject)item, writer);
                    }
                    else
                    {
                        writer.WriteElementString(StringElement, Namespace, ToText(item));
                    }
                }
                return;
            }
            writer.WriteString(ToText(value));
        }

        internal static string ToText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            }
            if (value is double)
            {
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
        }

        internal static IEnumerable<ObservableProperty> SerializableProperties(Type type)
        {
            return ObservableProperty.GetProperties(type).Where(p => !p.HasOption(PropertyMetadataOptions.NonSerializable));
        }

        #endregion

        #region Reading

        public object Deserialize(XmlReader reader)
        {
            reader.MoveToContent();
            var element = (System.Xml.Linq.XElement)System.Xml.Linq.XNode.ReadFrom(reader);
            var postActions = new List<RelationalObject>();
            var result = ReadObject(element, postActions);
            foreach (var item in postActions)
            {
                item.RunPostDeserializationActions();
            }
            return result;
        }

        private ObservableObject ReadObject(System.Xml.Linq.XElement element, List<RelationalObject> deserialized, Action<ObservableObject> join = null)
        {
            var type = ResolveType(element.Name.LocalName);
            var instance = (ObservableObject)Activator.CreateInstance(type, true);
            var custom = instance as ISupportsCustomDeserialization;
            var relational = instance as RelationalObject;
            var lists = new List<Tuple<ObservableProperty, System.Xml.Linq.XElement>>();
            instance.BeginInit();
            try
            {
                custom?.OnDeserializing();
                foreach (var child in element.Elements())
                {
                    var name = child.Name.LocalName;
                    var property = instance.GetObservableProperty(name);
                    if (property == null)
                    {
                        if (name == UniqueIdElement && relational != null)
                        {
                            relational.UniqueID = Guid.Parse(child.Value);
                        }
                        continue;
                    }
                    if (property.HasOption(PropertyMetadataOptions.NonSerializable))
                    {
                        continue;
                    }
                    if (join != null && IsObjectList(property))
                    {
                        lists.Add(Tuple.Create(property, child));
                        continue;
                    }
                    instance.LoadValue(property, ReadValue(instance, property, child, deserialized));
                }
                // An object joins its parent before its own lists of objects are read, so their
                // items join a whole tree (a group's children find the group's job).
                join?.Invoke(instance);
                foreach (var list in lists)
                {
                    instance.LoadValue(list.Item1, ReadValue(instance, list.Item1, list.Item2, deserialized));
                }
                custom?.OnDeserialized();
            }
            finally
            {
                instance.EndInit();
            }
            if (relational != null)
            {
                deserialized.Add(relational);
            }
            return instance;
        }

        private object ReadValue(ObservableObject owner, ObservableProperty property, System.Xml.Linq.XElement element, List<RelationalObject> deserialized)
        {
            var type = property.PropertyType;
            if (typeof(ObservableObject).IsAssignableFrom(type))
            {
                var inner = element.Elements().FirstOrDefault();
                return inner == null ? null : ReadObject(inner, deserialized);
            }
            if (type.IsArray)
            {
                var elementType = type.GetElementType();
                var items = element.Elements().Select(e => FromText(e.Value, elementType)).ToArray();
                var array = Array.CreateInstance(elementType, items.Length);
                Array.Copy(items, array, items.Length);
                return array;
            }
            if (type != typeof(string) && typeof(IList).IsAssignableFrom(type))
            {
                // A list the object made itself is filled in place, so handlers it attached stay.
                var list = owner.GetValue(property) as IList;
                if (list == null)
                {
                    list = (IList)Activator.CreateInstance(type, true);
                }
                if (list.Count > 0)
                {
                    list.Clear();
                }
                var itemType = ItemType(type);
                foreach (var item in element.Elements())
                {
                    if (typeof(ObservableObject).IsAssignableFrom(itemType))
                    {
                        ReadObject(item, deserialized, o => list.Add(o));
                    }
                    else
                    {
                        list.Add(FromText(item.Value, itemType));
                    }
                }
                return list;
            }
            return FromText(element.Value, type);
        }

        internal static object FromText(string text, Type type)
        {
            if (type == typeof(string) || type == typeof(object))
            {
                return text;
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            }
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }

        private static bool IsObjectList(ObservableProperty property)
        {
            var type = property.PropertyType;
            return type != typeof(string) && typeof(IList).IsAssignableFrom(type) && typeof(ObservableObject).IsAssignableFrom(ItemType(type));
        }

        private static Type ItemType(Type listType)
        {
            for (var t = listType; t != null; t = t.BaseType)
            {
                if (t.IsGenericType && t.GetGenericArguments().Length == 1)
                {
                    return t.GetGenericArguments()[0];
                }
            }
            return typeof(string);
        }

        private Type ResolveType(string name)
        {
            var type = ResolveTypeOrNull(name);
            if (type == null)
            {
                throw new XmlException("No model type is named " + name + ".");
            }
            return type;
        }

        private Type ResolveTypeOrNull(string name)
        {
            Type type;
            if (_knownTypes.TryGetValue(name, out type))
            {
                return type;
            }
            type = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .SelectMany(LoadableTypes)
                .FirstOrDefault(t => t.Name == name && !t.IsAbstract && typeof(ObservableObject).IsAssignableFrom(t));
            if (type != null)
            {
                _knownTypes[name] = type;
            }
            return type;
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        #endregion
    }
}
