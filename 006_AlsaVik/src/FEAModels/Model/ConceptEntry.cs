/*
 * Pairs a surface concept with the list of elements linked to it.
 */
using AlsaVik.FEA.Model;
using GALDALOR.Commons.SurfaceConcepts;

namespace AlsaVik.FEAModels.Model {
    public class ConceptEntry {
        public SurfaceConceptBase SurfaceConcept { get; set; }
        public List<Element> Elements { get; set; }
    }



}
