/*
 * Reads an end-cut element into an EndCut. Two boolean flags come from attributes and an optional
 * feature cope comes through the cope reader. Cut-back distance, cut-back angles and nose heights
 * go through the quantity reader, with lengths in millimetres and angles in degrees. A generic
 * attribute pass runs last over the finished object.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlEndCutReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlFeatureCopeReader FeatureCopeReader { get; }

    public EndCut Read(XmlNode ocxEndCut)
    {
        // The sniped and symmetricFlange attribute names carry no ocx: prefix, unlike the child
        // element names. ReadBoolAttribute is called without a default argument for them, unlike
        // the slot reader's asymmetric flag.
        var endCut = new EndCut
        {
            Sniped = ReadBoolAttribute(ocxEndCut, "sniped"),
            SymmetricFlange = ReadBoolAttribute(ocxEndCut, "symmetricFlange"),
            FeatureCope = ReadXmlItem(ocxEndCut, "ocx:FeatureCope", FeatureCopeReader.ReadAction),
            CutbackDistanceInMm =
                ReadXmlItem(ocxEndCut, "ocx:CutbackDistance", QuantityReader.ReadLengthInMillimetersAction),
            WebCutBackAngleInDeg =
                ReadXmlItem(ocxEndCut, "ocx:WebCutBackAngle", QuantityReader.ReadAngleInDegAction),
            FlangeCutBackAngleInDeg =
                ReadXmlItem(ocxEndCut, "ocx:FlangeCutBackAngle", QuantityReader.ReadAngleInDegAction),
            WebNoseHeightInMm =
                ReadXmlItem(ocxEndCut, "ocx:WebNoseHeight", QuantityReader.ReadLengthInMillimetersAction),
            FlangeNoseHeightInMm =
                ReadXmlItem(ocxEndCut, "ocx:FlangeNoseHeight", QuantityReader.ReadLengthInMillimetersAction),
        };

        // This runs after construction so that the attribute pass has a complete EndCut to write
        // into.
        ReadXmlAttributes(ocxEndCut, endCut);

        return endCut;
    }

    public Func<XmlNode, EndCut> ReadAction => Read;

    public XmlEndCutReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        // The cope reader is shared in kind with the bracket parameters reader, so copes under end
        // cuts and under brackets are read the same way.
        FeatureCopeReader = ReaderFactory.Create<XmlFeatureCopeReader>();
    }
}
