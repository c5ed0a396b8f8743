/*
 * Builds one Inclination from all ocx:Inclination children of a stiffener node. Web and flange
 * directions are read as normalized vectors and positions in meters, through readers the factory
 * creates once in the constructor.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlInclinationReader : OcxSchemaReaderBase
{
    private XmlPoint3DReader Point3DReader { get; }
    private XmlVector3DReader Vector3DReader { get; }

    public Func<XmlNode, OcxConceptModel.OcxConceptModel.Inclination> ReadAction
    {
        get { return Read; }
    }

    public OcxConceptModel.OcxConceptModel.Inclination Read(XmlNode ocxStiffener)
    {
        var webDirection = new List<Vector3D>();
        var flangeDirection = new List<Vector3D>();
        var positions = new List<Point3D>();

        // Each child appends one entry to every list, with the Undefined values as defaults, so
        // index i in all three lists refers to the same child. Two children give lists of length
        // two, and none gives three empty lists.
        GetChildNodes(ocxStiffener, "ocx:Inclination").ForEach(
            node =>
            {
                webDirection.Add(ReadXmlItem(node, "ocx:WebDirection", Vector3DReader.ReadNormalizedAction,
                    Vector3D.Undefined));
                flangeDirection.Add(ReadXmlItem(node, "ocx:FlangeDirection", Vector3DReader.ReadNormalizedAction,
                    Vector3D.Undefined));
                positions.Add(ReadXmlItem(node, "ocx:Position", Point3DReader.ReadInMetersAction, Point3D.Undefined));
            });

        return new OcxConceptModel.OcxConceptModel.Inclination { WebDirection = webDirection, FlangeDirection = flangeDirection, Position = positions};
    }

    public XmlInclinationReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        Point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
        Vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
    }
}
