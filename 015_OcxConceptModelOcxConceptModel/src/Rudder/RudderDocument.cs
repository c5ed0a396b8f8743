/*
 * Root of a rudder document: schema version, headers, semi-spade rudders, general data, materials
 * and design view.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderDocument
    {
        public string SchemaVersion { get; set; }
        public List<DocumentHeader> Header { get; set; }
        public List<SemiSpadeRudder> SemiSpadeRudder { get; set; }
        public List<GeneralRudderData> GeneralRudderData { get; set; }
        public RudderMaterials RudderMaterial { get; set; }
        public RudderDesignView DesignView { get; set; }
    }
}
