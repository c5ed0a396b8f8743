/*
 * Reference plane placed at Value along the axis named by IntersectPlane, then moved by an offset
 * whose sign comes from OffsetDirection. GetPositionValue adds the result of GetSignedOffset to
 * Value, and GetSignedOffset reads only the direction component that matches IntersectPlane.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class RefPlane : EntityBase
    {
        public double Value { get; set; }
        public double Offset { get; set; }
        public Vector3D OffsetDirection { get; set; }
        public PlaneTypeEnum IntersectPlane { get; set; }
        public bool DisplayGrid { get; set; } = true;
        public BoundingBox BoundingBox { get; set; }
        public ContourBounds ContourBounds { get; set; }
        /// <summary>
        /// Example: Value 10, Offset 0.5, IntersectPlane Y and OffsetDirection (0, -1, 0) give 10 +
        /// (-0.5) = 9.5.
        /// </summary>
        public double GetPositionValue()
        {
            return Value + GetSignedOffset();
        }

        public double GetSignedOffset()
        {
            // With no defined direction the offset is used as stored.
            if (Vector3D.IsUndefined(OffsetDirection))
            {
                return Offset;
            }
            double offsetDirectionValue;
            switch (IntersectPlane)
            {
                case PlaneTypeEnum.X:
                    offsetDirectionValue = OffsetDirection.X;
                    break;
                case PlaneTypeEnum.Y:
                    offsetDirectionValue = OffsetDirection.Y;
                    break;
                case PlaneTypeEnum.Z:
                    offsetDirectionValue = OffsetDirection.Z;
                    break;
                default:
                    offsetDirectionValue = 0;
                    break;
            }
            if (offsetDirectionValue > 0)
            {
                return Offset;
            }
            // A negative component flips the sign; a zero component, or a plane type other than X,
            // Y or Z, falls through and keeps Offset unchanged.
            if (offsetDirectionValue < 0)
            {
                return -Offset;
            }
            return Offset;
        }
    }
}
