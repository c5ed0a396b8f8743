/*
 * Builds a BracketParameters object from one bracket-parameters XML element. Each named child
 * element goes to a specialised sub-reader, and a few attributes are read directly. Arm lengths,
 * noses and the free-edge radius go through the quantity reader in millimetres, while the cope and
 * flange reinforcement use their own readers. The origin goes through the point reader in metres
 * and the two directions through the normalising vector reader. The constructor creates every
 * sub-reader once from the factory, and Read uses them without checks.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlBracketParametersReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }
    private XmlFeatureCopeReader FeatureCopeReader { get; }
    private XmlFlangeEdgeReinforcementReader FlangeEdgeReinforcementReader { get; }
    private XmlPoint3DReader Point3DReader { get; }
    private XmlVector3DReader Vector3DReader { get; }

    public BracketParameters Read(XmlNode ocxBracketParameters)
    {
        // The reinforcement type is parsed before the object initializer runs so that the parsed
        // value can be assigned inside it.
        var ocxReinforcementType = ReadStringAttribute(ocxBracketParameters, "ocx:reinforcementType");
        // The boolean result of TryParse is discarded, so the field gets whatever the parser
        // writes to its out value, whether or not parsing succeeded.
        ReinforcementTypeParser.TryParse(ocxReinforcementType, out var reinforcementType);

        // No ReadXmlAttributes pass follows this initializer, unlike the end-cut and configuration
        // readers, so only the attributes named here are taken from the element. NumberOfSupports
        // passes -1 as the third argument to ReadIntAttribute.
        var ocxBracketParametersData = new BracketParameters
        {
            ArmLengthUInMm =
                ReadXmlItem(ocxBracketParameters, "ocx:ArmLengthU", QuantityReader.ReadLengthInMillimetersAction),
            ArmLengthVInMm =
                ReadXmlItem(ocxBracketParameters, "ocx:ArmLengthV", QuantityReader.ReadLengthInMillimetersAction),
            UNoseInMm = ReadXmlItem(ocxBracketParameters, "ocx:Unose", QuantityReader.ReadLengthInMillimetersAction),
            VNoseInMm = ReadXmlItem(ocxBracketParameters, "ocx:Vnose", QuantityReader.ReadLengthInMillimetersAction),
            FreeEdgeRadiusInMm = ReadXmlItem(ocxBracketParameters, "ocx:FreeEdgeRadius",
                QuantityReader.ReadLengthInMillimetersAction),

            FeatureCope = ReadXmlItem(ocxBracketParameters, "ocx:FeatureCope", FeatureCopeReader.ReadAction),
            HasBracketReinforcement = ReadBoolAttribute(ocxBracketParameters, "ocx:hasEdgeReinforcement"),
            FlangeEdgeReinforcement = ReadXmlItem(ocxBracketParameters, "ocx:FlangeEdgeReinforcement",
                FlangeEdgeReinforcementReader.ReadAction),
            ReinforcementType = reinforcementType,

            NumberOfSupports = ReadIntAttribute(ocxBracketParameters, "ocx:numberOfSupports", -1),

            Origin = ReadXmlItem(ocxBracketParameters, "ocx:Origin", Point3DReader.ReadInMetersAction),
            UDirection = ReadXmlItem(ocxBracketParameters, "ocx:UDirection", Vector3DReader.ReadNormalizedAction),
            VDirection = ReadXmlItem(ocxBracketParameters, "ocx:VDirection", Vector3DReader.ReadNormalizedAction),
        };

        return ocxBracketParametersData;
    }

    /// <summary>
    /// Read is exposed as a delegate so that parent readers can hand it to ReadXmlItem or
    /// ReadXmlCollection in the same way as the other readers' ReadAction members.
    /// </summary>
    public Func<XmlNode, BracketParameters> ReadAction => Read;

    public XmlBracketParametersReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        // All five sub-readers must exist before Read is called, because Read dereferences each of
        // them while building the object.
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
        FeatureCopeReader = ReaderFactory.Create<XmlFeatureCopeReader>();
        FlangeEdgeReinforcementReader = ReaderFactory.Create<XmlFlangeEdgeReinforcementReader>();
        Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
    }
}
