/*
 * Maps each panel base to a lock object shared by all those with reference geometry, or to null
 * for the rest. It returns null instead of a map unless some concept has a non-empty RefPlane
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;

namespace OcxViewerLight.LockProviders
{
    public abstract class PanelBaseLockProvider
    {
        protected Dictionary<PanelBase, object> Get(List<PanelBase> concepts)
        {
            if (concepts.Any(c => c.UnboundedGeometry?.RefPlane?.Count > 0))
            {
                return concepts.GroupBy(
                    c => c.UnboundedGeometry?.HasReferenceGeometry() != true ? "0" : "1",
                    c => c,
                   (k, v) =>
                   {
                       // One object is made per group, so all entries keyed "1" share a single
                       // instance. Example: three panels, two with reference geometry, give those
                       // two the same object and the third null.
                       var lck = k == "1" ? new { Id = Guid.NewGuid().ToString() } : null;
                       return v.Select(x => new KeyValuePair<PanelBase, object>(x, lck));
                   })
                   .SelectMany(k => k)
                   .ToDictionary(k => k.Key, v => v.Value);
            }
            return null;
        }
    }
}
