/*
 * Base for readers of bracket and web-stiffener combinations. Its constructor creates the
 * ConnectedBracketRefReader and WebStiffenerRefReader through the reader factory, so derived
 * readers can use them as soon as their own constructors run.
 */
using OcxConceptModel.Interfaces;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class ConnectionConfigurationReaderBase: OcxSchemaReaderBase
    {
        protected ConnectedBracketRefReader ConnectedBracketRefReader { get; }

        protected WebStiffenerRefReader WebStiffenerRefReader { get; }

        public ConnectionConfigurationReaderBase(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer,factory)
        {
            ConnectedBracketRefReader = ReaderFactory.Create<ConnectedBracketRefReader>();
            WebStiffenerRefReader = ReaderFactory.Create<WebStiffenerRefReader>();
        }
    }
}
