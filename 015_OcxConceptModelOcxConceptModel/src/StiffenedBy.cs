/*
 * Stiffening of a panel: its stiffeners and edge reinforcements.
 */
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class StiffenedBy
    {
        public List<Stiffener> Stiffeners { get; set; }
        public List<EdgeReinforcement> EdgeReinforcements { get; set; }
    }
}
