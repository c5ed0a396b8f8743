/*
 * Builds a StatutoryData entity from one XML node by copying its port of registration and flag
 * state attributes as strings.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlStatutoryDataReader : OcxEntityReaderBase<StatutoryData>
{
    protected override StatutoryData ReadData(XmlNode ocxStatutoryData)
    {
        // No child elements are read here. Both values come from attributes of the node itself and
        // pass through unchecked.
        return new StatutoryData
        {
            PortRegistration = ReadStringAttribute(ocxStatutoryData, OcxSchemaTag.PortRegistration),
            FlagState = ReadStringAttribute(ocxStatutoryData, OcxSchemaTag.FlagState)
        };
    }

    protected override string ErrorMessageObjectType() => nameof(StatutoryData);

    public XmlStatutoryDataReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }
}
