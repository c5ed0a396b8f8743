using OcxConceptModel.OcxConceptModel.CustomProperties;

namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    /// Defines an ID for an item.
    /// </summary>
    public class IdBase
    {
        /// <summary>
        /// This ID must be unique within the xml document.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// May be null when no custom properties exist.
        /// </summary>
        public CustomProperties.CustomProperties CustomProperties { get; set; }
    }
}
