namespace WordDocumentGenerator.Library
{
    /// <summary>What a document is generated from: the template bytes and the data filling it.</summary>
    public class DocumentGenerationInfo
    {
        public DocumentMetadata Metadata { get; set; }
        public object DataContext { get; set; }
        public byte[] TemplateData { get; set; }
        public bool IsDataBoundControls { get; set; }
    }

    /// <summary>Type and version of a generated document, kept in its package properties.</summary>
    public class DocumentMetadata
    {
        public string DocumentType { get; set; }
        public string DocumentVersion { get; set; }
    }

    /// <summary>How a content control with a given tag is filled.</summary>
    public enum PlaceHolderType
    {
        Replaceable,
        Recursive,
        Ignore,
        Container
    }

    /// <summary>A placeholder element and the object filling it.</summary>
    public class OpenXmlElementDataContext
    {
        public DocumentFormat.OpenXml.OpenXmlElement Element { get; set; }
        public object DataContext { get; set; }
    }
}
