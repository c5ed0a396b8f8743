/*
 * Produces the OCX ClassificationData for a workspace. The principal particulars are exported
 * first, through ExportItem and their own exporter. They are then combined with the ship id of the
 * first ShipData child of Workspace.
 */
using System.Linq;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OcxConceptModel.OcxConceptModel.ShipData;
using OcxExport.Model;
using GALDALOR.Commons.Plugin.Model;

using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxExport.Exporters;

// Workspace/ShipData -> PrincipalParticulars -> ClassificationData
public class OcxClassificationDataExporter : OcxExporterBase<PluginWorkspace, ClassificationData>
{
    public OcxClassificationDataExporter(ExportData input)
        : base(input) { }

    protected override ClassificationData Export(PluginWorkspace workspace)
    {
        var principalParticularExporter = ExporterFactory.Create<OcxPrincipalParticularsExporter>();
        var ppOcx = ExportItem<PluginWorkspace, PrincipalParticulars>(
            workspace,
            principalParticularExporter.ExportFunc
        );

        // Reads Workspace, not the workspace parameter. If there is no ShipData child, or its
        // IdentificationData is null, Identification is left null.
        IdentificationData identificationData = Workspace.Children.OfType<GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData>().FirstOrDefault()?.IdentificationData;
                
        // Without principal particulars no ClassificationData is produced at all, even when a ship
        // id is available.
        if (ppOcx == null)
            return null;

        // The society is always set to Other, whatever the workspace contains.
        return new ClassificationData
        {
            PrincipalParticulars = ppOcx,
            ClassificationSociety = ClassificationSocietyType.Other,
            Identification = identificationData?.ShipId
        };
    }
}
