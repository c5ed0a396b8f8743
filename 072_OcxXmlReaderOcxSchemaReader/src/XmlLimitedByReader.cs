/*
 * Collects the limiting objects of a LimitedBy node by dispatching each direct child, by element
 * name, to one of three readers created in the constructor. The reference-style children share the
 * item-pointer reader, while grid references and free edge curves have their own readers; results
 * keep document order.
 */
namespace OcxXmlReader.OcxSchemaReader;

public class XmlLimitedByReader : OcxSchemaReaderBase
{
    private XmlOcxItemPtrReader OcxItemPtrReader { get; }
    private XmlGridRefReader GridRefReader { get; }
    private XmlFreeEdgeCurve3DReader FreeEdgeCurve3DReader { get; }

    private LimitedBy Read(XmlNode limitedByNode)
    {
        List<LimitingObject> limitingObjects = new();

        // Children with any other name, including non-element nodes such as comments, match no
        // branch and are skipped.
        foreach (XmlNode node in limitedByNode.ChildNodes)
        {
            if (node.Name == "ocx:OcxItemPtr" || 
                node.Name == "ocx:PanelRef" || 
                node.Name == "ocx:EdgeCurveRef" ||
                node.Name == "ocx:SeamRef" || 
                node.Name == "ocx:StiffenerRef" || 
                node.Name == "ocx:SurfaceRef" ||
                node.Name == "ocx:EdgeReinforcementRef")
            {
                limitingObjects.Add(OcxItemPtrReader.ReadToLimitingObject(node));
            }
            else if (node.Name == "ocx:GridRef")
            {
                limitingObjects.Add(GridRefReader.Read(node));
            }
            else if (node.Name == "ocx:FreeEdgeCurve3D")
            {
                limitingObjects.Add(FreeEdgeCurve3DReader.Read(node));
            }
        }

        // Null results from the sub-readers are dropped here, so the list holds only objects that
        // were actually built.
        return new LimitedBy{LimitingObjects = limitingObjects.Where(x => x != null).ToList()};
    }

    public Func<XmlNode, LimitedBy> ReadAction
    {
        get { return Read; }
    }

    public XmlLimitedByReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        OcxItemPtrReader = ReaderFactory.Create<XmlOcxItemPtrReader>();
        GridRefReader = ReaderFactory.Create<XmlGridRefReader>();
        FreeEdgeCurve3DReader = ReaderFactory.Create<XmlFreeEdgeCurve3DReader>();
    }
}
