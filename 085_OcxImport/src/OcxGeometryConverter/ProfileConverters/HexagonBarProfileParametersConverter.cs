/*
 * Handles OCX hexagon-bar sections. Web height comes from the section height, web thickness is
 * fixed at 0, and the profile type is HexagonBar. The type-specific step maps no geometry. It logs
 * a warning and sends an unsupported-parameters entry to import diagnostics, both saying that a
 * default profile is used.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using OcxConceptModel.OcxConceptModel;
using OcxImport.Interfaces;
using OcxImport.OcxGeometryConverter.Tools;
using ProfileType = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel.ProfileType;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class HexagonBarProfileParametersConverter : ProfileParametersConverterBase
    {
        private BarSectionHexagonBar BarSection { get; }

        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            // This getter returns 0 whatever section is given; only the height is read from the
            // section.
            return 0;
        }

        protected override ProfileType ProfileType => ProfileType.HexagonBar;

        /// <summary>
        /// Sends the same message twice: to the OCX logger, and to import diagnostics against the
        /// model part under EntityHasUnsupportedParameters. This makes the message appear in both
        /// places.
        /// </summary>
        protected override void ConvertTypeSpecific()
        {
            DexConverterBase.OcxLogger.LogWarning("HexagonBar stiffener profile type not supported yet. Default profile is used.");
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(GALDALOR.Commons.Plugin.Interfaces.EnumImportWarningCategory.EntityHasUnsupportedParameters, Model, "HexagonBar stiffener profile type not supported yet. Default profile is used");
        }

        public HexagonBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel,
            IOcxConverterFactory dexConverterFactory, BarSectionHexagonBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener) : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
