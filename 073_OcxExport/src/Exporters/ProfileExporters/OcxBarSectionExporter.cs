/*
 * Produces a section reference for a profile. It picks a shape-specific converter from the profile
 * type, builds a bar section, and reuses an equal section already held in BarSections rather than
 * adding a duplicate. A section is added only if it is new, and it then gets the profile name, an
 * id and a fresh GUID. Offsets are zeroed and then set by the converter.
 */
using System;
using System.Linq;
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxExport.Model;

namespace OcxExport.Exporters.ProfileExporters
{
    public class OcxBarSectionExporter : OcxExporterBase<ProfileProperties, SectionRef>
    {
        public OcxBarSectionExporter(ExportData input) : base(input)
        {
        }

        protected override SectionRef? Export(ProfileProperties profileProperties)
        {
            var converter = OcxProfileConverterFactory.Create(profileProperties.ProfileType, OcxLogger);
            var ocxSection = converter?.Export(profileProperties);

            if (ocxSection == null)
                return null;

            // Reuse depends on the Equal extension. Only the first equal section found is
            // referenced.
            var foundBarSection = BarSections.FirstOrDefault(x => x.Equal(ocxSection));
            var reference = foundBarSection != null ? GetRefTo<SectionRef>(foundBarSection) : null;

            // No equal section, or no reference obtained for it, so the built section is named,
            // given an "sct" id and a new GUID, and stored before it is referenced.
            if (reference == null)
            {
                ocxSection.Name = profileProperties.ProfileName;
                ocxSection.Id = IdProvider.GetId("sct");
                ocxSection.GuidRef = Guid.NewGuid().ToString();
                BarSections.Add(ocxSection);
                reference = GetRefTo<SectionRef>(ocxSection);
            }

            // Zeroing gives a defined baseline before the converter writes its shape-specific
            // offsets. The converter reads the freshly built section, whose dimensions match any
            // reused one because Equal found them equal.
            reference.OffsetUInMm = 0;
            reference.OffsetVInMm = 0;

            converter?.UpdateOffset(ocxSection, reference);

            return reference;
        }
    }
}
