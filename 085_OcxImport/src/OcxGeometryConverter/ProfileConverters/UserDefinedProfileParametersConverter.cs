/*
 * Supplies fixed profile parameters for stiffeners with a user-defined bar section instead of
 * reading the section itself. The web is always 200 mm high and 20 mm thick, and the profile type
 * is the user-defined one. The type-specific step only reports that the default profile is used.
 */
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.ProfileConverters;

using GALDALOR.Commons.Plugin.Interfaces;
using Model = GALDALOR.Commons.StructuralModelConcept.StructuralPart;
using ProfileLibrary = GALDALOR.Nauticus.Hull.ProfileLibrary;


public class UserDefinedProfileParametersConverter : ProfileParametersConverterBase
{
    private OcxConceptModel.OcxConceptModel.UserDefinedBarSection BarSection { get; }

    private const double DefaultWebHeightInMm = 200;

    protected override double GetWebHeightInMm()
    {
        return DefaultWebHeightInMm;
    }

    protected override double GetWebThicknessInMm()
    {
        return 20;
    }

    protected override ProfileLibrary.ObjectModel.ProfileType ProfileType
    {
        get
        {
            return ProfileLibrary.ObjectModel.ProfileType.Maximus_User_Defined_Profile;
        }
    }

    /// <summary>
    /// Sends the same notice to two places, a logger warning and an invalid-geometry entry in
    /// import diagnostics tied to the model, and changes no parameters.
    /// </summary>
    protected override void ConvertTypeSpecific()
    {

        DexConverterBase.OcxLogger.LogWarning($"UserDefinedBarSection stiffener profile type not supported yet. Default profile is used.", null);
        ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.InvalidGeometry, Model, "UserDefinedBarSection stiffener profile type not supported yet. Default profile is used");
    }

    public UserDefinedProfileParametersConverter(Model? model, IGeometryAsyncService geometryService, OcxConceptModel.OcxConceptModel.Vessel vessel, IOcxConverterFactory dexConverterFactory, OcxConceptModel.OcxConceptModel.UserDefinedBarSection barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
    {
        BarSection = barSection;
    }


    protected override void Validate()
    {
    }
}
