/*
 * Reduces panels to a lighter form and adds them to the vessel's panel list. Stiffeners, plates,
 * brackets and pillars are kept, each passed through its own updater built on the same vessel.
 * Cut, seam, limit, unbounded geometry and outer contour data are cleared.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptPanelUpdater : IConceptUpdater<Panel>
    {
        private readonly ConceptStiffenedByUpdater _stiffenedByUpdater;
        private readonly ConceptPlateUpdater _plateUpdater;
        private readonly ConceptBracketUpdater _bracketUpdater;
        private readonly ConceptPillarUpdater _pillarUpdater;

        private Vessel Vessel { get; }

        public ConceptPanelUpdater(Vessel vessel)
        {
            Vessel = vessel;
            _stiffenedByUpdater = new ConceptStiffenedByUpdater(vessel);
            _plateUpdater = new ConceptPlateUpdater(vessel);
            _bracketUpdater = new ConceptBracketUpdater(vessel);
            _pillarUpdater = new ConceptPillarUpdater(vessel);
        }

        public void UpdateVessel(List<Panel> concepts)
        {
            concepts.Where(p => true)
                .ToList()
                .ForEach(panel =>
                {
                    Vessel.Panels.Add(UpdateConcept(panel));
                });
        }

        public Panel UpdateConcept(Panel concept)
        {
            if (concept == null) return null;

            concept.StiffenedBy = _stiffenedByUpdater.UpdateConcept(concept.StiffenedBy);

            concept.CutBy = null;
            concept.Seams = null;
            concept.LimitedBy = null;
            concept.UnboundedGeometry = null;

            concept.OuterContour = null;
            // A missing plate list becomes an empty one rather than null, and the same holds for
            // brackets and pillars below. Null items inside a list stay null, because each updater
            // returns null for them.
            concept.Plates = concept.Plates?.Select(_plateUpdater.UpdateConcept).ToList() ?? new List<Plate>();
            // Nested brackets and pillars are only updated, not added to Vessel.Brackets or
            // Vessel.Pillars, because this calls UpdateConcept and not UpdateVessel.
            concept.Brackets = concept.Brackets?.Select(_bracketUpdater.UpdateConcept).ToList() ?? new List<Bracket>();
            concept.Pillars = concept.Pillars?.Select(_pillarUpdater.UpdateConcept).ToList() ?? new List<Pillar>();

            return concept;
        }
    }
}
