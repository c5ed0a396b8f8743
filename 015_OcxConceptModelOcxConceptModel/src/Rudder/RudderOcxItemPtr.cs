/*
 * Entity reference for rudder items, with a reference type and a bounding box.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderOcxItemPtr : EntityRefBase
    {
        public RefType RefType { get; set; }
        public BoundingBox BoundingBox { get; set; }
        /// <summary>
        /// Shallow MemberwiseClone, so members held by reference stay shared with the original.
        /// </summary>
        public RudderOcxItemPtr CopyTo()
        {
            return (RudderOcxItemPtr)MemberwiseClone();
        }
    }
}
