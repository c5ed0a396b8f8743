/*
 * Copies the schema element's id onto the concept's Id.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public class IdReader : AttributeReaderBase<IdBase_T, IdBase>
    {
        public IdReader(IdBase idConcept, IdBase_T input)
            : base(idConcept, input)
        {
        }

        public override void Read()
        {
            // A null input or an absent id attribute both give an empty string rather than null.
            Concept.Id = Input?.id.Exists() == true ? Input.id.Value : string.Empty;
        }
    }
}
