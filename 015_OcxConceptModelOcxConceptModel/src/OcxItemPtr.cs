/*
 * Entity reference extended with a reference type, bounds, lug plate parameters and an offset
 * distance along a direction.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class OcxItemPtr : EntityRefBase
    {
        public RefType RefType { get; set; }
        public BoundingBox BoundingBox { get; set; }
        public ContourBounds ContourBounds { get; set; }
        public LugPlateRefParams LugPlateRefParams { get; set; }
        public double Offset { get; set; }
        public Vector3D OffsetDirection { get; set; }
        /// <summary>
        /// Shallow MemberwiseClone, so members held by reference stay shared with the original.
        /// </summary>
        public OcxItemPtr CopyTo()
        {
            return (OcxItemPtr)MemberwiseClone();
        }
    }
}
