/*
 * Contract that builds, from concepts, the panel-keyed object dictionary that IConceptMesher.Run
 * takes.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxViewerLight.Interfaces
{
    public interface ILockProvider<T> where T: EntityBase
    {
        Dictionary<PanelBase, object> Get(List<T> concepts);
    }
}
