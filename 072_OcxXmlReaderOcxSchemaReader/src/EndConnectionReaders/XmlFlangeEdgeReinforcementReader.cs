/*
 * Reads a flange edge reinforcement element into its flange width and radius. The quantity reader
 * converts both values to metres.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlFlangeEdgeReinforcementReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }

    public FlangeEdgeReinforcement Read(XmlNode ocxFlangeEdgeReinforcement)
    {
        // These two lengths are in metres, while the bracket parameters that hold this object keep
        // their own lengths in millimetres. Code that combines them must convert the units first.
        var flangeEdgeReinforcement = new FlangeEdgeReinforcement
        {
            FlangeWidthInMeters =
                ReadXmlItem(ocxFlangeEdgeReinforcement, "ocx:FlangeWidth", QuantityReader.ReadLengthInMetersAction),
            RadiusInMeters =
                ReadXmlItem(ocxFlangeEdgeReinforcement, "ocx:Radius", QuantityReader.ReadLengthInMetersAction),
        };

        return flangeEdgeReinforcement;
    }

    public Func<XmlNode, FlangeEdgeReinforcement> ReadAction => Read;

    public XmlFlangeEdgeReinforcementReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) :
        base(ocxDocumentContainer, factory)
    {
        // The quantity reader must be created here, because both values in Read depend on it.
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
