/*
 * Reads a circumcircle as 2D. The 3D circumcircle reader is called first, and then every position
 * in the result is replaced by a point built from only its X and Y values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OBBEBEX.One.Geometry;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;

namespace OcxXmlReader.OcxSchemaReader
{
    public class XmlCircumCircle2DReader : OcxSchemaReaderBase
    {
        private XmlCircumCircle3DReader CircumCircle3DReader { get; }

        public List<CircumCircle3D> ReadToLocal(XmlNode dexCircumCircle3D)
        {
            var circumCircle3Ds = CircumCircle3DReader.ReadToLocal(dexCircumCircle3D);

            // Changes the circles that the 3D reader returned, so the same list object goes back
            // to the caller.
            ZeroOutZPositions(circumCircle3Ds);

            return circumCircle3Ds;
        }

        private static void ZeroOutZPositions(IEnumerable<CircumCircle3D> circumCircle3Ds)
        {
            foreach (var circumCircle3D in circumCircle3Ds)
            {
                // Builds new points from X and Y through the two-argument Point3D constructor and
                // replaces the Positions list rather than editing it in place.
                var positions = circumCircle3D.Positions.Select(x => new Point3D(x.X, x.Y)).ToList();
                circumCircle3D.Positions = positions;
            }
        }

        public XmlCircumCircle2DReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            CircumCircle3DReader = ReaderFactory.Create<XmlCircumCircle3DReader>();
        }
    }
}
