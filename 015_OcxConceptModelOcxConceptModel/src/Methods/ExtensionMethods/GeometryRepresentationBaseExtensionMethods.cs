using OcxConceptModel.OcxConceptModel.Attributes;
using System;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConcepeModel.GeometryRepresentationBase.
    /// </summary>
    public static class GeometryRepresentationBaseExtensionMethods
    {
        /// <summary>
        /// Gets the unique id of the geometry representation.
        /// </summary>
        /// <remarks>Favors the Id attribute over the GuidRef.</remarks>
        /// <param name="pointer"></param>
        /// <returns>The unique id.</returns>
        /// <exception cref="ArgumentException">If the pointer object does not specify a vaid Id nor GuidRef attribute value.</exception>
        public static string GetUniqueId(this GeometryRepresentationBase pointer)
        {
            // Same Id-then-GuidRef rule as the EntityBase version, so ids agree across entities
            // and geometry.
            if (StringHelper.IsValid(pointer.Id))
            {
                return pointer.Id;
            }
            if (StringHelper.IsValid(pointer.GuidRef))
            {
                return pointer.GuidRef;
            }

            throw new ArgumentException(
                "Error: cannot obtain unique id from GeometryRepresentation.");
        }

        /// <summary>
        /// Obtains the name attribute of the GeometryRepresentationBase object.
        /// </summary>
        /// <param name="entity"></param>
        /// <remarks>For GeometryRepresentationBase object valid Name attribute will return its value,
        /// otherwise it tries to get the value of Id, if that's invalid it tries to get the GuidRef,
        /// and returns empty string if that is invalid.</remarks>
        /// <returns>The name of the object.</returns>
        public static string GetName(this GeometryRepresentationBase entity)
        {
            // Name first, then Id, then GuidRef, else empty; never throws.
            if (StringHelper.IsValid(entity.Name))
            {
                return entity.Name;
            }

            if (StringHelper.IsValid(entity.Id))
            {
                return entity.Id;
            }

            return StringHelper.IsValid(entity.GuidRef)
                       ? entity.GuidRef
                       : string.Empty;
        }
    }
}
