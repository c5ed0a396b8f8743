/*
 * Converts an OCX vector into a geometry-library Vector3D scaled to unit length.
 */
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using System;

namespace OcxReader287.OcxSchemaReader
{
    public class Vector3DReader : OcxSchemaReaderBase
    {
        private static OBBEBEX.One.Geometry.Vector3D ReadNormalized(Vector3D_T dexVector3D)
        {
            var vector = new OBBEBEX.One.Geometry.Vector3D(dexVector3D.x.Value, dexVector3D.y.Value, dexVector3D.z.Value);

            // Only the direction survives: components (3, 0, 4) have length 5 and normalize to
            // (0.6, 0, 0.8).
            return vector.Normalized();
        }

        public Func<Vector3D_T, OBBEBEX.One.Geometry.Vector3D> ReadNormalizedAction => ReadNormalized;

        public Vector3DReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory) { }
    }
}
