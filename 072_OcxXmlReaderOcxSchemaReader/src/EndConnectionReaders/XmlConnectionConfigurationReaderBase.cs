/*
 * Shared base for configuration readers that need both connected-bracket and web-stiffener
 * reference readers. It creates the two readers once from the factory for subclasses to reuse.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlConnectionConfigurationReaderBase : OcxSchemaReaderBase
{
    /// <summary>
    /// These are protected so that the configuration reader and the
    /// web-stiffener-with-double-bracket reader read references through the same reader instances.
    /// </summary>
    protected XmlConnectedBracketRefReader ConnectedBracketRefReader { get; }
    protected XmlWebStiffenerRefReader WebStiffenerRefReader { get; }

    public XmlConnectionConfigurationReaderBase(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) :
        base(dexDocumentContainer, factory)
    {
        ConnectedBracketRefReader = ReaderFactory.Create<XmlConnectedBracketRefReader>();
        WebStiffenerRefReader = ReaderFactory.Create<XmlWebStiffenerRefReader>();
    }
}
