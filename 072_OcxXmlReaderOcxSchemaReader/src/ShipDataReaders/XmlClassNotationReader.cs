/*
 * Builds a ClassNotation entity from one XML node, copying the hull, machinery, ice class, service
 * area and additional notation attributes as strings and the service factor as a double.
 */
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.ShipData;

namespace OcxXmlReader.OcxSchemaReader.ShipDataReaders;

public class XmlClassNotationReader : OcxEntityReaderBase<ClassNotation>
{
    protected override ClassNotation ReadData(XmlNode ocxClassNotation)
    {
        // The additional notation attribute is looked up by the literal name additionalNotations
        // rather than an OcxSchemaTag constant, so edits to the tag table do not reach it.
        return new ClassNotation
        {
            Hull = ReadStringAttribute(ocxClassNotation, OcxSchemaTag.Hull),
            Machinery = ReadStringAttribute(ocxClassNotation, OcxSchemaTag.Machinery),
            IceClass = ReadStringAttribute(ocxClassNotation, OcxSchemaTag.IceClass),
            ServiceArea = ReadStringAttribute(ocxClassNotation, OcxSchemaTag.ServiceArea),
            ServiceFactor = ReadDoubleAttribute(ocxClassNotation, OcxSchemaTag.ServiceFactor),
            AdditionalNotation = ReadStringAttribute(ocxClassNotation, "additionalNotations")
        };
    }

    protected override string ErrorMessageObjectType() => nameof(ClassNotation);

    public XmlClassNotationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
        : base(dexDocumentContainer, factory)
    {
    }
}
