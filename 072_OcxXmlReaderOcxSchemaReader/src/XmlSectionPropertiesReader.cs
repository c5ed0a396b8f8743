/*
 * Reads a section-properties element into a SectionProperties object. It reads the area, the two
 * neutral axes as normalized vectors, the two inertia values and the torsion constant. The vector
 * and quantity readers are created once in the constructor and reused for every node.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlSectionPropertiesReader : OcxEntityReaderBase<SectionProperties>
{
    private readonly XmlVector3DReader _vector3DReader;
    private readonly XmlQuantityReader _quantityReader;

    protected override SectionProperties? ReadData(XmlNode ocxSectionProperties)
    {
        // Each property comes from a same-named ocx: child element, and each unit conversion is
        // left to the quantity or vector reader method chosen for it.
        var sectionProperties = new SectionProperties
        {
            AreaInMeters = ReadXmlItem(ocxSectionProperties, "ocx:Area", _quantityReader.ReadAreaInMetersAction),
            NeutralAxisU = ReadXmlItem(ocxSectionProperties, "ocx:NeutralAxisU", _vector3DReader.ReadNormalizedAction),
            NeutralAxisV = ReadXmlItem(ocxSectionProperties, "ocx:NeutralAxisV", _vector3DReader.ReadNormalizedAction),
            InertiaUInKgM2 = ReadXmlItem(ocxSectionProperties, "ocx:InertiaU", _quantityReader.ReadInertiaInKgM2Action),
            InertiaVInKgM2 = ReadXmlItem(ocxSectionProperties, "ocx:InertiaV", _quantityReader.ReadInertiaInKgM2Action),
            TorsionConstant = ReadXmlItem(ocxSectionProperties, "ocx:TorsionConstant", _quantityReader.ReadDimensionlessAction)
        };
        return sectionProperties;
    }

    public XmlSectionPropertiesReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        _vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
        _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
