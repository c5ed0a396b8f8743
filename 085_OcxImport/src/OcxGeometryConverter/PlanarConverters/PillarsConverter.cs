using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.ProfileConverters;

namespace OcxImport.OcxGeometryConverter.PlanarConverters;

/// <summary>
/// Converts the pillars of a panel or of the vessel into pillars of the model's first structural
/// object: name, external reference, material, profile and the path along the trace line. Pillars
/// without a trace line are skipped, as in the light-weight conversion.
/// </summary>
public class PillarsConverter : DexConverterBase
{
    private List<Pillar> Pillars { get; }

    public PillarsConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
        IOcxConverterFactory factory, List<Pillar> pillars)
        : base(model, geometryService, vessel, factory)
    {
        Pillars = pillars;
    }

    public void Convert()
    {
        foreach (var pillar in Pillars ?? new List<Pillar>())
        {
            ConvertBase(ConvertPillar, pillar);
        }
    }

    private void ConvertPillar(Pillar pillar)
    {
        if (pillar?.TraceLine == null)
            return;

        var profileHolder = new GALDALOR.Commons.StructuralModel.Model.Stiffener();
        DexConverterFactory.Create<PillarProfileConverter>(pillar, profileHolder, false).Convert();

        var modelPillar = new GALDALOR.Commons.StructuralModel.Model.Pillar
        {
            Name = pillar.Name,
            MaterialId = GetMaterialId(pillar.MaterialRef),
            PillarProperties = profileHolder.ProfilePropertyEntries.FirstOrDefault()
        };
        modelPillar.Path.Curve = DexConverterFactory.Create<OcxCurvesConverter>()
            .ConvertToGeometryCurvesGlobalCoords(new List<OcxCurve> { pillar.TraceLine })
            .FirstOrDefault();
        SetExternalReference(pillar, modelPillar);
        Model.StructuralObjects.FirstOrDefault()?.Pillars.Add(modelPillar);
    }

    protected override string ErrorMessageObjectInfo()
    {
        return "Pillars";
    }

    protected override void Validate()
    {
    }
}
