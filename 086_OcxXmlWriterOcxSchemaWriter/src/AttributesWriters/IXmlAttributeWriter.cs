namespace OcxXmlWriter.OcxSchemaWriter.AttributesWriters;

/// <summary>
/// Interface for Xml Writter class with a single public Write method that write the xml
/// </summary>
public interface IXmlAttributeWriter
{
    /// <summary>
    /// Write the OCX xml.
    /// </summary>
    void Write();
}
