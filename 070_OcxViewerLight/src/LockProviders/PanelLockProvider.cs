/*
 * Builds one surface-lock map over the given panels plus the brackets each panel holds, so all of
 * them fall into the same grouping.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxViewerLight.Interfaces;

namespace OcxViewerLight.LockProviders
{
    public class PanelLockProvider : PanelBaseLockProvider, ILockProvider<Panel>
    {
        public Dictionary<PanelBase, object> Get(List<Panel> concepts)
        {
            // A null bracket list adds nothing.
            var panelBases =  concepts.Cast<PanelBase>().Concat(concepts.SelectMany(c => c?.Brackets ?? new List<Bracket>())).ToList();
            return Get(panelBases);
        }
    }
}
