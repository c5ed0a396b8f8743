using System;
using System.Xml;

using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

/// <summary>
/// Reads an OCX-file from the supplied Xml node and stores it into the 'curve3DConcept' parameter
/// </summary>
public class XmlCurve3DReader : XmlAttributeReaderBase<Curve3DBase>
{
    /// <inheritdoc />
    public XmlCurve3DReader(Curve3DBase curve3DConcept, XmlNode input, OcxDocumentContainer document, IOcxReaderFactory readerFactory)
        : base(curve3DConcept, input, document, readerFactory)
    { }

    /// <summary>
    /// Reads and sets read values to the object inputted in the constructor
    /// </summary>
    public override void Read()
    {
        // The geometry representation attributes are read first so the shared ids and names are
        // set before the curve-specific values.
        new XmlGeometryRepresentationReader(Concept, Input, DexDocumentContainer, ReaderFactory).Read();

        Concept.Is2D = ReadBoolAttribute(Input, OcxAttribute.Is2D, false);

        var reader = ReaderFactory.Create<XmlQuantityReader>();

        try
        {
            // Schema 1.2.1 names the element Length; every other version uses CurveLength, checked
            // here by exact equality.
            string length = DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2 ? OcxElement.Length : OcxElement.CurveLength;
            Concept.LengthInMeters = reader.ReadLengthInMeters(FirstOrDefaultChildNode(Input, length));
        }
        catch (Exception) { Concept.LengthInMeters = null; }
    }
}
