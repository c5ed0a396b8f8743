/*
 * A lock provider whose Get returns null for any list, used for entity types the factory does not
 * match.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.LockProviders
{
    public class NullLockProvider<T> : ILockProvider<T> where T : EntityBase
    {
        public Dictionary<PanelBase, object> Get(List<T> concepts)
        {
            return null;
        }
    }
}
