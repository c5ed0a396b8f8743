/*
 * Builds the surface-lock map for brackets by treating them as panel bases and reusing the
 * grouping in PanelBaseLockProvider.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.LockProviders
{
    public class BracketLockProvider : PanelBaseLockProvider, ILockProvider<Bracket>
    {
        public Dictionary<PanelBase, object> Get(List<Bracket> concepts)
        {
            return Get(concepts.Cast<PanelBase>().ToList());
        }
    }
}
