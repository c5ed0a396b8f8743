/*
 * Pillar built on StiffenerBase, adding connection configurations, penetrations, and cutting and
 * limiting entities.
 */
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class Pillar : StiffenerBase
    {
        public List<ConnectionConfiguration> ConnectionConfiguration { get; set; }
        public List<Penetration> Penetrations { get; set; }
        public CutBy CutBy { get; set; }
        public LimitedBy LimitedBy { get; set; }
    }
}
