/*
 * Produces a 2D line in local UV space by reading the element as a 3D line and taking its point
 * list as the 2D points.
 */
using OcxConceptModel.OcxConceptModel;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader
{
    public class Line2DReader : OcxSchemaReaderBase
    {
        private Line3DReader Line3DReader { get; }

        /// <summary>
        /// ReadToLocal throws when the start or end point is missing. Attributes are applied once
        /// to the 3D line inside that call and again here to the 2D result.
        /// </summary>
        public Line2D ReadToLocalUv(Line3D_T dexLine3D)
        { 
            var line3D = Line3DReader.ReadToLocal(dexLine3D);
            var line2D = new Line2D
            {
                Points2D = line3D.Points3D
            };

            ReadAttributes(dexLine3D, line2D);

            return line2D;
        }

        public Line2DReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
            Line3DReader = ReaderFactory.Create<Line3DReader>();
        }

    }
}
