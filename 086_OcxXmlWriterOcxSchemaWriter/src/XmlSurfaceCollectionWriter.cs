/*
 * Writes a surface collection as one element carrying the common attributes. The element holds
 * every cone, cylinder, extruded, NURBS, plane and sphere surface of the collection's Surface
 * object, and each kind goes through its own writer built on that element.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlSurfaceCollectionWriter : OcxEntityWriterBase<SurfaceCollection>
  {
    public XmlSurfaceCollectionWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(SurfaceCollection surfaceCollection, string nodeName)
    {
      // Only a null collection or a null Surface stops the write. A Surface whose lists are all
      // empty still yields the element with its attributes, just with no children.
      var surfaces = surfaceCollection?.Surface;

      // Continue only if surfaces are present
      if (surfaces == null)
        return;

      // Parent node
      var parentNode = GetChildNode(nodeName);

      // Common xml attributes
      WriteXmlAttributes(parentNode, surfaceCollection);

      // Write child nodes (reading only one element at a time)
      // with specific writer
      if (surfaces.Cone3D is not null && surfaces.Cone3D.Count > 0)
      {
        // Kinds come out in a fixed order: all cones, then all cylinders, and so on. The input
        // order across kinds is therefore not kept. For example, a plane listed before a cone is
        // still written after it.
        var cone3DWriter = WriterFactory.Create<XmlCone3DWriter>(parentNode);
        WriteOcxCollection(surfaces.Cone3D, "Cone3D", cone3DWriter.WriteAction);
      }
      if (surfaces.Cylinder3D is not null && surfaces.Cylinder3D.Count > 0)
      {
        var cylinder3DWriter = WriterFactory.Create<XmlCylinder3DWriter>(parentNode);
        WriteOcxCollection(surfaces.Cylinder3D, "Cylinder3D", cylinder3DWriter.WriteAction);
      }
      if (surfaces.ExtrudedSurface is not null && surfaces.ExtrudedSurface.Count > 0)
      {
        var extrudedSurfaceWriter = WriterFactory.Create<XmlExtrudedSurfaceWriter>(parentNode);
        WriteOcxCollection(surfaces.ExtrudedSurface, "ExtrudedSurface", extrudedSurfaceWriter.WriteAction);
      }
      if (surfaces.NurbsSurface is not null && surfaces.NurbsSurface.Count > 0)
      {
        var nurbsSurfaceWriter = WriterFactory.Create<XmlNURBSSurfaceWriter>(parentNode);
        WriteOcxCollection(surfaces.NurbsSurface, "NURBSSurface", nurbsSurfaceWriter.WriteAction);
      }
      if (surfaces.Plane3D is not null && surfaces.Plane3D.Count > 0)
      {
        var plane3DWriter = WriterFactory.Create<XmlPlane3DWriter>(parentNode);
        WriteOcxCollection(surfaces.Plane3D, "Plane3D", plane3DWriter.WriteAction);
      }
      if (surfaces.Sphere3D is not null && surfaces.Sphere3D.Count > 0)
      {
        var sphere3DWriter = WriterFactory.Create<XmlSphere3DWriter>(parentNode);
        WriteOcxCollection(surfaces.Sphere3D, "Sphere3D", sphere3DWriter.WriteAction);
      }
    }
  }
}
