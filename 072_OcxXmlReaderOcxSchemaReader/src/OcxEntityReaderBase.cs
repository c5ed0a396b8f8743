using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using System;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader
{
    /// <summary>
    ///     The reader base with output <typeparamref name="TOut" />
    /// </summary>
    /// <typeparam name="TOut">The type this reader will ouput</typeparam>
    public abstract class OcxEntityReaderBase<TOut> : OcxSchemaReaderBase
    {
        protected OcxEntityReaderBase(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory readerFactory) : base(
            dexDocumentContainer, readerFactory)
        {
        }

        /// <summary>
        ///     Function that reads Data and outputs as specfied with <T></T>
        /// </summary>
        protected abstract TOut ReadData(XmlNode input);

        /// <summary>
        ///     Function that outputs <type>TOut</type> based on Node data
        /// </summary>
        /// <param name="input">A XMLReaded ocx node</param>
        /// <returns>What is ouputted as specified in <typeparamref name="TOut" /> </returns>
        public TOut Read(XmlNode input)
        {
            // The public entry forwards to the type-specific ReadData, so subclasses only
            // implement parsing.
            return ReadData(input);
        }

        /// <summary>
        /// Exposes Read as a delegate so a reader can be passed where a node-to-value function is
        /// expected.
        /// </summary>
        public Func<XmlNode, TOut> ReadAction => Read;
    }
}
