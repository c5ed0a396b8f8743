/*
 * Writes a vessel's reference surfaces. The surface shapes held by each UnboundedGeometry in
 * Surface are written directly under one element. Any surface collections follow, written through
 * XmlSurfaceCollectionWriter. When both lists are missing or empty, nothing at all is written, not
 * even the element.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlReferenceSurfacesWriter : OcxEntityWriterBase<ReferenceSurfaces>
  {
    public XmlReferenceSurfacesWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(ReferenceSurfaces referenceSurfaces, string nodeName)
    {

      // The element is created only when there is something to put in it. A null object, or
      // Surface and SurfaceCollection both null or empty, returns before GetChildNode runs. For a
      // null list, ?.Count is null, and null > 0 is false, so the negation treats a null list the
      // same as an empty one.
      if (referenceSurfaces is null || !(referenceSurfaces.Surface?.Count > 0) && !(referenceSurfaces.SurfaceCollection?.Count > 0))
      {
        return;
      }

      var parentNode = GetChildNode(nodeName);

      // Write surfaces
      var surfaces = referenceSurfaces.Surface;
      if (surfaces?.Count > 0)
      {
        // Each entry's shapes are handed to writers built on the ReferenceSurfaces element itself,
        // so no element is made per entry. Within an entry, shapes come out grouped by kind. For
        // example, two entries that each hold a cone and a plane give Cone3D, Plane3D, Cone3D,
        // Plane3D. The entries' RefPlane and SurfaceRefs lists are not read here, and a fresh
        // writer is created for each kind in each entry.
        surfaces.ForEach(unboundedGeometry =>
        {

          // Write child nodes (reading only one element at a time)
          // with specific writer
          if (unboundedGeometry.Cone3D is not null && unboundedGeometry.Cone3D.Count > 0)
          {
            var cone3DWriter = WriterFactory.Create<XmlCone3DWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.Cone3D, "Cone3D", cone3DWriter.WriteAction);
          }
          if (unboundedGeometry.Cylinder3D is not null && unboundedGeometry.Cylinder3D.Count > 0)
          {
            var cylinder3DWriter = WriterFactory.Create<XmlCylinder3DWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.Cylinder3D, "Cylinder3D", cylinder3DWriter.WriteAction);
          }
          if (unboundedGeometry.ExtrudedSurface is not null && unboundedGeometry.ExtrudedSurface.Count > 0)
          {
            var extrudedSurfaceWriter = WriterFactory.Create<XmlExtrudedSurfaceWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.ExtrudedSurface, "ExtrudedSurface", extrudedSurfaceWriter.WriteAction);
          }
          if (unboundedGeometry.NurbsSurface is not null && unboundedGeometry.NurbsSurface.Count > 0)
          {
            var nurbsSurfaceWriter = WriterFactory.Create<XmlNURBSSurfaceWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.NurbsSurface, "NURBSSurface", nurbsSurfaceWriter.WriteAction);
          }
          if (unboundedGeometry.Plane3D is not null && unboundedGeometry.Plane3D.Count > 0)
          {
            var plane3DWriter = WriterFactory.Create<XmlPlane3DWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.Plane3D, "Plane3D", plane3DWriter.WriteAction);
          }
          if (unboundedGeometry.Sphere3D is not null && unboundedGeometry.Sphere3D.Count > 0)
          {
            var sphere3DWriter = WriterFactory.Create<XmlSphere3DWriter>(parentNode);
            WriteOcxCollection(unboundedGeometry.Sphere3D, "Sphere3D", sphere3DWriter.WriteAction);
          }
        });
      }

      // Write surface collections
      var surfaceCollections = referenceSurfaces.SurfaceCollection;
      if (surfaceCollections?.Count > 0)
      {
        var surfaceCollectionWriter = WriterFactory.Create<XmlSurfaceCollectionWriter>(parentNode);
        WriteOcxCollection(surfaceCollections, "SurfaceCollection", surfaceCollectionWriter.WriteAction);
      }

    }
  }
}
