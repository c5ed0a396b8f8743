/*
 * Normalises a StiffenedBy entry by passing its edge reinforcements and stiffeners through their
 * own updaters, which are built once here and share this updater's vessel. UpdateVessel has an
 * empty body, so only UpdateConcept changes anything.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptStiffenedByUpdater: IConceptUpdater<StiffenedBy>
    {
        private readonly ConceptEdgeReinforcementUpdater _edgeReinforcementUpdater;
        private readonly ConceptStiffenerUpdater _stiffenerUpdater;

        private Vessel Vessel { get; }

        public ConceptStiffenedByUpdater(Vessel vessel)
        {
            Vessel = vessel;
            _edgeReinforcementUpdater = new ConceptEdgeReinforcementUpdater(vessel);
            _stiffenerUpdater = new ConceptStiffenerUpdater(vessel);
        }

        public void UpdateVessel(List<StiffenedBy> concepts)
        {
        }

        public StiffenedBy UpdateConcept(StiffenedBy concept)
        {
            if (concept == null)
            {
                return concept;
            }

            // A missing collection becomes an empty list, so later code can enumerate both without
            // null checks; otherwise a new list holds each updater's result in the original order.
            concept.EdgeReinforcements = concept.EdgeReinforcements?.Select(_edgeReinforcementUpdater.UpdateConcept).ToList() ?? new List<EdgeReinforcement>();
            concept.Stiffeners = concept.Stiffeners?.Select(_stiffenerUpdater.UpdateConcept).ToList() ?? new List<Stiffener>();
            return concept;
        }
    }
}
