/*
 * Reads an OCX unbounded geometry element into an UnboundedGeometry. ReadAction exposes Read,
 * which runs ReadUnboundedGeometry inside the base class's exception handling. That method gathers
 * each surface kind and the grid references through sub-readers created once in the constructor.
 * It also adds a surface reference built and checked by GetSurfaceRef. A surface reference whose
 * refType is missing or is not ocx:Surface is logged as an error and dropped.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;

using OcxReader287.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxReader287.OcxSchemaReader
{
    public class UnboundedGeometryReader : OcxSchemaReaderBase
    {
        private readonly NurbsSurfaceReader _nurbsSurfaceReader;
        private readonly RefPlaneReader _refPlaneReader;
        private readonly Plane3DReader _plane3DReader;
        private readonly Cylinder3DReader _cylinder3DReader;
        private readonly Cone3DReader _cone3DReader;
        private readonly ExtrudedSurfaceReader _extrudedSurfaceReader;
        private readonly Sphere3DReader _speSphere3DReader;

        private UnboundedGeometry Read(UnboundedGeometry_T geometry)
        {
            return InvokeAndHandleExceptions(ReadUnboundedGeometry, geometry);
        }

        public Func<UnboundedGeometry_T, UnboundedGeometry> ReadAction => Read;

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(UnboundedGeometry_T).ToString();
        }

        protected override string ErrorMessageObjectType()
        {
            return "UnboundedGeometry";
        }

        /// <summary>
        /// GridRef elements become RefPlane entries through the grid-reference action. SurfaceRefs
        /// starts as a one-element list filtered for null, so it holds either the single valid
        /// surface reference or nothing. For example, an invalid refType yields an empty list
        /// rather than a list containing null.
        /// </summary>
        private UnboundedGeometry ReadUnboundedGeometry(UnboundedGeometry_T geometry)
        {
            return new UnboundedGeometry
            {
                NurbsSurface = ReadCollection(geometry.NURBSSurface, _nurbsSurfaceReader.ReadAction),
                RefPlane = ReadCollection(geometry.GridRef, _refPlaneReader.ReadGridRefAction),
                Plane3D = ReadCollection(geometry.Plane3D, _plane3DReader.ReadAction),
                Cylinder3D = ReadCollection(geometry.Cylinder3D, _cylinder3DReader.ReadAction),
                Cone3D = ReadCollection(geometry.Cone3D, _cone3DReader.ReadAction),
                Sphere3D = ReadCollection(geometry.Sphere3D, _speSphere3DReader.ReadAction),
                ExtrudedSurface = ReadCollection(geometry.ExtrudedSurface, _extrudedSurfaceReader.ReadAction),
                SurfaceRefs = new List<OcxItemPtr>
                {
                    GetSurfaceRef(geometry)
                }.Where(x => x != null).ToList()
            };
        }

        /// <summary>
        /// Only the first SurfaceRef element is considered, and a missing GUIDRef or localRef
        /// attribute becomes an empty string.
        /// </summary>
        private OcxItemPtr GetSurfaceRef(UnboundedGeometry_T geometry)
        {
            OcxItemPtr surfaceRef = null;

            if (geometry.SurfaceRef.Exists)
            {
                var guid = geometry.SurfaceRef.First.GUIDRef;
                var localRef = geometry.SurfaceRef.First.localRef;
                // The pointer is built before the refType check so that the error message can
                // include its details through EntityObjectInfo.
                surfaceRef = new OcxItemPtr
                {
                    RefType = RefType.Surface,
                    GuidRef = guid.Exists() ? guid.Value : string.Empty,
                    LocalRef = localRef.Exists() ? localRef.Value : string.Empty
                };

                // Either condition rejects the reference: an absent refType, or one with any
                // enumeration value other than ocx:Surface.
                if (!geometry.SurfaceRef.First.refType.Exists() || geometry.SurfaceRef.First.refType.EnumerationValue != refTypeType.EnumValues.eocx_Surface)
                {
                    OcxLogger.LogError($"Invalid refType of SurfaceRef (must be ocx:Surface) {surfaceRef.EntityObjectInfo()}. SurfaceRef is set to null.");
                    surfaceRef = null;
                }
            }

            return surfaceRef;
        }


        public UnboundedGeometryReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _nurbsSurfaceReader = ReaderFactory.Create<NurbsSurfaceReader>();
            _refPlaneReader = ReaderFactory.Create<RefPlaneReader>();
            _plane3DReader = ReaderFactory.Create<Plane3DReader>();
            _cylinder3DReader = ReaderFactory.Create<Cylinder3DReader>();
            _cone3DReader = ReaderFactory.Create<Cone3DReader>();
            _extrudedSurfaceReader = ReaderFactory.Create<ExtrudedSurfaceReader>();
            _speSphere3DReader = ReaderFactory.Create<Sphere3DReader>();
        }
    }
}
