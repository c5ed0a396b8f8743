namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    /// Reference and GUIDs for topology elements with a graphical presentation. As well as allowing for naming and descriptions of elements, this provides reference to and from any 3D geometry linked to the element.
    /// </summary>
    public class EntityBase : DescriptionBase
    {
        /// <summary>
        /// Reference to the GUID of the 3D geometry. 
        /// This can be other top-level elements such as a compartment.  
        /// This element is optional for topology without dedicated 3D geometry, such as stiffeners and plates. 
        /// </summary>
        public string GuidRef { get; set; }
    }
}
