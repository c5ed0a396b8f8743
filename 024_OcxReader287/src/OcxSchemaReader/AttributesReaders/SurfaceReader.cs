/*
 * Fills a surface concept: geometry representation fields through GeometryRepresentationReader,
 * then the area converted to meters by a QuantityReader taken from the factory.
 */
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Attributes;
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public class SurfaceReader : AttributeReaderBase<Surface_T, SurfaceBase>
    {
        public SurfaceReader(SurfaceBase surfaceConcept, Surface_T input, IOcxReaderFactory readerFactory)
            : base(surfaceConcept, input)
        {
            ReaderFactory = readerFactory;
        }

        private IOcxReaderFactory ReaderFactory { get; }

        public override void Read()
        {
            // Sets the description and the GUID, creating a new GUID when the input has none.
            var descriptionReader = new GeometryRepresentationReader(Concept, Input);
            descriptionReader.Read();

            var quantityReader = ReaderFactory.Create<QuantityReader>();
            // A null or absent Area yields a null AreaInMeters; otherwise only the first Area
            // element is converted.
            Concept.AreaInMeters = Input.Area == null || !Input.Area.Exists
                ? null
                : quantityReader.ReadAreaInMeters(Input.Area.First);
        }
    }
}
