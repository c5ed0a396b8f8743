/*
 * Fills a geometry representation concept by first reading its description through
 * DescriptionReader and then setting its GUID. A missing or blank GUID is replaced with a new one,
 * and the base class may then assign an id when the existing one is invalid.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxReader287.ExtensionMethods;
using OCX_Schema;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public class GeometryRepresentationReader : AttributeReaderBase<GeometryRepresentation_T, GeometryRepresentationBase>
    {
        public GeometryRepresentationReader(GeometryRepresentationBase geometryRepresentationConcept, GeometryRepresentation_T input)
            : base(geometryRepresentationConcept, input)
        {
        }

        public override void Read()
        {
            var descriptionReader = new DescriptionReader(Concept, Input);
            descriptionReader.Read();

            Concept.GuidRef = Input.GUIDRef.GetOrNewGuidIfEmpty();
            // Called after GuidRef is assigned, so the value it receives is never empty.
            AssignIdIfInvalid(Concept, Concept.GuidRef);
        }
    }
}
