using OcxConceptModel.OcxConceptModel.Attributes;
using System;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConceptModel.EntityBase.
    /// </summary>
    /// <remarks>NOTE: 1. Uses the auto-generated Attributes namespace class of OcxConceptModel.
    ///               2. The methods' signatures are not auto-generated but are predefined.</remarks>
    public static class EntityBaseExtensionMethods
    {
        /// <summary>
        /// Gets the name of an EntityBase object.
        /// </summary>
        /// <remarks>This method searches for names in the attributes of the object in 
        /// the order followed in, in case the first one is empty. The name is used for
        /// viualization purposes, so it is advised to be set with a valid value.</remarks> 
        /// <param name="entity">The object.</param>
        /// <returns>The name.</returns>
        public static string GetName(this EntityBase entity)
        {
            // Lookup order is Name, then Id, then GuidRef; the first valid value wins.
            if (StringHelper.IsValid(entity.Name))
            {
                return entity.Name;
            }

            if (StringHelper.IsValid(entity.Id))
            {
                return entity.Id;
            }

            // An entity with none of the three valid yields an empty string, never null.
            return StringHelper.IsValid(entity.GuidRef)
                       ? entity.GuidRef
                       : string.Empty;
        }

        /// <summary>
        /// Gets the unique id onf an EntityBase object preferring the Id, and otherwise GuidRef attribute if Id is not valid.
        /// </summary>
        /// <param name="entity"></param>
        /// <exception cref="ArgumentException">If the entity object does not specify a valid Id or GuidRef attribute value.</exception>
        /// <returns></returns>
        public static string GetUniqueId(this EntityBase entity)
        {
            // Unlike GetName, Name is never used here, since only Id and GuidRef are meant to
            // identify an entity.
            if (StringHelper.IsValid(entity.Id))
            {
                return entity.Id;
            }

            if (StringHelper.IsValid(entity.GuidRef))
            {
                return entity.GuidRef;
            }

            // An entity without a valid Id or GuidRef throws rather than yielding an empty id, so
            // callers using this as a key never get a blank one.
            throw new ArgumentException(
                $"Error: cannot obtain unique id from {nameof(EntityBase)}.");
        }
    }
}
