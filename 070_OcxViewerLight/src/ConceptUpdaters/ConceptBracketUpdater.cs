/*
 * Runs each bracket's stiffeners through a stiffened-by updater and clears its cut-by, limited-by,
 * unbounded geometry and outer contour data. It then appends the bracket to the vessel's bracket
 * list.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptBracketUpdater : IConceptUpdater<Bracket>
    {
        private readonly ConceptStiffenedByUpdater _stiffenedByUpdater;

        private Vessel Vessel { get; }

        public ConceptBracketUpdater(Vessel vessel)
        {
            Vessel = vessel;
            _stiffenedByUpdater = new ConceptStiffenedByUpdater(vessel);
        }

        public void UpdateVessel(List<Bracket> concepts)
        {
            concepts.Where(p => true)
                .ToList()
                .ForEach(bracket =>
                {
                    // A null bracket becomes a null entry in Vessel.Brackets, since UpdateConcept
                    // returns null for it.
                    Vessel.Brackets.Add(UpdateConcept(bracket));
                });
        }

        public Bracket UpdateConcept(Bracket concept)
        {
            if (concept == null) return null;

            // The stiffened-by updater is built on the same vessel, and its result replaces the
            // bracket's own StiffenedBy.
            concept.StiffenedBy = _stiffenedByUpdater.UpdateConcept(concept.StiffenedBy);

            concept.CutBy = null;
            concept.LimitedBy = null;
            concept.UnboundedGeometry = null;
            concept.OuterContour = null;

            return concept;
        }
    }
}
