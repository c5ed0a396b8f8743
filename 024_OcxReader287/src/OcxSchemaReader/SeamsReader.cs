/*
 * Reads the seams of a SplitBy element into a list of Seam model objects. Each seam's curve comes
 * from its first trace line when one exists, otherwise from the seam element itself. The whole
 * read is skipped when the filter excludes plates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Interfaces.DexEntityReader;
using OcxReader287.Interfaces;

namespace OcxReader287.OcxSchemaReader
{
    public class SeamsReader : DexEntityReaderBase<SplitBy_T, List<Seam>>
    {
        /// <summary>
        /// Each seam is read through InvokeAndHandleExceptions, and ReadData drops null results, so
        /// a seam that yields null is left out of the list.
        /// </summary>
        private Func<Seam_T, Seam> ReadSeamAction => x => InvokeAndHandleExceptions(ReadSeam, x);

        protected override List<Seam> ReadData(SplitBy_T splitBy)
        {
            return ReadCollection(splitBy.Seam, ReadSeamAction).Where(x => x != null).ToList();
        }

        protected override string ErrorMessageOcxSchemaObjectType()
        {
            return typeof(Seam_T).ToString();
        }

        protected override string ErrorMessageObjectType()
        {
            return nameof(Seam);
        }

        /// <summary>
        /// Seams belong to plates, so they are excluded whenever plates are not included.
        /// </summary>
        protected override bool IsExcluded()
        {
            return !Filtering.IncludePlates;
        }

        private Seam ReadSeam(Seam_T dexSeam)
        {
            // A new curve reader is created from the factory for each seam.
            var curveReader = ReaderFactory.Create<OcxCurveReader>();

            // Only the first trace line is used. Without one, the seam element itself is passed to
            // the curve reader.
            var curve = dexSeam.TraceLine.Exists
                ? curveReader.ReadToSingleCurve(dexSeam.TraceLine.First)
                : curveReader.ReadToSingleCurve(dexSeam);

            var seam = new Seam()
            {
                Curve = curve
            };

            // Attributes are copied onto the seam after its curve is set.
            ReadAttributes(dexSeam, seam);
            return seam;
        }

        public SeamsReader(IOcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
        {
        }
    }
}
