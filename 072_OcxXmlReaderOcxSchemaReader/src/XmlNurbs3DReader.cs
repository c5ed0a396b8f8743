/*
 * Reads a 3D NURBS curve from the control points of its first ocx:ControlPtList and its knot
 * vector, then applies the entry's attributes to the result.
 */
namespace OcxXmlReader.OcxSchemaReader;

/// <summary>
/// Nurbs 3D reader class
/// </summary>
public class XmlNurbs3DReader : XmlNurbsReaderBase
{
    private Func<XmlNode, Nurbs3D> ReadNurbs3DEntryAction => ReadNurbs3DEntry;
    private XmlControlPoint3DReader ControlPoint3DReader { get; }
    public Nurbs3D ReadNurbs3DEntry(XmlNode dexNurbsEntry)
    {
        var controlPointList = FirstOrDefaultChildNode(dexNurbsEntry, "ocx:ControlPtList"); // There is only one ControlPtList node
        var controlPoints = ReadXmlCollection(controlPointList, "ocx:ControlPoint", ControlPoint3DReader.ReadAction);
        var knotVector = ReadXmlItem(dexNurbsEntry, "ocx:KnotVector", KnotVectorReader.ReadAction);
        var result = CreateNurbs3D(controlPoints, knotVector);
        ReadXmlAttributes(dexNurbsEntry, result);
        
        return result;
    }

    /// <summary>
    /// Unlike the 2D reader, this reads no degree or rational attribute and validates nothing. The
    /// order is simply knot count minus control point count, so 7 knots and 4 control points give
    /// order 3.
    /// </summary>
    private static Nurbs3D CreateNurbs3D(List<ControlPt3D> controlPoints, List<double> knotVector)
    {
        var nurbs = new Nurbs3D
        {
            ControlPoints3D = controlPoints,
            KnotVector = knotVector,
            Order = ComputeNurbsOrder(knotVector, controlPoints.Count)
        };
        return nurbs;
    }
    
    public XmlNurbs3DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        ControlPoint3DReader = ReaderFactory.Create<XmlControlPoint3DReader>();
    }
}
