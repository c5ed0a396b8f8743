/*
 * Classifies a LimitingObject by its ItemType and, for item pointers, by the RefType of its
 * OcxItemPtr, and picks the bounding box that matches that kind. Every RefType check first
 * confirms that ItemType is OcxItemPtr. Because && short-circuits, OcxItemPtr is never read on
 * grid or free-edge objects.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Extension methods for <see cref="LimitingObject"/>.
    /// </summary>
    public static class LimitingObjectExtensionMethods
    {
        public static bool IsPanelRef(this LimitingObject limitingObject)
        {
            // Example: an ItemType of OcxItemPtr with RefType eocx_Plate gives false here and true
            // in IsPlateRef.
            return IsOcxItemPtr(limitingObject) && limitingObject.OcxItemPtr.RefType == RefType.eocx_Panel;
        }

        public static bool IsPlateRef(this LimitingObject limitingObject)
        {
            return IsOcxItemPtr(limitingObject) && limitingObject.OcxItemPtr.RefType == RefType.eocx_Plate;
        }

        public static bool IsSeamRef(this LimitingObject limitingObject)
        {
            return IsOcxItemPtr(limitingObject) && limitingObject.OcxItemPtr.RefType == RefType.eocx_Seam;
        }

        public static bool IsStiffenerRef(this LimitingObject limitingObject)
        {
            return IsOcxItemPtr(limitingObject) && limitingObject.OcxItemPtr.RefType == RefType.eocx_Stiffener;
        }

        public static bool IsGridRef(this LimitingObject limitingObject)
        {
            // The grid and free-edge checks read only ItemType, and no pointer is consulted.
            return limitingObject.ItemType == EnumLimitingObjectType.GridRef;
        }

        public static bool IsEdgeReinforcementRef(this LimitingObject limitingObject)
        {
            return IsOcxItemPtr(limitingObject) && limitingObject.OcxItemPtr.RefType == RefType.eocx_EdgeReinforcement;
        }

        public static bool IsFreeEdgeCurve3DRef(this LimitingObject limitingObject)
        {
            return limitingObject.ItemType == EnumLimitingObjectType.FreeEdgeCurve3D;
        }

        /// <summary>
        /// Checks whether the <see cref="LimitingObject.ItemType"/> is <see cref="EnumLimitingObjectType.OcxItemPtr"/>.
        /// </summary>
        private static bool IsOcxItemPtr(LimitingObject limitingObject)
        {
            return limitingObject.ItemType == EnumLimitingObjectType.OcxItemPtr;
        }

        public static bool IsSurfaceRef(this LimitingObject limitingObject)
        {
            // This is the same guard as IsOcxItemPtr, written inline.
            return limitingObject.ItemType == EnumLimitingObjectType.OcxItemPtr
                   && limitingObject.OcxItemPtr.RefType == RefType.eocx_Surface;
        }

        public static bool IsHole2DRef(this LimitingObject limitingObject)
        {
            return limitingObject.ItemType == EnumLimitingObjectType.OcxItemPtr
                   && limitingObject.OcxItemPtr.RefType == RefType.eocx_Hole2D;
        }

        public static BoundingBox GetBoundingBox(this LimitingObject limitingObject)
        {
            // The box stays null when ItemType is neither GridRef nor OcxItemPtr, such as
            // FreeEdgeCurve3D, so callers get null for those objects.
            BoundingBox boundingBox = null;

            if (IsGridRef(limitingObject))
            {
                boundingBox = limitingObject.RefPlane.BoundingBox;
            }
            // ItemType holds a single value, so at most one of the two branches assigns. The grid
            // branch takes the box from RefPlane and the pointer branch takes it from OcxItemPtr.
            if (IsOcxItemPtr(limitingObject))
            {
                boundingBox = limitingObject.OcxItemPtr.BoundingBox;
            }

            return boundingBox;
        }

    }
}
