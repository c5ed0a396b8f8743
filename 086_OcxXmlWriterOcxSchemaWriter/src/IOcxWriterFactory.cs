using OcxConceptModel.OcxConceptModel;
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter;

/// <summary>
/// Creator class for ocx writer base classes. 
/// </summary>
public interface IOcxWriterFactory
{
    OcxDocumentContainer OcxConceptModel { get; }
    /// <summary>
    /// Factory method that create specific ocx writer objects to write xml node
    /// </summary>
    /// <typeparam name="T">Ocx writer type</typeparam>
    /// <param name="parentNode">The parent node to write to</param>
    /// <returns>Ocx writer object to write data to node</returns>
    T Create<T>(XmlNode parentNode) where T : class;
}
