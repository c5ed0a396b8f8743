namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    /// Reference and GUIDs for topology elements. As well as allowing for naming and descriptions of elements, this provides reference to and from any 3D geometry linked to the element.
    /// </summary>
    public class EntityRefBase : DescriptionBase
    {
        /// <summary>
        /// Reference to the GUID of the 3D geometry. 
        /// This can be other top-level elements such as a compartment.  
        /// This element is optional for topology without dedicated 3D geometry, such as stiffeners and plates. 
        /// </summary>
        public string GuidRef { get; set; }

        /// <summary>
        /// Local reference (single reference) to cell or compartment.
        /// </summary>
        public string LocalRef { get; set; }

        /// <summary>
        /// Copies only GuidRef and LocalRef, dropping Id, name and description; a null orig throws.
        /// </summary>
        public static EntityRefBase GetReference(EntityRefBase orig)
        {
            return new EntityRefBase()
            {
                GuidRef = orig.GuidRef,
                LocalRef = orig.LocalRef
            };
        }
    }
}
