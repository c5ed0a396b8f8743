using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using GALDALOR.Commons.ObservableModel.Scripting;

namespace GALDALOR.Commons.ObservableModel.Serialization
{
    public class SerializationService : ISerializationService
    {
        private readonly IScriptBuilder _scriptBuilder;

        public SerializationService()
        {
        }

        /// <summary>Script values are formatted by <paramref name="scriptBuilder"/> when given.</summary>
        public SerializationService(IScriptBuilder scriptBuilder)
        {
            _scriptBuilder = scriptBuilder;
        }

        public void Serialize(object instance, Stream stream, SerializationFormat format)
        {
            switch (format)
            {
                case SerializationFormat.Xml:
                    using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
                    {
                        new XmlObjectSerializer().Serialize(instance, writer);
                    }
                    break;
                case SerializationFormat.Script:
                    var script = new ScriptObjectSerializer(_scriptBuilder).Serialize((ObservableObject)instance);
                    var bytes = new UTF8Encoding(false).GetBytes(script);
                    stream.Write(bytes, 0, bytes.Length);
                    break;
                default:
                    throw new NotSupportedException("Unknown serialization format " + format + ".");
            }
        }

        public object Deserialize(Stream stream, SerializationFormat format)
        {
            if (format != SerializationFormat.Xml)
            {
                throw new NotSupportedException("Only XML is read back; a script is read by running it.");
            }
            using (var reader = XmlReader.Create(stream, new XmlReaderSettings { CloseInput = false }))
            {
                return new XmlObjectSerializer().Deserialize(reader);
            }
        }

        public string GetSerializedString(object instance, IDictionary<ObservableProperty, int> propertyOrder)
        {
            var serializer = new ScriptObjectSerializer(_scriptBuilder);
            serializer.PropertyOrder = propertyOrder;
            return serializer.Serialize((ObservableObject)instance);
        }
    }
}
