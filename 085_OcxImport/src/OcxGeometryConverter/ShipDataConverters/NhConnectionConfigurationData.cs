/*
 * Holds optional references to a web stiffener and two brackets for one connection configuration.
 */
using OcxConceptModel.OcxConceptModel;

namespace OcxImport.OcxGeometryConverter.ShipDataConverters
{
    public class NhConnectionConfigurationData
    {
        public OcxItemPtr? WebStiffenerRef { get; set; }

        public OcxItemPtr? Bracket1Ref { get; set; }

        public OcxItemPtr? Bracket2Ref { get; set; }
    }
}
