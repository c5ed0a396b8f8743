/*
 * Reads a penetration by first reading it as a connection configuration and copying that into a
 * Penetration with ToDerived. It then adds the tightness and slot parameters that are specific to
 * penetrations. Both helper readers are created through the factory in the constructor.
 */
using System;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxReader287.Interfaces;
using OCX_Schema.ocx;
using OcxReader287.OcxSchemaReader.Tools;
using OcxConceptModel.Interfaces;

namespace OcxReader287.OcxSchemaReader.EndConnectionReaders
{
    public class PenetrationReader : OcxSchemaReaderBase
    {
        private ConnectionConfigurationReader ConnectionConfigurationReader { get; }

        private SlotReader SlotReader { get; }

        public Penetration Read(Penetration_T ocxPenetration)
        {
            // Penetration_T is passed where a ConnectionConfiguration_T is expected, so this read
            // covers the shared brackets, stiffeners, references and attributes, with null as the
            // third argument.
            var cc = InvokeAndHandleExceptions(ConnectionConfigurationReader.ReadAction, ocxPenetration, (ConnectionConfiguration)null);

            var penetration = cc?.ToDerived<ConnectionConfiguration, Penetration>(true);

            // A null configuration yields null, so tightness and slot are never read in that case.
            if (penetration == null)
            {
                return null;
            }

            // A missing or unmatched tightness defaults to tight.
            penetration.Tightness =
                ocxPenetration.tightness.Exists()
                    ? Enum.TryParse(ocxPenetration.tightness.EnumerationValue.ToString(),
                          out TightnessType tightness)
                        ? tightness
                        : TightnessType.tight
                    : TightnessType.tight;

            penetration.SlotParameters = ReadFirstItem(ocxPenetration.SlotParameters, SlotReader.ReadAction);

            return penetration;
        }

        public Func<Penetration_T, Penetration> ReadAction => Read;

        public PenetrationReader(IOcxDocumentContainer ocxDocumentContainer, IOcxReaderFactory factory) : base(ocxDocumentContainer,factory)
        {
            ConnectionConfigurationReader = ReaderFactory.Create<ConnectionConfigurationReader>();

            SlotReader = ReaderFactory.Create<SlotReader>();
        }
    }
}
