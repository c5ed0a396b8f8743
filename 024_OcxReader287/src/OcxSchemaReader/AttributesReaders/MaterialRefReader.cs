/*
 * Copies a material reference's GUID and local reference onto an entity reference concept.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxReader287.ExtensionMethods;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public class MaterialRefReader : AttributeReaderBase<MaterialRef_T, EntityRefBase>
    {
        public MaterialRefReader(EntityRefBase entityConcept, MaterialRef_T input)
            : base(entityConcept, input)
        {
        }

        public override void Read()
        {
            // Unlike EntityRefReader, an absent GUID stays null, and no new GUID or
            // local-reference fallback is applied.
            Concept.GuidRef = Input.GUIDRef.GetValue();
            Concept.LocalRef = Input.localRef != null && Input.localRef.Exists() ? Input.localRef.Value : string.Empty;
        }
    }
}
