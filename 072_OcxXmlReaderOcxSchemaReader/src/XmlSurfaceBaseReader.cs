/*
 * Reads the properties shared by every SurfaceBase subtype, for derived surface readers to call
 * from their own read logic. ReadBaseProperties fills an existing surface in place, and it does
 * nothing when either the node or the surface is null. What it reads depends on the schema
 * version, and it always finishes by copying the node's XML attributes onto the surface.
 */
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxXmlReader.OcxSchemaReader
{
    public abstract class XmlSurfaceBaseReader<T> : OcxEntityReaderBase<T>
        where T : SurfaceBase
    {
        private readonly XmlPoint3DReader _point3DReader;
        private readonly XmlContour3DReader _contour3DReader;
        private readonly XmlVector3DReader _vector3DReader;

        protected void ReadBaseProperties(XmlNode surfaceNode, T surface)
        {
            if (surfaceNode == null || surface == null)
            {
                return;
            }

            // From V32 on, the point, the normal and possibly several boundaries are read, with
            // Point3D.Undefined and Vector3D.Undefined as fallbacks. Older schemas supply a single
            // FaceBoundaryCurve, and PointOnSurface and Normal are left untouched.
            if (DexDocumentContainer.OcxSchemaVersion.IsLargerOrEqualTo(OcxSchemaVersion.V32))
            {
                surface.PointOnSurface = ReadXmlItem(surfaceNode, "ocx:PointOnSurface", _point3DReader.ReadInMetersAction, Point3D.Undefined);

                surface.Normal = ReadXmlItem(surfaceNode, "ocx:Normal", _vector3DReader.ReadNormalizedAction, Vector3D.Undefined);

                // The first FaceBoundaryCurve is the main boundary; any further ones are kept as additional boundaries.
                var faceBoundaryCurves = ReadXmlCollection(surfaceNode, "ocx:FaceBoundaryCurve", _contour3DReader.ReadAction);
                if (faceBoundaryCurves.Any())
                {
                    surface.FaceBoundaryCurve = faceBoundaryCurves.First();
                }

                // With exactly one curve, AdditionalFaceBoundaryCurves is not assigned and keeps
                // its existing value. With three curves it receives the second and the third.
                if (faceBoundaryCurves.Count > 1)
                {
                    surface.AdditionalFaceBoundaryCurves = faceBoundaryCurves.Skip(1).ToList();
                }
            }
            else
            {
                surface.FaceBoundaryCurve = ReadXmlItem(surfaceNode, "ocx:FaceBoundaryCurve", _contour3DReader.ReadAction);
            }
            ReadXmlAttributes(surfaceNode, surface);
        }

        /// <summary>
        /// The three geometry readers are created once here and shared by every surface this reader
        /// handles.
        /// </summary>
        protected XmlSurfaceBaseReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            _point3DReader = ReaderFactory.Create<XmlPoint3DReader>();
            _contour3DReader = ReaderFactory.Create<XmlContour3DReader>();
            _vector3DReader = ReaderFactory.Create<XmlVector3DReader>();
        }
    }
}
