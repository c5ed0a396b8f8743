/*
 * Contract for readers that fill a concept from its schema input.
 */
using OCX_Schema.ocx;

namespace OcxReader287.OcxSchemaReader.AttributesReaders
{
    public interface IAttributeReader
    {
        void Read();
    }
}
