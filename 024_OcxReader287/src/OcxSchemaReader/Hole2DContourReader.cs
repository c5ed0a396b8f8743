/*
 * Reads a hole contour as a reference to a 2D hole plus an optional transformation. A HoleRef is
 * required: without it the reader throws a DataException. Attributes are copied only after a
 * successful read.
 */
using System.Data;
using OcxReader287.ExtensionMethods;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel;

namespace OcxReader287.OcxSchemaReader
{
    public class Hole2DContourReader : DexEntityReaderBase<Hole2DContour_T, Hole2DContour>
    {
        protected override Hole2DContour ReadData(Hole2DContour_T dexHole2DContour)
        {
            var dexHole2D = ReadHole2DContour(dexHole2DContour);
            ReadAttributes(dexHole2DContour, dexHole2D);
            return dexHole2D;
        }

        private Hole2DContour ReadHole2DContour(Hole2DContour_T dexHole2DContour)
        {
            Hole2D hole = null;
            Transformation transformation = null;
            // The transformation is read only inside this branch, so a contour without a HoleRef
            // never has its transformation examined. Both helper readers are created from the
            // factory on each call.
            if (dexHole2DContour.HoleRef.Exists)
            {
                var hole2DReader = ReaderFactory.Create<Hole2DReader>();
                var transformationReader = ReaderFactory.Create<TransformationReader>();
                hole = ReadFirstItem(dexHole2DContour.HoleRef, hole2DReader.ReadAction);
                transformation = ReadFirstItem(dexHole2DContour.Transformation, transformationReader.ReadAction);
            }
            else
            {
                ThrowNoHoleDefinitionException(dexHole2DContour);
            }

            return new Hole2DContour
            {
                Hole2D = hole,
                Transformation = transformation
            };
        }

        /// <summary>
        /// Takes the base type GeometryRepresentation_T because only GUIDRef is needed. When
        /// GUIDRef is null, the null-conditional call leaves a blank in the message instead of
        /// throwing.
        /// </summary>
        private static void ThrowNoHoleDefinitionException(GeometryRepresentation_T dexHole2DContour)
        {
            throw new DataException("No definition of hole for Hole2DContour " + dexHole2DContour.GUIDRef?.GetValue() + ".");
        }

        public Hole2DContourReader(IOcxDocumentContainer dexDocumentContainer, OcxConceptModel.Interfaces.IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {

        }

    }
}
