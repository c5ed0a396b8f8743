/*
 * Builds the material catalogue from the material ids and references collected during export,
 * reading each material from the Materials table and deriving a Poisson ratio and an OCX grade.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxExport.Model;
using Material = OcxConceptModel.OcxConceptModel.Material;

namespace OcxExport.Exporters;

public class OcxMaterialCatalogueExporter : OcxExporterBase<Dictionary<int, EntityRefBase>, MaterialCatalogue>
{
    public OcxMaterialCatalogueExporter(ExportData input) : base(input)
    {
    }

    protected override MaterialCatalogue Export(Dictionary<int, EntityRefBase> materials)
    {
        // Materials missing from the table log an error and become null entries in the list.
        return new MaterialCatalogue
        {
            Materials = materials.Select(kvPair => ExportMaterial(kvPair.Key, kvPair.Value)).ToList()
        };
    }

    private Material ExportMaterial(int id, EntityRefBase reference)
    {
        var material = Materials.GetRowFromId(id);
        if (material == null)
        {
            OcxLogger.LogError($"Material with ID {id} not found in the material list.");
            return null;
        }

        // Id and GuidRef come from the reference handed out during export. The Poisson ratio
        // follows from E = 2G(1 + ν): with modulus 206000 and shear modulus 79230, 0.5 * 206000 /
        // 79230 - 1 gives 0.3.
        var ocxMaterial = new Material
        {
            Id = reference.LocalRef,
            GuidRef = reference.GuidRef,
            DensityInSI = material.mDensity,
            Name = material.mName,
            YieldStressInMPa = material.mYield,
            YoungsModulusInMPa = material.mModulusElasticity,
            UltimateStressInMPa = material.mTensileStrength,
            PoissonRatio = 0.5 * material.mModulusElasticity / material.mShearModulus - 1
        };

        var grade = PcUtils.SteelGrade((GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType)material.mMaterialTypeId, material.mYield);
        
        // VL-NS, VL-27 and any unmatched grade fall back to A; VL-32, VL-36 and VL-40 map to A32,
        // A36 and A40.
        switch (grade)
        {
            case "VL-NS":
                ocxMaterial.Grade = "A";
                break;
            case "VL-27":
                ocxMaterial.Grade = "A";
                break;
            case "VL-32":
                ocxMaterial.Grade = "A32";
                break;
            case "VL-36":
                ocxMaterial.Grade = "A36";
                break;
            case "VL-40":
                ocxMaterial.Grade = "A40";
                break;
            default:
                ocxMaterial.Grade = "A";
                break;
        }

        return ocxMaterial;
    }
}
