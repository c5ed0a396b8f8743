/*
 * Reads a 3D line node into a Line3D whose point list holds two points, start then end, both in
 * meters, and then applies the node's attributes to it.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlLine3DReader : OcxSchemaReaderBase
{
    private XmlPoint3DReader Point3DReader { get; }

    public Line3D ReadToLocal(XmlNode dexLine3D)
    {
        // Consumers of Points3D see this start-then-end order, including the 2D line reader, which
        // assigns this list unchanged to Points2D.
        var points3D = new List<Point3D>
        {
            ReadXmlItem(dexLine3D, "ocx:StartPoint", Point3DReader.ReadInMetersAction),
            ReadXmlItem(dexLine3D, "ocx:EndPoint", Point3DReader.ReadInMetersAction)
        };

        var result = new Line3D { Points3D = points3D };
        ReadXmlAttributes(dexLine3D, result);
        return result;
    }
    
    public XmlLine3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
    }
}
