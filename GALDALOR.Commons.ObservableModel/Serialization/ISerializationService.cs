using System.Collections.Generic;
using System.IO;

namespace GALDALOR.Commons.ObservableModel.Serialization
{
    public enum SerializationFormat
    {
        /// <summary>The object tree as XML (see <see cref="XmlObjectSerializer"/>).</summary>
        Xml,

        /// <summary>The object tree as the script statements that build it (see <see cref="ScriptObjectSerializer"/>).</summary>
        Script
    }

    /// <summary>Writes model object trees as XML or script and reads them back from XML.</summary>
    public interface ISerializationService
    {
        void Serialize(object instance, Stream stream, SerializationFormat format);

        object Deserialize(Stream stream, SerializationFormat format);

        /// <summary>The script of <paramref name="instance"/> with its properties in the order of <paramref name="propertyOrder"/>.</summary>
        string GetSerializedString(object instance, IDictionary<ObservableProperty, int> propertyOrder);
    }

    /// <summary>An object told by the deserializer before and after its values are read.</summary>
    public interface ISupportsCustomDeserialization
    {
        void OnDeserializing();

        void OnDeserialized();
    }
}
