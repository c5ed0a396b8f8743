using System;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <inheritdoc />
    public class OcxXmlWriterFactory : IOcxWriterFactory
    {
        public OcxXmlWriterFactory(IOcxLogger logger, OcxDocumentContainer ocxConceptModel)
        {
            Logger = logger;
            OcxConceptModel = ocxConceptModel;
        }

        /// <inheritdoc />
        public OcxDocumentContainer OcxConceptModel { get; }

        public IOcxLogger Logger { get; }

        /// <inheritdoc />
        // Every writer type has a public constructor taking the factory, the logger and the parent
        // node in this order. Writers hold their parent node, so each call builds a new one.
        public T Create<T>(XmlNode parentNode) where T : class
        {
            return (T)Activator.CreateInstance(typeof(T), this, Logger, parentNode);
        }
    }
}
