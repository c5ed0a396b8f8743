/*
 * Builds RefPlane model objects from schema reference planes, and resolves grid references by
 * searching the document's frame tables. ReadGridRef searches the X, then Y, then Z reference
 * planes of every frame table. It passes each set to TryToFindPlaneOffsetValue. On the first match
 * it marks which plane the result intersects and adds the matching coordinate of the returned
 * point to the value. Both public delegates throw a DataException instead of returning null when
 * nothing can be read.
 */
using System;
using System.Data;
using System.Linq;
using OBBEBEX.One.Geometry;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public partial class RefPlaneReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }
        private BoundingBoxReader BoundingBoxReader { get; }
        private Point3DReader Point3DReader { get; }

        /// <summary>
        /// Exposed as delegates so other readers can hand them to ReadCollection, as
        /// RefPlanesReader does with ReadRefPlaneAction.
        /// </summary>
        public Func<GridRefType, RefPlane> ReadGridRefAction => ReadGridRef;
        public Func<RefPlaneType, RefPlane> ReadRefPlaneAction => ReadRefPlane;

        private RefPlane ReadGridRef(GridRefType gridRef)
        {
            var frameTables = DexDocumentContainer.FrameTables;
            // A null or empty frame table list makes every grid reference unresolvable, so it
            // fails with the same message as a failed search.
            if (frameTables == null || !frameTables.Any())
            {
                throw GetDataException(gridRef);
            }

            // Flattens the X planes of all frame tables into one array, so a grid reference can be
            // matched in any table.
            var xRefArray = frameTables.SelectMany(x => x.XRefPlanes.Cast<RefPlanes_T>()).ToArray();
            if (TryToFindPlaneOffsetValue(xRefArray, gridRef, out var refPlane, out var point3D))
            {
                // An X reference plane is a plane of constant X, so it intersects along YZ. The
                // returned point's X shifts the value, e.g. a value of 2.5 with point X 10 gives
                // 12.5.
                refPlane.IntersectPlane = PlaneTypeEnum.YZ;
                refPlane.Value += point3D.X;
                return refPlane;
            }

            // Searched only when no X plane matched, so a reference found on more than one axis
            // resolves to the first axis in X, Y, Z order.
            var yRefArray = frameTables.SelectMany(x => x.YRefPlanes.Cast<RefPlanes_T>()).ToArray();
            if (TryToFindPlaneOffsetValue(yRefArray, gridRef, out refPlane, out point3D))
            {
                refPlane.IntersectPlane = PlaneTypeEnum.XZ;
                refPlane.Value += point3D.Y;
                return refPlane;
            }

            var zRefArray = frameTables.SelectMany(x => x.ZRefPlanes.Cast<RefPlanes_T>()).ToArray();
            if (TryToFindPlaneOffsetValue(zRefArray, gridRef, out refPlane, out point3D))
            {
                refPlane.IntersectPlane = PlaneTypeEnum.XY;
                refPlane.Value += point3D.Z;
                return refPlane;
            }

            // Reached when none of the three axes matched.
            throw GetDataException(gridRef);
        }

        private RefPlane ReadRefPlane(RefPlaneType ocxRefPlane)
        {
            var refPlane = new RefPlane();

            if (TryToReadRefPlane(refPlane, ocxRefPlane))
            {
                return refPlane;
            }

            // TryToReadRefPlane only returns false for a null input, so this is the null case.
            throw new DataException("Error reading RefPlane: " + GetRefPlaneInfo(ocxRefPlane));
        }

        private static DataException GetDataException(EntityRefBase_T gridRef)
        {
            return new DataException("Could not find RefPlane object pointed to by GridRef: " + GetGridRefInfo(gridRef));
        }

        private static string GetGridRefInfo(EntityRefBase_T gridRef)
        {
            // The two parts are joined with no separator. If neither reference exists the message
            // ends with an empty string.
            return (gridRef.localRef.Exists() ? "localRef = " + gridRef.localRef.Value : string.Empty) +
                   (gridRef.GUIDRef.Exists() ? "guidRef = " + gridRef.GUIDRef.Value : string.Empty);
        }

        private static string GetRefPlaneInfo(EntityBase_T refPlane)
        {
            return (refPlane.id.Exists() ? "id = " + refPlane.id.Value : string.Empty) +
                   (refPlane.GUIDRef.Exists() ? "guidRef = " + refPlane.GUIDRef.Value : string.Empty);
        }

        private bool TryToReadRefPlane(RefPlane refPlane, RefPlaneType? maybeRefPlane)
        {
            if (maybeRefPlane == null)
            {
                return false;
            }

            // Only the first ReferenceLocation is read, converted to meters.
            refPlane.Value = QuantityReader.ReadLengthInMeters(maybeRefPlane.ReferenceLocation.First);
            // A missing GUID is replaced by a newly generated one, so reading the same plane twice
            // gives different GuidRef values.
            refPlane.GuidRef = maybeRefPlane.GUIDRef.Exists() ? maybeRefPlane.GUIDRef.Value : Guid.NewGuid().ToString();
            // Missing id and name become empty strings rather than null.
            refPlane.Id = maybeRefPlane.id.Exists() ? maybeRefPlane.id.Value : string.Empty;
            refPlane.Name = maybeRefPlane.name.Exists() ? maybeRefPlane.name.Value : string.Empty;
            return true;
        }

        public RefPlaneReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
            BoundingBoxReader = ReaderFactory.Create<BoundingBoxReader>();
            Point3DReader = ReaderFactory.Create<Point3DReader>();
        }
    }
}
