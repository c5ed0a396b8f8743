/*
 * Clears the boundary curves and surface of every face of each compartment, then gathers the
 * compartments into a fresh arrangement on the vessel. The constructor replaces the vessel's
 * arrangement, so it must run before UpdateVessel.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class CompartmentUpdater : IConceptUpdater<Compartment>
    {
        private Vessel Vessel { get; }

        public CompartmentUpdater(Vessel vessel)
        {
            Vessel = vessel;
            // Any arrangement already on the vessel is dropped here. A second updater built on the
            // same vessel therefore discards the compartments the first one added.
            Vessel.Arrangement = new Arrangement
            {
                Compartment = new List<Compartment>()
            };
        }

        public void UpdateVessel(List<Compartment> concepts)
        {
            concepts.Where(p => true)
                .ToList()
                .ForEach(panel =>
                {
                    // UpdateConcept returns null for a null compartment, and that null is still
                    // added to the list.
                    Vessel.Arrangement.Compartment.Add(UpdateConcept(panel));
                });
        }

        public Compartment UpdateConcept(Compartment concept)
        {
            if (concept == null) return null;
            concept.CompartmentFace.ForEach(f =>
            {
                f.FaceBoundaryCurve = new List<OcxConceptModel.OcxConceptModel.OcxCurve>();
                f.Surface = null;
            });

            return concept;
        }
    }
}
