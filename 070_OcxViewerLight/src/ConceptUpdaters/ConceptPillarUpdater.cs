/*
 * Clears the cut-by, limited-by, trace line and inclination data of pillars and appends each one
 * to the vessel's pillar list. ConceptPanelUpdater calls only UpdateConcept, for pillars nested in
 * a panel.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptPillarUpdater : IConceptUpdater<Pillar>
    {
        public ConceptPillarUpdater(Vessel vessel)
        {
            Vessel = vessel;
        }

        private Vessel Vessel { get; }

        public void UpdateVessel(List<Pillar> concepts)
        {
            concepts.Where(p => true)
                .ToList()
                .ForEach(plate =>
                {
                    // A null pillar is appended as a null entry.
                    Vessel.Pillars.Add(UpdateConcept(plate));
                });
        }

        public Pillar UpdateConcept(Pillar concept)
        {
            if (concept == null) return null;

            concept.CutBy = null;
            concept.LimitedBy = null;
            concept.TraceLine = null;
            concept.Inclination = null;

            return concept;
        }
    }
}
