/*
 * Reads the width and radius of a flange edge reinforcement into the model. Unlike the other
 * end-connection readers, it converts lengths to meters rather than millimetres.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class FlangeEdgeReinforcementReader : OcxSchemaReaderBase
    {
        private QuantityReader QuantityReader { get; }

        public FlangeEdgeReinforcement Read(FlangeEdgeReinforcement_T ocxFlangeEdgeReinforcement)
        {
            var flangeEdgeReinforcement = new FlangeEdgeReinforcement
            {
                FlangeWidthInMeters = ReadFirstItem(ocxFlangeEdgeReinforcement.FlangeWidth, QuantityReader.ReadLengthInMetersAction,0.0),
                RadiusInMeters = ReadFirstItem(ocxFlangeEdgeReinforcement.Radius, QuantityReader.ReadLengthInMetersAction,0.0)
            };

            return flangeEdgeReinforcement;
        }

        public Func<FlangeEdgeReinforcement_T, FlangeEdgeReinforcement> ReadAction => Read;

        public FlangeEdgeReinforcementReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            QuantityReader = ReaderFactory.Create<QuantityReader>();
        }
    }
}
