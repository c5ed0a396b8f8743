namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    /// Name and description for a given information unit.
    /// </summary>
    public class DescriptionBase : IdBase
    {
        /// <summary>
        /// The name of the information unit.
        /// This is not required to be unique and does not identify the information unit by itself.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// This property allows for a textual description of the information unit.
        /// </summary>
        public string Description { get; set; }
    }
}
