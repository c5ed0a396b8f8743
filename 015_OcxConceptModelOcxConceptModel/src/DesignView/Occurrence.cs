using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.DesignView
{
    /// <summary>
    /// Node of a design-view tree that points to one instance and to its children.
    /// </summary>
    public class Occurrence : EntityRefBase
    {
        /// <summary>
        /// The ref. to entity to show
        /// </summary>
        public OcxItemPtr InstanceRef { get; set; }

        /// <summary>
        /// The list of child refs from the occurrence
        /// </summary>
        public List<OcxItemPtr> ChildRef { get; set; }

        //not in use:
        public string Type { get; set; }

    }
}
