/*
 * Reads a 2D NURBS curve. Control points are read with the 3D control point reader and reduced to
 * point and weight, the knot vector comes from the base class reader, and the order is derived
 * from their counts. The derived order is checked against a degree taken either from an
 * ocx:NURBSproperties child or from the entry's own attributes. Any failure while building the
 * curve is logged and becomes a null result.
 */
namespace OcxXmlReader.OcxSchemaReader;

/// <summary>
/// Reader class for NURBS 2D geometry
/// </summary>
public class XmlNurbs2DReader : XmlNurbsReaderBase
{
    private Func<XmlNode, Nurbs2D> ReadNurbs2DEntryAction => ReadNurbs2DEntry;
    private XmlControlPoint3DReader ControlPoint3DReader { get; }

    public Nurbs2D ReadNurbs2DEntry(XmlNode dexNurbsEntry)
    {
        var controlPointList =
            FirstOrDefaultChildNode(dexNurbsEntry, "ocx:ControlPtList"); // There is only one ControlPtList node
        // Only ControlPoint children of the first ocx:ControlPtList are read; each ControlPt3D
        // becomes a ControlPt2D carrying its Point and Weight.
        var controlPoints = ReadXmlCollection(controlPointList, "ocx:ControlPoint", ControlPoint3DReader.ReadAction)
            .Select(CreateControlPt2D).ToList();
        var knotVector = ReadXmlItem(dexNurbsEntry, "ocx:KnotVector", KnotVectorReader.ReadAction);
        var nurbs2D = CreateNurbs2D(dexNurbsEntry, controlPoints, knotVector);
        ReadXmlAttributes(dexNurbsEntry, nurbs2D);

        return nurbs2D;
    }

    private Nurbs2D CreateNurbs2D(XmlNode dexNurbsEntry, List<ControlPt2D> controlPoints, List<double> knotVector)
    {
        try
        {
            var rational = false;
            long order;
            var nurbsProperties = FirstOrDefaultChildNode(dexNurbsEntry, "ocx:NURBSproperties");
            // Without an ocx:NURBSproperties child, rationality and degree come from attributes of
            // the entry itself. With one, both come from that child, where isRational is read with
            // false as the default.
            if (nurbsProperties == null)
            {
                rational = ReadBoolAttribute(dexNurbsEntry, "rational");
                var degree = ReadIntAttribute(dexNurbsEntry, "degree");
                order = GetValidatedOrderValue(degree, ComputeNurbsOrder(knotVector, controlPoints.Count));
            }
            else
            {
                rational = GetRational(nurbsProperties);
                order = GetValidatedOrderValue(nurbsProperties, ComputeNurbsOrder(knotVector, controlPoints.Count));
            }

            var nurbs = new Nurbs2D
            {
                ControlPts = controlPoints,
                KnotVector = knotVector,
                Order = order,
                Rational = rational
            };

            return nurbs;
        }
        catch (Exception)
        {
            OcxLogger.LogWarning("Error when reading XML definition of NURBS2D.");
            return null;
        }
    }

    private static ControlPt2D CreateControlPt2D(ControlPt3D controlPoint3D)
    {
        return new ControlPt2D
        {
            Point = controlPoint3D.Point,
            Weight = controlPoint3D.Weight
        };
    }

    private long GetValidatedOrderValue(XmlNode dexNurbsEntry, int order)
    {
        var degree = ReadIntAttribute(dexNurbsEntry, "degree");

        // The order passed in is knot count minus control point count, so 8 knots and 4 control
        // points give order 4, which passes only with degree 3.
        if (degree + 1 != order)
        {
            throw new ArgumentException("Inconsistent order detected for Nurbs2D.");
        }
        
        return order;
    }

    private long GetValidatedOrderValue(int degree, int order)
    {
        if (degree + 1 != order)
        {
            throw new ArgumentException("Inconsistent order detected for Nurbs2D.");
        }
        
        return order;
    }
    
    public XmlNurbs2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        ControlPoint3DReader = ReaderFactory.Create<XmlControlPoint3DReader>();
    }
}
