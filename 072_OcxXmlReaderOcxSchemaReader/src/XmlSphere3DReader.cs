/*
 * Reads a sphere surface element, taking the ocx:Origin point and ocx:Radius length from the point
 * and quantity readers. ReadBaseProperties then adds the properties shared by the surface readers
 * built on XmlSurfaceBaseReader.
 */
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlSphere3DReader : XmlSurfaceBaseReader<Sphere3D>
{
    private readonly XmlPoint3DReader _point3DReader;
    private readonly XmlQuantityReader _quantityReader;

    protected override Sphere3D? ReadData(XmlNode sphere3DNode)
    {
        var sphere3D = new Sphere3D
        {
            Origin = ReadXmlItem(sphere3DNode, "ocx:Origin", _point3DReader.ReadInMetersAction),
            RadiusInMeters = ReadXmlItem(sphere3DNode, "ocx:Radius", _quantityReader.ReadLengthInMetersAction)
        };
        // Runs after the sphere-specific fields are set and fills the same object.
        ReadBaseProperties(sphere3DNode, sphere3D);
        return sphere3D;
    }

    public XmlSphere3DReader(OcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        _quantityReader = ReaderFactory.Create<XmlQuantityReader>();
    }
}
