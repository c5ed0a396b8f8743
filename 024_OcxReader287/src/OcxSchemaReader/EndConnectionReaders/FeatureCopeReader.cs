/*
 * Reads a feature cope's height, length and radius into a FeatureCope, converting each value
 * through QuantityReader's millimetre length action.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class FeatureCopeReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        public FeatureCope Read(FeatureCope_T ocxFeatureCope)
        {
            var featureCope = new FeatureCope
            {
                CopeHeightInMm = ReadFirstItem(ocxFeatureCope.CopeHeight, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                CopeLengthInMm = ReadFirstItem(ocxFeatureCope.CopeLength, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                CopeRadiusInMm = ReadFirstItem(ocxFeatureCope.CopeRadius, QuantityReader.ReadLengthInMillimetersAction, 0.0)
            };

            return featureCope;
        }

        public Func<FeatureCope_T, FeatureCope> ReadAction => Read;

        public FeatureCopeReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            // Read depends on this reader, so it is created here in the constructor.
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
