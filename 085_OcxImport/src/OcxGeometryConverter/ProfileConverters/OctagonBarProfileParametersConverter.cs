/*
 * Converts an OctagonBar section only partially: web height is taken from the section, web
 * thickness is fixed at 0 and both flange values keep the base default of 0. After the inherited
 * Convert has written these and set the OctagonBar type number and name, ConvertTypeSpecific
 * reports the type as unsupported both to the log and to import diagnostics, so the stiffener
 * still receives a filled entry.
 */
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using OcxImport.OcxGeometryConverter;
using OcxImport.OcxGeometryConverter.Tools;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;

namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public class OctagonBarProfileParametersConverter : ProfileParametersConverterBase
    {
        #region Properties
        private BarSectionOctagonBar BarSection { get; }
        #endregion

        #region Overrides
        protected override double GetWebHeightInMm()
        {
            return BarSection.HeightInMm;
        }
        protected override double GetWebThicknessInMm()
        {
            return 0.0;
        }

        protected override ProfileType ProfileType
        {
            get { return ProfileType.OctagonBar; }
        }

        /// <summary>
        /// Runs last in Convert, after the dimensions and the name are written, so the report does
        /// not undo values already set.
        /// </summary>
        protected override void ConvertTypeSpecific()
        {
            OcxLogger.LogWarning("OctagonBar stiffener profile type not supported yet. Default profile is used.", null);
            // Filed under the ProfileNormalization category against this converter's Model.
            ImportDiagnosticsHandler.SendErrorInfoToImportDiagnostics(EnumImportWarningCategory.ProfileNormalization, Model, "OctagonBar stiffener profile type not supported yet. Default profile is used");
        }
        #endregion

        public OctagonBarProfileParametersConverter(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, BarSectionOctagonBar barSection, GALDALOR.Commons.StructuralModel.Model.Stiffener stiffener)
            : base(model, geometryService, vessel, dexConverterFactory, stiffener)
        {
            BarSection = barSection;
        }

        protected override void Validate()
        {
        }
    }
}
