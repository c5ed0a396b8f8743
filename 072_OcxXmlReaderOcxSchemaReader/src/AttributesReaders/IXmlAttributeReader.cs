/*
 * Declares the single parameterless Read step that each attribute reader implements.
 */
namespace OcxXmlReader.OcxSchemaReader.AttributesReaders;

public interface IXmlAttributeReader
{
    void Read();
}
