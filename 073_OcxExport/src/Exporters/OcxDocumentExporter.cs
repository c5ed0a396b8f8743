/*
 * Fills the shared OCX document for a structural part model. It sets the schema version, exports
 * the vessel and then builds the material catalogue from MaterialNhToOcxMapping. The catalogue
 * export runs after the vessel export, so it sees whatever entries that export added to the
 * mapping. The container it returns is the same OcxDocument held in ExportData.
 */
using GALDALOR.Commons.StructuralModel;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using System.Collections.Generic;
using Vessel = OcxConceptModel.OcxConceptModel.Vessel;

namespace OcxExport.Exporters;

public class OcxDocumentExporter
    : OcxExporterBase<StructuralPartModel, OcxDocumentContainer>
{
    public OcxDocumentExporter(ExportData input)
        : base(input) { }

    protected override OcxDocumentContainer Export(StructuralPartModel model)
    {
        OcxDocument.OcxSchemaVersion = OcxConceptModel.OcxConceptModel.Enums.OcxSchemaVersion.V31;
        var vesselExporter = ExporterFactory.Create<OcxVesselExporter>();
        OcxDocument.Vessel = ExportItem<StructuralPartModel, Vessel>(
            model,
            vesselExporter.ExportFunc
        );

        var materialCatalogueExporter =
            ExporterFactory.Create<OcxMaterialCatalogueExporter>();
        // If the catalogue is null or its Materials list is null, the comparison
        // materialCatalogue?.Materials?.Count > 0 evaluates to false, so the vessel gets a null
        // catalogue.
        MaterialCatalogue materialCatalogue = ExportItem<
            Dictionary<int, EntityRefBase>,
            MaterialCatalogue
        >(Mappings.MaterialNhToOcxMapping , materialCatalogueExporter.ExportFunc);

        // Attach MaterialCatalogue to Vessel only if it has materials
        if (OcxDocument.Vessel != null)
            OcxDocument.Vessel.MaterialCatalogue = (materialCatalogue?.Materials?.Count > 0) ? materialCatalogue : null;

        return OcxDocument;
    }
}
