/*
 * Contract that meshes one concept into a list of geometries and receives a per-panel object
 * dictionary named surfaceLock.
 */
using System.Collections.Generic;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxImport;

namespace OcxViewerLight.Interfaces
{
    public interface IConceptMesher<T> where T: EntityBase
    {
        List<OcxMeshGeometry> Run(T concept, Dictionary<PanelBase, object> surfaceLock);
    }
}
