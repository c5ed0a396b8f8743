/*
 * Writes an unbounded geometry element holding its surface shapes, grid references and surface
 * references. Each shape list goes to its own writer under the element. Reference planes are first
 * turned into GridRef objects by a GridRefProvider built from the concept model's frame tables,
 * and only the planes that resolve are written. SurfaceRefs are written last, as item pointers.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel;
using OcxConceptModel.OcxConceptModel;
using System.Linq;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
  public class XmlUnboundedGeometryWriter : OcxEntityWriterBase<UnboundedGeometry>
  {
    public XmlUnboundedGeometryWriter(IOcxWriterFactory writerFactory, IOcxLogger logger, XmlNode parentNode) : base(writerFactory, logger, parentNode)
    {
    }

    protected override void WriteData(UnboundedGeometry unboundedGeometry, string nodeName)
    {
      var parentNode = GetChildNode(nodeName);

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
      if (unboundedGeometry.RefPlane is not null && unboundedGeometry.RefPlane.Count > 0)
      {
        var gridRefWriter = WriterFactory.Create<XmlGridRefWriter>(parentNode);

        // When OcxConceptModel is null, the ?. hands the provider null instead of frame tables.
        GridRefProvider gridRefProvider = new GridRefProvider(this.OcxConceptModel?.FrameTables);

        // Planes the provider cannot resolve map to null and are filtered out. For example, three
        // planes of which one fails give two GridRef elements.
        var gridRefs = unboundedGeometry.RefPlane
          .Select(g =>
          {
            if (gridRefProvider.TryToGetGridRef(g, out GridRef gridRef))
            {
              return gridRef;
            }
            else
            {
              return null;
            }
          })
          .Where(g => g is not null)
          .ToList();

        // If no plane resolves, this check keeps WriteOcxCollection from being called with an
        // empty list, so no GridRef element appears.
        if (gridRefs.Count > 0)
        {
          WriteOcxCollection(gridRefs, "GridRef", gridRefWriter.WriteAction);
        }
      }

      if (unboundedGeometry.SurfaceRefs is not null && unboundedGeometry.SurfaceRefs.Count > 0)
      {
        var surfaceRefWriter = WriterFactory.Create<XmlOcxItemPtrWriter>(parentNode);
        WriteOcxCollection(unboundedGeometry.SurfaceRefs, "SurfaceRef", surfaceRefWriter.WriteAction);
      }

    }
  }
}
