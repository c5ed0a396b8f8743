/*
 * Contract for updating one concept or processing a whole list of them.
 */
using System.Collections.Generic;

namespace OcxViewerLight.Interfaces
{
    public interface IConceptUpdater<T> where T : class
    {
        void UpdateVessel(List<T> concepts);

        T UpdateConcept(T concept);
    }
}
