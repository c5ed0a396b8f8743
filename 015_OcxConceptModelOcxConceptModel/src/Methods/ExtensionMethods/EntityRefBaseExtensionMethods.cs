using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Enums;
using System;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{

    /// <summary>
    /// Class containing extension methods for OcxConceptModel.EntityRefBase.
    /// </summary>
    /// <remarks>NOTE: 1. Uses the auto-generated Attributes namespace class of OcxConceptModel.
    ///               2. The methods' signatures are not auto-generated but are predefined.</remarks>
    public static class EntityRefBaseExtensionMethods
    {
        /// <summary>
        /// Checks whether the geometry representation object is referenced by this pointer.
        /// </summary>
        /// <remarks>Uses the Id and GuidRef attributes to perform the check, favoring
        /// Id if both are populated.</remarks>
        /// <param name="pointer">The pointer.</param>
        /// <param name="item">The geometry representation.</param>
        /// <returns>True if the Id of the representation is equal to the Localref of the pointer
        /// or the GuidRef is equal to the GuidRef of the representation; otherwise false.</returns>
        public static bool IsPointerTo(this EntityRefBase pointer, GeometryRepresentationBase item)
        {
            if (pointer == null || item == null)
            {
                return false;
            }

            // Either match is enough: LocalRef is compared with Id and GuidRef with GuidRef, and
            // an invalid value on either side never counts as equal.
            return StringHelper.AreValidAndEqual(pointer.LocalRef, item.Id)
                || StringHelper.AreValidAndEqual(pointer.GuidRef, item.GuidRef);
        }

        /// <summary>
        /// Gets the id or guid valid value.
        /// </summary>
        /// <remarks>The method favors the id over the guid.</remarks> 
        /// <param name="pointer"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">If the pointer object does not specify a vaid Id nor GuidRef attribute value.</exception>
        public static string GetValidRefValue(this EntityRefBase pointer)
        {
            // LocalRef is preferred over GuidRef when both are valid.
            if (StringHelper.IsValid(pointer.LocalRef))
            {
                return pointer.LocalRef;
            }
            if (StringHelper.IsValid(pointer.GuidRef))
            {
                return pointer.GuidRef;
            }

            // Callers that can meet pointers with neither value set must check before calling,
            // since this throws.
            throw new ArgumentException(
                $"Error: cannot obtain unique id from {nameof(EntityRefBase)}.");
        }

        /// <summary>
        /// Checks whether the object is referenced by this pointer.
        /// </summary>
        /// <remarks>Uses the Id and GuidRef attributes to perform the check, favoring
        /// Id if both are populated.</remarks>
        /// <param name="pointer">The pointer.</param>
        /// <param name="item">The object.</param>
        /// <returns>True if the Id of the object is equal to the Localref of the pointer
        /// or the GuidRef is equal to the GuidRef of the object; otherwise false.</returns>
        public static bool IsPointerTo(this EntityRefBase pointer, EntityBase item)
        {
            if (pointer == null || item == null)
            {
                return false;
            }

            // Same rule as the geometry overload: a match on either the local id pair or the guid
            // pair is enough.
            return StringHelper.AreValidAndEqual(pointer.LocalRef, item.Id)
                || StringHelper.AreValidAndEqual(pointer.GuidRef, item.GuidRef);
        }

        /// <summary>
        /// Checks whether the SurfaceCollection item is referenced by this pointer.
        /// </summary>
        /// <remarks>Uses the Id and GuidRef attributes to perform the check, favoring
        /// Id if both are populated.</remarks>
        /// <param name="pointer">The pointer.</param>
        /// <param name="item">The object.</param>
        /// <returns>True if the Id of the object is equal to the Localref of the pointer
        /// or the GuidRef is equal to the GuidRef of the object; otherwise false.</returns>
        /// <remarks>Note:If the pointer EntityBase.LocalRef and EntityBase.GuidRef refer to an item  
        /// that is inside an SurfaceCollection that this object method returns True.</remarks>
        public static bool IsPointerTo(this EntityRefBase pointer, SurfaceCollection item)
        {
            if (pointer == null || item == null)
            {
                return false;
            }

            // The collection's own Id and GuidRef are compared first, then the surface it holds.
            return StringHelper.AreValidAndEqual(pointer.LocalRef, item.Id)
                   || StringHelper.AreValidAndEqual(pointer.GuidRef, item.GuidRef)
                   || pointer.IsPointerTo(item.Surface);
        }

        /// <summary>
        /// Checks whether the UnboundedGeometry item is referenced by this pointer.
        /// </summary>
        /// <param name="pointer"></param>
        /// <param name="unboundedGeometry"></param>
        /// <returns></returns>
        public static bool IsPointerTo(this EntityRefBase pointer, UnboundedGeometry unboundedGeometry)
        {
            if (pointer == null || unboundedGeometry == null)
            {
                return false;
            }

            // Each patch list is checked in turn and the first match returns true. Null or empty
            // lists are skipped, so a geometry with no patches gives false.
            if (unboundedGeometry.Plane3D != null
                && unboundedGeometry.Plane3D.Any() 
                && unboundedGeometry.Plane3D.Any(pointer.IsPointerTo))
            {
                return true;
            }

            if (unboundedGeometry.RefPlane != null
                && unboundedGeometry.RefPlane.Any()
                && unboundedGeometry.RefPlane.Any(pointer.IsPointerTo))
            {
                return true;
            }

            // NurbsSurface and the later lists are matched through the GeometryRepresentationBase
            // overload of IsPointerTo.
            if (unboundedGeometry.NurbsSurface != null
                && unboundedGeometry.NurbsSurface.Any()
                && unboundedGeometry.NurbsSurface.Any(pointer.IsPointerTo))
            {
                return true;
            }

            if (unboundedGeometry.Cylinder3D != null
                && unboundedGeometry.Cylinder3D.Any()
                && unboundedGeometry.Cylinder3D.Any(pointer.IsPointerTo))
            {
                return true;
            }

            if (unboundedGeometry.Sphere3D != null
                && unboundedGeometry.Sphere3D.Any()
                && unboundedGeometry.Sphere3D.Any(pointer.IsPointerTo))
            {
                return true;
            }

            if (unboundedGeometry.Cone3D != null
                && unboundedGeometry.Cone3D.Any()
                && unboundedGeometry.Cone3D.Any(pointer.IsPointerTo))
            {
                return true;
            }

            if (unboundedGeometry.ExtrudedSurface != null
                && unboundedGeometry.ExtrudedSurface.Any()
                && unboundedGeometry.ExtrudedSurface.Any(pointer.IsPointerTo))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the two pointers are pointing to the same object.
        /// </summary>
        /// <remarks>Favors the id over the guid.</remarks>
        /// <param name="pointer1"></param>
        /// <param name="pointer2"></param>
        /// <returns></returns>
        public static bool IsEqual(this EntityRefBase pointer1, EntityRefBase pointer2)
        {
            if (pointer1 == null || pointer2 == null)
            {
                return false;
            }

            // LocalRef is compared with LocalRef here, unlike IsPointerTo, which compares
            // pointer1's LocalRef with pointer2's Id.
            return StringHelper.AreValidAndEqual(pointer1.LocalRef, pointer2.LocalRef)
                   || StringHelper.AreValidAndEqual(pointer1.GuidRef, pointer2.GuidRef);
        }

        /// <summary>
        /// Checks whether the pointer1 object is referenced by pointer2 pointer object.
        /// </summary>
        /// <remarks>Uses the Id and GuidRef attributes to perform the check, favoring
        /// Id if both are populated.</remarks>
        /// <param name="pointer1">The pointer1.</param>
        /// <param name="pointer2">The pointer2.</param>
        /// <returns>True if the localreof of pointer1 is equal to the id of pointer2
        /// or the GuidRef of pointer2 is equal to the GuidRef of pointer1; otherwise false.</returns>
        /// <remarks>Note:The first pointer items' reference is checked against the second pointer items' id/guid.
        /// THe method should return true when they are pointing to the same item, but it is strictly written that way.
        /// This method is useful in case one of the pointers has its localref and the other doesn't and
        /// the id of the item with the localref is specified - they are pointing to the same item.</remarks>
        public static bool IsPointerTo(this EntityRefBase pointer1, EntityRefBase pointer2)
        {
            if (pointer1 == null || pointer2 == null)
            {
                return false;
            }

            // The check is one-sided: pointer1's LocalRef against pointer2's Id, so swapping the
            // arguments can change the result.
            return StringHelper.AreValidAndEqual(pointer1.LocalRef, pointer2.Id)
                   || StringHelper.AreValidAndEqual(pointer1.GuidRef, pointer2.GuidRef);
        }

        /// <summary>
        /// Gets the name of the EntityRefBase object.
        /// </summary>
        /// <param name="entity"></param>
        /// <remarks>For EntityRefBase object valid LocalRef attribute will return its value,
        /// otherwise it tries to get the value of GuidRef, if that's invalid it returns empty string.</remarks>
        /// <returns>Name of the object.</returns>
        public static string GetName(this EntityRefBase entity)
        {
            // Mirrors GetValidRefValue, but returns an empty string instead of throwing when
            // neither value is valid.
            if (StringHelper.IsValid(entity.LocalRef))
            {
                return entity.LocalRef;
            }

            return StringHelper.IsValid(entity.GuidRef)
                       ? entity.GuidRef
                       : string.Empty;
        }
    }
}
