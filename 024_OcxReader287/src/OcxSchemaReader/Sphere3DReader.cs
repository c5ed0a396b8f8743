/*
 * Reads a schema sphere into a Sphere3D model with its origin in meters, its radius in meters and
 * its face boundary contour. Attributes are copied afterwards, and each sub-reader is created once
 * in the constructor.
 */
using OBBEBEX.One.Geometry;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel.Interfaces.DexEntityReader;
using OcxReader287.Interfaces;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
namespace OcxReader287.OcxSchemaReader
{
    public class Sphere3DReader : DexEntityReaderBase<Sphere3D_T,OcxConceptModel.OcxConceptModel.Sphere3D>
    {
        private readonly Point3DReader _point3DReader;
        private readonly QuantityReader _quantityReader;
    
        private readonly Contour3DReader _contour3DReader;
    
        protected override OcxConceptModel.OcxConceptModel.Sphere3D ReadData(Sphere3D_T ocxSphere3D)
        {
            // Origin, radius and face boundary each use only the first item of their schema
            // element.
            var sphere3D = new OcxConceptModel.OcxConceptModel.Sphere3D
            {
                Origin = ReadFirstItem(ocxSphere3D.Origin, _point3DReader.ReadInMetersAction),
                RadiusInMeters = ReadFirstItem(ocxSphere3D.Radius, _quantityReader.ReadLengthInMetersAction),
                FaceBoundaryCurve = ReadFirstItem(ocxSphere3D.FaceBoundaryCurve, _contour3DReader.ReadAction)
            };
            // Attributes are applied after the geometry fields are set.
            ReadAttributes(ocxSphere3D, sphere3D);
            return sphere3D;
        }
    
        /// <summary>
        /// The point, contour and quantity readers come from the shared factory and are reused for
        /// every sphere read.
        /// </summary>
        public Sphere3DReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<Point3DReader>();
            _contour3DReader = ReaderFactory.Create<Contour3DReader>();
            _quantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
