/*
 * Reads an unbounded geometry element into an UnboundedGeometry, which holds one list per kind of
 * surface plus grid and surface references. ReadAction runs ReadUnboundedGeometry through the base
 * class's exception handling. The element names for the two reference lists depend on the schema
 * version. Each surface reference is checked, and only those typed as surfaces are kept as
 * pointers. The sub-readers are created once in the constructor and reused for every node.
 */
using System;
using System.Xml;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlUnboundedGeometryReader : OcxSchemaReaderBase
    {
        private readonly XmlNurbsSurfaceReader _nurbsSurfaceReader;
        private readonly XmlRefPlaneReader _refPlaneReader;
        private readonly XmlPlane3DReader _plane3DReader;
        private readonly XmlCylinder3DReader _cylinder3DReader;
        private readonly XmlCone3DReader _cone3DReader;
        private readonly XmlExtrudedSurfaceReader _extrudedSurfaceReader;
        private readonly XmlSphere3DReader _sphere3DReader;

        private UnboundedGeometry Read(XmlNode geometry)
        {
            return XmlInvokeAndHandleExceptions(ReadUnboundedGeometry, geometry);
        }

        public Func<XmlNode, UnboundedGeometry> ReadAction => Read;

        protected override string ErrorMessageObjectType()
        {
            return "UnboundedGeometry";
        }

        /// <summary>
        /// From V32 on, grid references are read from ocx:UnboundedGridRef and surface references
        /// from ocx:UnboundedSurfaceRef. Older schemas use ocx:GridRef and ocx:SurfaceRef. Both
        /// grid element names go through the same ReadGridRefAction.
        /// </summary>
        private UnboundedGeometry ReadUnboundedGeometry(XmlNode geometry)
        {
            return new UnboundedGeometry
            {
                NurbsSurface=ReadXmlCollection(geometry, "ocx:NURBSSurface", _nurbsSurfaceReader.ReadAction),
                RefPlane = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadXmlCollection(geometry, "ocx:UnboundedGridRef", _refPlaneReader.ReadGridRefAction)
                : ReadXmlCollection(geometry, "ocx:GridRef", _refPlaneReader.ReadGridRefAction),
                Plane3D = ReadXmlCollection(geometry, "ocx:Plane3D", _plane3DReader.ReadAction),
                Cylinder3D = ReadXmlCollection(geometry, "ocx:Cylinder3D", _cylinder3DReader.ReadAction),
                Cone3D = ReadXmlCollection(geometry, "ocx:Cone3D", _cone3DReader.ReadAction),
                Sphere3D = ReadXmlCollection(geometry, "ocx:Sphere3D", _sphere3DReader.ReadAction),
                ExtrudedSurface = ReadXmlCollection(geometry, "ocx:ExtrudedSurface", _extrudedSurfaceReader.ReadAction),
                SurfaceRefs = DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32)
                ? ReadXmlCollection(geometry, "ocx:UnboundedSurfaceRef", SurfaceRefReadAction)
                : ReadXmlCollection(geometry, "ocx:SurfaceRef", SurfaceRefReadAction)
            };
        }

        /// <summary>
        /// This delegate lets GetSurfaceRef be passed to ReadXmlCollection like the sub-readers'
        /// actions.
        /// </summary>
        private Func<XmlNode, OcxItemPtr> SurfaceRefReadAction => GetSurfaceRef;

        /// <summary>
        /// Builds a surface pointer from the GUIDRef and localRef attributes. The pointer's RefType
        /// is always set to eocx_Surface, not to the parsed value. The parsed refType only decides
        /// whether the pointer is returned or replaced by null.
        /// </summary>
        private OcxItemPtr GetSurfaceRef(XmlNode ocxSurfaceRef)
        {
            string guidRef = ReadStringAttribute(ocxSurfaceRef, "ocx:GUIDRef");
            string localRef = ReadStringAttribute(ocxSurfaceRef, "localRef");

            // If ocx:refType cannot be parsed, the value becomes RefType.Invalid, so it fails the
            // check below and takes the logged null path.
            var refType = RefTypeParser.TryParse(ReadStringAttribute(ocxSurfaceRef, "ocx:refType"), out RefType parsedRefType) ? parsedRefType : RefType.Invalid;
            var surfaceRef = new OcxItemPtr{RefType = RefType.eocx_Surface, GuidRef = guidRef, LocalRef = localRef};
            if (refType != RefType.eocx_Surface)
            {
                // The pointer is built before the check so the log message can describe it through
                // EntityObjectInfo. It is then discarded.
                OcxLogger.LogError($"Invalid refType of SurfaceRef (must be ocx:Surface) {surfaceRef.EntityObjectInfo()}. SurfaceRef is set to null.");
                surfaceRef = null;
            }
            return surfaceRef;
        }


        /// <summary>
        /// The seven sub-readers come from the factory handed to the base class, and
        /// ReadUnboundedGeometry uses them without null checks, so each must be assigned here.
        /// </summary>
        public XmlUnboundedGeometryReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory)
            : base(dexDocumentContainer, factory)
        {
            _nurbsSurfaceReader = ReaderFactory.Create<XmlNurbsSurfaceReader>();
            _refPlaneReader = ReaderFactory.Create<XmlRefPlaneReader>();
            _plane3DReader = ReaderFactory.Create<XmlPlane3DReader>();
            _cylinder3DReader = ReaderFactory.Create<XmlCylinder3DReader>();
            _cone3DReader = ReaderFactory.Create<XmlCone3DReader>();
            _extrudedSurfaceReader = ReaderFactory.Create<XmlExtrudedSurfaceReader>();
            _sphere3DReader = ReaderFactory.Create<XmlSphere3DReader>();
        }
    }
}
