/*
 * Builds one Inclination concept from any number of schema inclination elements. The web
 * direction, flange direction and position entries of every element are appended, in input order,
 * to three flat lists. Directions are read as normalized vectors and positions in meters, using
 * readers the constructor obtains from the factory.
 */
using OBBEBEX.One.Geometry;
using OcxReader287.Interfaces;
using OcxReader287.OcxSchemaReader;
using OcxReader287.OcxSchemaReader.AttributesReaders;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.Interfaces;
using OCX_Schema.ocx;
using System.Linq;

namespace OcxReader.OcxSchemaReader
{
    public class InclinationReader : OcxSchemaReaderBase
    {
        private Point3DReader Point3DReader { get; }

        private Vector3DReader Vector3DReader { get; }

        public Inclination Read(IEnumerable<Inclination_T> ocxInclinations)
        {
            var webDirection = new List<Vector3D>();
            var flangeDirection = new List<Vector3D>();
            var positions = new List<Point3D>();

            // A null input skips the loop, so the result then holds three empty lists.
            ocxInclinations?.ToList().ForEach(ocxInclination =>
            {
                // Entries from all input elements are merged into one list per kind, so the
                // boundaries between the original inclination elements are not kept.
                webDirection.AddRange(ReadCollection<Vector3D_T, Vector3D>(ocxInclination.WebDirection, Vector3DReader.ReadNormalizedAction));
                flangeDirection.AddRange(ReadCollection<Vector3D_T, Vector3D>(ocxInclination.FlangeDirection, Vector3DReader.ReadNormalizedAction));
                positions.AddRange(ReadCollection<Point3D_T, Point3D>(ocxInclination.Position, Point3DReader.ReadInMetersAction));
            });

            return new Inclination
            {
                WebDirection = webDirection,
                FlangeDirection = flangeDirection,
                Position = positions
            };
        }

        public InclinationReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            // Both readers are created once per instance and reused on every call to Read.
            Point3DReader = ReaderFactory.Create<Point3DReader>();
            Vector3DReader = ReaderFactory.Create<Vector3DReader>();
        }
    }
}
