/*
 * Reads a reference-surfaces element into a ReferenceSurfaces object. The object holds a flat list
 * of single unbounded surfaces plus any ocx:SurfaceCollection children. Each surface kind is
 * handed to its own reader, created once in the constructor through the reader factory. The
 * surface list is built inside XmlInvokeAndHandleExceptions, so errors while reading it go through
 * the base class handling under the ReferenceSurfaces type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlReferenceSurfacesReader : OcxSchemaReaderBase
{
    private readonly XmlNurbsSurfaceReader _nurbsSurfaceReader;
    private readonly XmlPlane3DReader _plane3DReader;
    private readonly XmlSurfaceCollectionReader _surfaceCollectionReader;
    private readonly XmlCone3DReader _cone3DReader;
    private readonly XmlCylinder3DReader _cylinder3DReader;
    private readonly XmlSphere3DReader _sphere3DReader;
    private readonly XmlExtrudedSurfaceReader _extrudedSurfaceReader;

    public ReferenceSurfaces Read(XmlNode geometry)
    {
        return new ReferenceSurfaces
        {
            Surface = XmlInvokeAndHandleExceptions(ReadReferenceSurface, geometry),
            SurfaceCollection = ReadXmlCollection(geometry, "ocx:SurfaceCollection", _surfaceCollectionReader.ReadAction)
        };
    }

    public Func<XmlNode, ReferenceSurfaces> ReadAction => Read;
    /// <summary>
    /// Type name the base class uses when reporting read errors for this reader.
    /// </summary>
    protected override string ErrorMessageObjectType() => "ReferenceSurfaces";

    /// <summary>
    /// Reads every supported surface kind into one combined holder, then splits it so each returned
    /// entry carries exactly one surface in a one-element list. Entries are grouped by kind, not by
    /// document order: NURBS first, then planes, cones, spheres, cylinders and extruded surfaces.
    /// For example, two NURBS surfaces and one plane give three entries, [N1], [N2], [P1].
    /// </summary>
    private List<UnboundedGeometry> ReadReferenceSurface(XmlNode geometry)
    {
        var items = new UnboundedGeometry
        {
            NurbsSurface = ReadXmlCollection(geometry, "ocx:NURBSSurface", _nurbsSurfaceReader.ReadAction),
            Plane3D = ReadXmlCollection(geometry, "ocx:Plane3D", _plane3DReader.ReadAction),
            Cone3D = ReadXmlCollection(geometry, "ocx:Cone3D", _cone3DReader.ReadAction),
            Sphere3D = ReadXmlCollection(geometry, "ocx:Sphere3D", _sphere3DReader.ReadAction),
            Cylinder3D = ReadXmlCollection(geometry, "ocx:Cylinder3D", _cylinder3DReader.ReadAction),
            ExtrudedSurface = ReadXmlCollection(geometry, "ocx:ExtrudedSurface", _extrudedSurfaceReader.ReadAction),
        };

        return items.NurbsSurface
            .Select(x => new UnboundedGeometry { NurbsSurface = [x] })
            .Concat(items.Plane3D.Select(x => new UnboundedGeometry { Plane3D = [x] }))
            .Concat(items.Cone3D.Select(x => new UnboundedGeometry { Cone3D = [x] }))
            .Concat(items.Sphere3D.Select(x => new UnboundedGeometry { Sphere3D = [x] }))
            .Concat(items.Cylinder3D.Select(x => new UnboundedGeometry { Cylinder3D = [x] }))
            .Concat(items.ExtrudedSurface.Select(x => new UnboundedGeometry { ExtrudedSurface = [x] }))
            .ToList();
    }

    public XmlReferenceSurfacesReader(OcxDocumentContainer ocxDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory)
        : base(ocxDocumentContainer, factory)
    {
        _nurbsSurfaceReader = ReaderFactory.Create<XmlNurbsSurfaceReader>();
        _plane3DReader = ReaderFactory.Create<XmlPlane3DReader>();
        _cone3DReader = ReaderFactory.Create<XmlCone3DReader>();
        _sphere3DReader = ReaderFactory.Create<XmlSphere3DReader>();
        _cylinder3DReader = ReaderFactory.Create<XmlCylinder3DReader>();
        _surfaceCollectionReader = ReaderFactory.Create<XmlSurfaceCollectionReader>();
        _extrudedSurfaceReader = ReaderFactory.Create<XmlExtrudedSurfaceReader>();
    }
}
