/*
 * Reads a feature-cope element into a FeatureCope. Its height, length and radius each come from a
 * child element and are converted to millimetres by the quantity reader.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.EndConnectionReaders;

public class XmlFeatureCopeReader : OcxSchemaReaderBase
{
    private XmlQuantityReader QuantityReader { get; }

    /// <summary>
    /// No attributes are read and no ReadXmlAttributes pass runs, so only the three child
    /// quantities reach the result.
    /// </summary>
    public FeatureCope Read(XmlNode ocxFeatureCope)
    {
        var featureCope = new FeatureCope
        {
            CopeHeightInMm = ReadXmlItem(ocxFeatureCope, "ocx:CopeHeight", QuantityReader.ReadLengthInMillimetersAction),
            CopeLengthInMm = ReadXmlItem(ocxFeatureCope, "ocx:CopeLength", QuantityReader.ReadLengthInMillimetersAction),
            CopeRadiusInMm = ReadXmlItem(ocxFeatureCope, "ocx:CopeRadius", QuantityReader.ReadLengthInMillimetersAction),
        };

        return featureCope;
    }

    public Func<XmlNode, FeatureCope> ReadAction => Read;

    public XmlFeatureCopeReader(OcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(
        ocxDocumentContainer,
        factory)
    {
        // The constructor creates the quantity reader because Read dereferences it for each of the
        // three values.
        QuantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
