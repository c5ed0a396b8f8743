/*
 * Turns one or more XML geometry nodes into OcxCurve objects. ReadToCurves stores the input nodes
 * and rebuilds CurvesToType, which maps each curve element found under those nodes to 2D or 3D
 * according to its is2D attribute. TryToReadCurves then sends every mapped node to ReadCurve2D or
 * ReadCurve3D, and these pick a type-specific reader from the factory by element name. A read that
 * throws is handled by XmlInvokeAndHandleExceptions and falls back to an empty result, so one bad
 * curve is skipped and the rest are still read. If nothing at all is read, an ArgumentException is
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Containers;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlOcxCurveReader : OcxSchemaReaderBase
{
    /// <summary>
    /// Per-call state, rebuilt at the start of each ReadToCurves and keyed by curve element node,
    /// with that node's 2D/3D tag.
    /// </summary>
    private Dictionary<XmlNode, CurveType> CurvesToType { get; set; }
    private XmlNode[] ContourSegments { get; set; }
    /// <summary>
    /// The element names searched for under each segment; a curve element whose name is not listed
    /// here is never read.
    /// </summary>
    private readonly string[] _curveNames = { "ocx:Circle3D", "ocx:CircumArc3D", "ocx:CircumCircle3D", "ocx:Ellipse3D", "ocx:Line3D", "ocx:NURBS3D", "ocx:PolyLine3D", "ocx:CompositeCurve3D"};

    protected override string ErrorMessageObjectType()
    {
        return "Curve3D";
    }

    public XmlOcxCurveReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
    }

    /// <summary>
    /// Returns the only curve directly when exactly one is read. Otherwise it wraps them all as
    /// Segments of a new OcxCurve, so three curves give one curve with three segments. Zero curves
    /// never reach this point, because ReadToCurves throws first.
    /// </summary>
    public OcxCurve ReadToSingleCurve(params XmlNode[] geometryItem)
    {
        var curveList = ReadToMultipleCurves(geometryItem);

        var returnCurve = curveList.Count == 1 ? curveList.First() : new OcxCurve { Segments = curveList };

        return returnCurve;
    }

    public List<OcxCurve> ReadToMultipleCurves(params XmlNode[] geometryItem)
    {
        return ReadToCurves(geometryItem);
    }

    /// <summary>
    /// Returns false both when no curve elements were found and when every read failed; failed
    /// reads are dropped, not added.
    /// </summary>
    bool TryToReadCurves(out List<OcxCurve> curves)
    {
        curves = new List<OcxCurve>();
        Func<XmlNode, ReadCurveResultContainer> readCurve2DAction = ReadCurve2D;
        Func<XmlNode, ReadCurveResultContainer> readCurve3DAction = ReadCurve3D;

        if (!CurvesToType.Any())
        {
            return false;
        }

        foreach (var geometryContainer in CurvesToType)
        {
            // The 3D reader is chosen for any tag other than TwoD. If the read throws, the Empty
            // container is used instead and its ReadSuccess decides whether anything is added.
            var readCurveResult = XmlInvokeAndHandleExceptions((geometryContainer.Value != CurveType.TwoD) ? readCurve3DAction : readCurve2DAction, geometryContainer.Key, ReadCurveResultContainer.Empty());
            if (readCurveResult.ReadSuccess)
            {
                curves.Add(readCurveResult.Curve);
            }
        }

        return curves.Any();
    }

    ReadCurveResultContainer ReadCurve3D(XmlNode dexCurve3D)
    {
        var returnCurve = new OcxCurve();

        // Strips the namespace prefix so matching works on the local name: with prefix ocx,
        // ocx:Line3D becomes Line3D, and with no prefix the full name is used.
        var curveTypeName = string.IsNullOrWhiteSpace(dexCurve3D.Prefix) ? dexCurve3D.Name : dexCurve3D.Name.Replace(dexCurve3D.Prefix + ":", "");

        // An unrecognised name matches no case, leaves the curve empty and so reports failure
        // below.
        switch (curveTypeName)
        {
            case "PolyLine3D":
                var polyLine3DPoints = ReaderFactory.Create<XmlPolyLine3DReader>().ReadToLocal3D(dexCurve3D);
                returnCurve.Add(CreatePolyLine3D(polyLine3DPoints));
                break;
            case "Line3D":
                var line3DReader = ReaderFactory.Create<XmlLine3DReader>();
                returnCurve.AddItem(line3DReader.ReadToLocal(dexCurve3D));
                break;
            case "NURBS3D":
                var curveNurbsReader = ReaderFactory.Create<XmlNurbs3DReader>();
                returnCurve.AddItem(curveNurbsReader.ReadNurbs3DEntry(dexCurve3D));
                break;
            case "CompositeCurve3D":
                var compositeCurve3DReader = ReaderFactory.Create<XmlCompositeCurves3DReader>();
                returnCurve.Add(compositeCurve3DReader.Read(dexCurve3D));
                break;
            case "Circle3D":
                var circle3DReader = ReaderFactory.Create<XmlCircle3DReader>();
                returnCurve.Add(circle3DReader.ReadToLocal(dexCurve3D));
                break;
            case "CircumCircle3D":
                var circumCircle3DReader = ReaderFactory.Create<XmlCircumCircle3DReader>();
                returnCurve.Add(circumCircle3DReader.ReadToLocal(dexCurve3D));
                break;
            case "Ellipse3D":
                var ellipse3DReader = ReaderFactory.Create<XmlEllipse3DReader>();
                returnCurve.Add(ellipse3DReader.ReadToLocal(dexCurve3D));
                break;
            case "CircumArc3D":
                var circumArcReader = ReaderFactory.Create<XmlCircumArc3DReader>();
                returnCurve.AddItem(circumArcReader.ReadToLocal(dexCurve3D));
                break;
        }

        // Attributes are applied even when no case matched.
        ReadXmlAttributes(dexCurve3D, returnCurve);

        // Success is reported only for a non-empty curve.
        return new ReadCurveResultContainer(!returnCurve.IsEmpty(), returnCurve);
    }

    /// <summary>
    /// Handles the same element names as ReadCurve3D, because a 2D curve is one of those elements
    /// flagged with is2D, but sends each type to its 2D reader.
    /// </summary>
    ReadCurveResultContainer ReadCurve2D(XmlNode dexCurve3D)
    {
        var returnCurve = new OcxCurve();
        var curveTypeName =  string.IsNullOrWhiteSpace(dexCurve3D.Prefix) ?  dexCurve3D.Name : dexCurve3D.Name.Replace(dexCurve3D.Prefix + ":", "");
        switch (curveTypeName)
        {
            case "PolyLine3D":
                var polyLine3DPoints = ReaderFactory.Create<XmlPolyLine2DReader>().ReadToLocalUv(dexCurve3D);
                returnCurve.Add(CreatePolyLine2D(polyLine3DPoints));
                break;
            case "Line3D":
                var line3DReader = ReaderFactory.Create<XmlLine2DReader>();
                returnCurve.AddItem(line3DReader.ReadToLocalUv(dexCurve3D));
                break;
            case "CompositeCurve3D":
                var compositeCurve3DReader = ReaderFactory.Create<XmlCompositeCurves2DReader>();
                returnCurve.Add(compositeCurve3DReader.Read(dexCurve3D));
                break;
            case "NURBS3D":
                var nurbs3DReader = ReaderFactory.Create<XmlNurbs2DReader>();
                returnCurve.AddItem(nurbs3DReader.ReadNurbs2DEntry(dexCurve3D));
                break;
            case "CircumArc3D":
                var circumArcLocalUvReader = ReaderFactory.Create<XmlCircumArc2DReader>();
                returnCurve.AddItem(circumArcLocalUvReader.ReadToLocal(dexCurve3D));
                break;
            case "Circle3D":
                var circle2DReader = ReaderFactory.Create<XmlCircle2DReader>();
                returnCurve.Add(circle2DReader.ReadToLocal(dexCurve3D));
                break;
            case "Ellipse3D":
                var ellipse2DReader = ReaderFactory.Create<XmlEllipse2DReader>();
                returnCurve.Add(ellipse2DReader.ReadToLocal(dexCurve3D));
                break;
            case "CircumCircle3D":
                var circumCircle2DReader = ReaderFactory.Create<XmlCircumCircle2DReader>();
                returnCurve.Add(circumCircle2DReader.ReadToLocal(dexCurve3D));
                break;
        }

        ReadXmlAttributes(dexCurve3D, returnCurve);

        return new ReadCurveResultContainer(!returnCurve.IsEmpty(), returnCurve);
    }

    /// <summary>
    /// Wraps all points into a single polyline and returns it as a one-element sequence for
    /// OcxCurve.Add.
    /// </summary>
    static IEnumerable<PolyLine3D> CreatePolyLine3D(List<Point3D> points)
    {
        return new List<PolyLine3D> { new PolyLine3D { Points3D = points } };
    }

    static IEnumerable<PolyLine2D> CreatePolyLine2D(List<Point3D> points)
    {
        return new List<PolyLine2D> { new PolyLine2D { Points2D = points } };
    }

    List<OcxCurve> ReadToCurves(XmlNode[] geometryItem)
    {
        ContourSegments = geometryItem;
        CurvesToType = new Dictionary<XmlNode, CurveType>();

        foreach (var segment in ContourSegments)
        {
            InitializeSingleContourSegment(segment);
        }

        // Both the no-curves-found case and the all-reads-failed case end in this exception, so
        // callers never receive an empty list.
        if (!TryToReadCurves(out var geometryList))
        {
            throw new ArgumentException("No curves read for geometry item.");
        }

        return geometryList;

    }

    void InitializeSingleContourSegment(XmlNode contourSegment)
    {
        foreach (var curveContainer in GetChildNodes(contourSegment, _curveNames.ToList()))
        {
            // Dictionary.Add throws if the same curve node is reached twice, for example when one
            // segment node is passed in more than once.
            CurvesToType.Add(curveContainer, Is2DCurve(curveContainer) ? CurveType.TwoD : CurveType.ThreeD);
        }
    }

    bool Is2DCurve(XmlNode curve3D)
    {
        // A missing is2D attribute counts as false, so untagged curves are read as 3D.
        return ReadBoolAttribute(curve3D, "is2D", false);
    }
}
