/*
 * Reads a NURBS surface: control points from every ocx:ControlPtList child, separate U and V knot
 * vectors and U and V property blocks, then the common surface properties through
 * ReadBaseProperties.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlNurbsSurfaceReader : XmlSurfaceBaseReader<NurbsSurface>
{
    private XmlControlPoint3DReader ControlPoint3DReader { get; }
    /// <summary>
    /// This class keeps its own knot vector reader because it derives from the surface base reader,
    /// not from XmlNurbsReaderBase.
    /// </summary>
    private XmlKnotVectorReader KnotVectorReader { get; }

    protected override NurbsSurface ReadData(XmlNode dexNurbsSurface)
    {
        var result = new NurbsSurface
        {
            ControlPoints3D = GetControlPoints(dexNurbsSurface)
                .Select(node => ControlPoint3DReader.ReadAction(node)).ToList(),
            UKnotVector = ReadXmlItem(dexNurbsSurface, "ocx:UknotVector", KnotVectorReader.ReadAction),
            VKnotVector = ReadXmlItem(dexNurbsSurface, "ocx:VknotVector", KnotVectorReader.ReadAction),
            UNurbsProperties = ReadXmlItem(dexNurbsSurface, "ocx:U_NURBSproperties", ReadNurbsPropertiesAction),
            VNurbsProperties = ReadXmlItem(dexNurbsSurface, "ocx:V_NURBSproperties", ReadNurbsPropertiesAction)
        };

        ReadBaseProperties(dexNurbsSurface, result);

        return result;
    }

    private Func<XmlNode, NurbsProperties> ReadNurbsPropertiesAction => ReadNurbsProperties;
    
    /// <summary>
    /// "open" is passed as the default form. The counts, degree and rational flag are stored as
    /// read and are not compared with the actual control point or knot lists.
    /// </summary>
    private NurbsProperties ReadNurbsProperties(XmlNode properties)
    {
        return new NurbsProperties
        {
            NumberOfControlPoints = ReadIntAttribute(properties, "numCtrlPts"),
            NumberOfKnots = ReadIntAttribute(properties, "numKnots"),
            Form = ReadStringAttribute(properties, "form", "open"),
            Degree = ReadIntAttribute(properties, "degree"),
            IsRational = ReadBoolAttribute(properties, "isRational")
        };
    }

    /// <summary>
    /// Unlike the curve readers, which take only the first control point list, this flattens the
    /// ControlPoint children of all lists in document order.
    /// </summary>
    private List<XmlNode> GetControlPoints(XmlNode rootNode)
    {
        var controlPointList = GetChildNodes(rootNode, "ocx:ControlPtList");
        return controlPointList.SelectMany(n => GetChildNodes(n, "ocx:ControlPoint")).ToList();
    }

    public XmlNurbsSurfaceReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        ControlPoint3DReader = ReaderFactory.Create<XmlControlPoint3DReader>();
        KnotVectorReader = ReaderFactory.Create<XmlKnotVectorReader>();
    }
}
