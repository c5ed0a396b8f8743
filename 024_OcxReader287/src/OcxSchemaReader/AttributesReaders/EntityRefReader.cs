/*
 * Copies an entity reference's GUID and local reference from the schema element onto the concept.
 * The GUID is always non-empty, and the base class may then assign a local reference when the one
 * read is invalid.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxReader287.ExtensionMethods;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public class EntityRefReader : AttributeReaderBase<EntityRefBase_T, EntityRefBase>
    {
        public EntityRefReader(EntityRefBase entityConcept, EntityRefBase_T input)
            : base(entityConcept, input)
        {
        }

        public override void Read()
        {
            // An absent or blank GUIDRef becomes a newly generated GUID.
            Concept.GuidRef = Input.GUIDRef.GetOrNewGuidIfEmpty();
            Concept.LocalRef = Input.localRef != null && Input.localRef.Exists() ? Input.localRef.Value : string.Empty;

            // Runs after GuidRef is set, so it receives the final, non-empty GUID.
            AssignLocalRefIfInvalid(Concept, Concept.GuidRef);
        }
    }
}
