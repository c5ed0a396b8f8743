/*
 * Turns an OCX stiffener's section reference into a profile on the matching model stiffener.
 * ConvertProfile sets the material id and resolves the bar section from the vessel's catalogue,
 * falling back to a 100 by 10 mm flat bar. It asks ProfileParametersConverterFactory for a
 * type-specific converter and runs it, then derives the profile offset from the section reference
 * and the flags on the stiffener's first profile entry. Subclasses name the entity and wrap
 * ConvertProfile in ConvertBase.
 */
using System;
using System.IO;

using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Utilities;
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.StructuralModelConcept;

using OcxImport.Interfaces;

using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;


namespace OcxImport.OcxGeometryConverter.ProfileConverters
{
    public abstract class ProfileConverterBase : DexConverterBase
    {
        protected abstract string EntityName { get; }

        /// <summary>
        /// Built in the constructor so that a section reference resolving to nothing still yields a
        /// flat bar, which the factory routes to FlatBarProfileParametersConverter.
        /// </summary>
        protected BarSection DefaultBarSection{get;}
        protected StiffenerBase OcxStiffener { get; }
        protected GALDALOR.Commons.StructuralModel.Model.Stiffener ModelStiffener { get; }
        private bool GetNhMaterialId { get; }

        protected ProfileConverterBase(StructuralPart model, IGeometryAsyncService geometryService, Vessel vessel, IOcxConverterFactory dexConverterFactory, StiffenerBase conceptStiffener, GALDALOR.Commons.StructuralModel.Model.Stiffener modelStiffener, bool getNhMaterialId = true)
            : base(model, geometryService, vessel, dexConverterFactory, Matrix3D.Identity)
        {
            var flatBar = new BarSectionFlatBar {HeightInMm = 100, WidthInMm = 10};
            DefaultBarSection = new BarSection {FlatBar = flatBar};

            OcxStiffener = conceptStiffener;
            ModelStiffener = modelStiffener;
            GetNhMaterialId = getNhMaterialId;
        }

        /// <summary>
        /// The bar section the stiffener refers to in the vessel's catalogue; the default flat bar when
        /// none matches.
        /// </summary>
        private BarSection GetBarSection(StiffenerBase stiffener)
        {
            // Catalogue order decides: the first section the reference points to wins, and a null
            // Vessel or BarSections short-circuits to the default.
            return Vessel?.BarSections?.FirstOrDefault(x => OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods.EntityRefBaseExtensionMethods.IsPointerTo(stiffener.SectionRef, x))
                   ?? DefaultBarSection;
        }

        protected void ConvertProfile()
        {
            // With GetNhMaterialId false the lookup is skipped and id 1 is used; this is assigned
            // before the converter search, so it remains even when that search fails.
            ModelStiffener.MaterialId = GetNhMaterialId ? GetMaterialId(OcxStiffener.MaterialRef) : 1;

            var converterFactory = new ProfileParametersConverterFactory(DexConverterFactory);
            var barSection = GetBarSection(OcxStiffener);
            var profileParameterConverter = converterFactory.Create(barSection, ModelStiffener);
            // Null means the resolved section had none of the factory's sixteen members set;
            // ProfileOffset is then left as it was.
            if (profileParameterConverter == null)
            {
                OcxLogger.LogError($"No valid profile converter found for BarSection {ItemInfoFormatter.EntityObjectInfo(barSection)} of {EntityName} {ItemInfoFormatter.EntityObjectInfo(OcxStiffener)}", null);
                return;
            }

            // Convert, not ConvertAndAddToLibraray, fills the stiffener's profile entry but adds
            // nothing to the profile library.
            profileParameterConverter.Convert();

            var longitudinalPositionInMm = OcxStiffener.SectionRef.OffsetUInMm;
            var profileOffset = OcxStiffener.SectionRef.OffsetVInMm;
            // Example: a T-bar with FlangeBreadth 150 and OffsetU 20 gives 20 + 75 = 95 mm. IsTBar
            // is true here only because the T-bar converter sets it in ConvertTypeSpecific. A
            // circular tube of web height 200 adds 100. Any other profile adds half its web
            // thickness, 6 for 12 mm, and only when OffsetProfileByMaterialThickness is on.
            // OffsetV passes through unchanged.
            if (ModelStiffener.ProfilePropertyEntries[0].Properties.IsTBar || ModelStiffener.ProfilePropertyEntries[0].Properties.IsIBar ||
                ModelStiffener.ProfilePropertyEntries[0].Properties.IsHollowBox || ModelStiffener.ProfilePropertyEntries[0].Properties.IsChannelBar)
            {
                // OCX is reversed for T-profile (bar is on stiffefner flat rather than opposite to it)
                longitudinalPositionInMm += ModelStiffener.ProfilePropertyEntries[0].Properties.FlangeBreadth.ValueInMillimeter/2;
            }
            else if (ModelStiffener.ProfilePropertyEntries[0].Properties.IsCircularTube)
            {
                // OCX circular tube has offset from outer surface rather than centreline
                longitudinalPositionInMm += ModelStiffener.ProfilePropertyEntries[0].Properties.WebHeight.ValueInMillimeter/2;
            }
            else
            {
                // Offsets are relative to half the material thickness when going from default stiffener (IsDefined==false) to rolled stiffeners.
                // The same is mimicked when generating a completely new profile, ie the IsDefined==true scenario.
                if (ImportOptions.OffsetProfileByMaterialThickness)
                    longitudinalPositionInMm += ModelStiffener.ProfilePropertyEntries[0].Properties.WebThickness.ValueInMillimeter / 2;
            }
            // Replaces any earlier offset with a new object built from the adjusted U value and
            // the raw V value.
            ModelStiffener.ProfileOffset = new GALDALOR.Commons.StructuralModel.Model.ProfileOffset(longitudinalPositionInMm, profileOffset);
        }
    }

}
