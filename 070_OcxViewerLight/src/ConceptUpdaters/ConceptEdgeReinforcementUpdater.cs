/*
 * Clears the trace line and inclination of an edge reinforcement and hands back the same instance,
 * or null for null input.
 */
using System.Collections.Generic;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptEdgeReinforcementUpdater : IConceptUpdater<EdgeReinforcement>
    {
        public ConceptEdgeReinforcementUpdater(Vessel vessel)
        {
            Vessel = vessel;
        }
        private Vessel Vessel { get; }
        public void UpdateVessel(List<EdgeReinforcement> concepts)
        {
        }

        public EdgeReinforcement UpdateConcept(EdgeReinforcement concept)
        {
            if (concept == null) return null;

            // The concept is changed in place, so every other holder of this object sees the
            // cleared fields too.
            concept.TraceLine = null;
            concept.Inclination = null;
           
            return concept;
        }
    }
}
