/*
 * Shared base for the NURBS curve readers. It holds one knot vector reader, created in the
 * constructor, and the order rule: knot count minus control point count.
 */
namespace OcxXmlReader.OcxSchemaReader;

/// <summary>
/// Reader base class for knot vectors and control point geometry
/// </summary>
public class XmlNurbsReaderBase : OcxSchemaReaderBase
{
    protected XmlKnotVectorReader KnotVectorReader { get; }
    protected static int ComputeNurbsOrder(List<double> knots, int controlPointsCount) => knots.Count - controlPointsCount;
    /// <summary>
    /// When the isRational attribute is read, false is passed as the default.
    /// </summary>
    protected bool GetRational(XmlNode nurbsPropertiesNode) => ReadBoolAttribute(nurbsPropertiesNode, "isRational", false);
    
    public XmlNurbsReaderBase(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        KnotVectorReader = ReaderFactory.Create<XmlKnotVectorReader>();
    }
}
