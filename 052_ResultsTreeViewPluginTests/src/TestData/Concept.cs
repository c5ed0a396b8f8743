/*
 * Minimal test concept whose reference is the Guid given to its constructor, used as a ConceptMap
 * entry.
 */
using System;
using GALDALOR.Commons.ModelCore;

namespace ResultsTreeViewPlugin.Tests.TestData
{
    
    public class Concept : IReferencable<Guid>
    {
        private readonly Guid _id;

        public Concept(Guid id)
        {
            _id = id;
        }

        public Guid GetReference()
        {
            return _id;
        }
    }
}
