/*
 * Maps a schema end cut onto the EndCut model. The two flags come straight from their attributes,
 * the cope is delegated to FeatureCopeReader, and the cutback distance and angles go through
 * QuantityReader. Both helper readers come from the factory in the constructor.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class EndCutReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        private FeatureCopeReader FeatureCopeReader { get; }

        public EndCut Read(EndCut_T ocxEndCut)
        {
            var endCut = new EndCut
            {
                Sniped = ocxEndCut.sniped.Exists() && ocxEndCut.sniped.Value,
                SymmetricFlange = ocxEndCut.symmetricFlange.Exists() && ocxEndCut.symmetricFlange.Value,
                FeatureCope = ReadFirstItem(ocxEndCut.FeatureCope, FeatureCopeReader.ReadAction),
                CutbackDistanceInMm = ReadFirstItem(ocxEndCut.CutbackDistance, QuantityReader.ReadLengthInMillimetersAction, 0.0),
                WebCutBackAngleInDeg = ReadFirstItem(ocxEndCut.WebCutBackAngle, QuantityReader.ReadAngleInDegAction, 0.0),
                FlangeCutBackAngleInDeg = ReadFirstItem(ocxEndCut.FlangeCutBackAngle, QuantityReader.ReadAngleInDegAction, 0.0)
            };

            return endCut;
        }

        public Func<EndCut_T, EndCut> ReadAction => Read;

        public EndCutReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();

            FeatureCopeReader = ReaderFactory.Create<FeatureCopeReader>();
        }
    }
}
