using System;
using System.Xml;
using OcxConceptModel.Interfaces;

namespace OcxXmlWriter.OcxSchemaWriter
{
    /// <summary>
    ///     The writer base with input <typeparamref name="T" />, the counterpart of the reader's
    ///     OcxEntityReaderBase.
    /// </summary>
    /// <typeparam name="T">The type this writer writes</typeparam>
    public abstract class OcxEntityWriterBase<T> : OcxSchemaWriterBase
    {
        protected OcxEntityWriterBase(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode)
            : base(writerFactory, parentNode, logger)
        {
        }

        /// <summary>
        ///     Writes the entity as a child element named <paramref name="nodeName" /> of the parent node.
        /// </summary>
        protected abstract void WriteData(T input, string nodeName);

        public void Write(T input, string nodeName)
        {
            WriteData(input, nodeName);
        }

        /// <summary>
        /// Exposes Write as a delegate so a writer can be passed to WriteOcxCollection.
        /// </summary>
        public Action<T, string> WriteAction => Write;
    }
}
