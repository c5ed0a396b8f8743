/*
 * Reads an occurrence group with its occurrences. Nested ocx:OccurrenceGroup children are read
 * recursively through this reader's own ReadAction, so the result tree follows the XML nesting to
 * any depth.
 */
using OcxConceptModel.OcxConceptModel.DesignView;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlOccurrenceGroupReader : OcxEntityReaderBase<OccurrenceGroup>
{
    private XmlOccurrenceReader OccurrenceReader { get; }

    protected override  OccurrenceGroup ReadData(XmlNode occurrenceGroupNode)
    {
        var result = new OccurrenceGroup
        {
            Occurrences = ReadXmlCollection(occurrenceGroupNode, "ocx:Occurrence", OccurrenceReader.ReadAction)
        };

        ReadXmlAttributes(occurrenceGroupNode, result);

        var occurrenceGroups = ReadXmlCollection(occurrenceGroupNode, "ocx:OccurrenceGroup", ReadAction);
        result.OccurrenceGroups = occurrenceGroups;

        // Type and name attributes are read only for schema V2 and later; for older documents both
        // stay at their initial values.
        if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V2))
        {
            result.Type = ReadStringAttribute(occurrenceGroupNode, "type", "");
            result.Name = ReadStringAttribute(occurrenceGroupNode, "name", "");
        }

        return result;
    }

    public XmlOccurrenceGroupReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        OccurrenceReader = ReaderFactory.Create<XmlOccurrenceReader>();
    }
}
