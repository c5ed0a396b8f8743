using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;

namespace OcxExport.Exporters;

/// <summary>
/// This exporter only returns references. Actual material export is done by OcxMaterialCatalogueExporter.
/// </summary>
public class OcxMaterialExporter(ExportData input) : OcxExporterBase<int, EntityRefBase>(input)
{
    /// <summary>
    /// Only a reference is produced here; each material id is recorded once so the catalogue
    /// exporter can build it later.
    /// </summary>
    protected override EntityRefBase Export(int materialId)
    {
        if (Mappings.MaterialNhToOcxMapping.TryGetValue(materialId, out EntityRefBase materialRef))
        {
            // A repeated id returns a reference built from the one stored, so every use points to
            // the same material.
            return EntityRefBase.GetReference(materialRef);
        }

        var newRef = GetNewRef("mat");
        Mappings.MaterialNhToOcxMapping.Add(materialId, newRef);

        return newRef;
    }
}
