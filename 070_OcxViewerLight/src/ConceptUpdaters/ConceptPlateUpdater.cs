/*
 * Clears the cutting, contour, geometry and limit references on plates and appends them to the
 * vessel's plate list. UpdateVessel sends every plate in the given list through UpdateConcept,
 * which changes and returns the same instance.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptPlateUpdater : IConceptUpdater<Plate>
    {
        public ConceptPlateUpdater(Vessel vessel)
        {
            Vessel = vessel;
        }

        private Vessel Vessel { get; }

        public void UpdateVessel(List<Plate> concepts)
        {
            concepts.Where(p => true).ToList().ForEach(plate =>
            {
                // A null entry in the list is added to Vessel.Plates as null, because
                // UpdateConcept returns null for it.
                Vessel.Plates.Add(UpdateConcept(plate));
            });
        }

        public Plate UpdateConcept(Plate concept)
        {
            if (concept == null)
            {
                return null;
            }

            concept.CutBy = null;
            concept.InnerContour = null;
            concept.OuterContour = null;
            concept.UnboundedGeometry = null;
            concept.LimitedBy = null;
            return concept;
        }
    }
}
