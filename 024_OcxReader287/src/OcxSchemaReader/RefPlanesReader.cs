/*
 * Converts a schema RefPlanes_T set into a RefPlanes model object. Each contained plane is read
 * through RefPlaneReader, and the first origin point is read in meters.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class RefPlanesReader : DexEntityReaderBase<RefPlanes_T, RefPlanes>
    {
        private readonly Point3DReader _point3DReader;
        private readonly RefPlaneReader _refPlaneReader;

        protected override RefPlanes ReadData(RefPlanes_T ocxRefPlanes)
        {
            // IsMainSystem is true when the attribute is absent, and otherwise takes the
            // attribute's value.
            return new RefPlanes
            {
                RefPlane = ReadCollection(ocxRefPlanes.RefPlane, _refPlaneReader.ReadRefPlaneAction),
                Origin = ReadFirstItem(ocxRefPlanes.Origin, _point3DReader.ReadInMetersAction),
                IsMainSystem = !ocxRefPlanes.isMainSystem.Exists() || ocxRefPlanes.isMainSystem.Value
            };
        }

        public RefPlanesReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<Point3DReader>();
            _refPlaneReader = ReaderFactory.Create<RefPlaneReader>();
        }
    }
}
