/*
 * Clears the cutting, limit, trace line and inclination data on stiffeners and appends them to the
 * vessel's stiffener list. UpdateVessel sends each list entry through UpdateConcept, which edits
 * and returns the same instance.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptStiffenerUpdater : IConceptUpdater<Stiffener>
    {
        public ConceptStiffenerUpdater(Vessel vessel)
        {
            Vessel = vessel;
        }

        private Vessel Vessel { get; }

        public void UpdateVessel(List<Stiffener> concepts)
        {
            concepts.Where(p => true).ToList().ForEach(plate =>
            {
                Vessel.Stiffeners.Add(UpdateConcept(plate));
            });
        }

        public Stiffener UpdateConcept(Stiffener concept)
        {
            if (concept == null)
            {
                return null;
            }

            // The casts below set TraceLine and Inclination as members declared on StiffenerBase.
            concept.CutBy = null;
            concept.LimitedBy = null;
            ((StiffenerBase)concept).TraceLine = null;
            ((StiffenerBase)concept).Inclination = null;
            return concept;
        }
    }
}
