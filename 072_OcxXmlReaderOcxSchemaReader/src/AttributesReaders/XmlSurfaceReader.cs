/*
 * Fills a surface concept by first running the geometry representation reader on the same node,
 * then reading the area for schema version 2 documents only.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using System.Xml;

namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

public class XmlSurfaceReader(
    SurfaceBase surfaceConcept,
    XmlNode input,
    OcxDocumentContainer document,
    IOcxReaderFactory readerFactory) : XmlAttributeReaderBase<SurfaceBase>(surfaceConcept, input, document, readerFactory)
{
    public override void Read()
    {
        // Runs first so that the description and GUID are set before any surface-specific data is
        // read.
        new XmlGeometryRepresentationReader(Concept, Input, DexDocumentContainer, ReaderFactory).Read();

        // For other schema versions AreaInMeters is left untouched.
        if (DexDocumentContainer.OcxSchemaVersion == OcxSchemaVersion.V2)
        {
            XmlQuantityReader xmlQuantityReader = ReaderFactory.Create<XmlQuantityReader>();
            // Passes the first ocx:Area child, or the default that FirstOrDefaultChildNode gives
            // when none exists, to a quantity reader made by the factory.
            Concept.AreaInMeters = xmlQuantityReader.ReadAreaInMeters(FirstOrDefaultChildNode(Input, "ocx:Area"));
        }
    }
}
