using OcxConceptModel.OcxConceptModel.Attributes;
using System;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConcepeModel.RefPlane.
    /// </summary>
    /// <remarks>NOTE: 1. Uses the auto-generated Attributes namespace class of OcxConceptModel.
    ///               2. The methods' signatures are not auto-generated but are predefined.</remarks>
    public static class RefPlaneExtensionMethods
    {
        /// <summary>
        /// Gets a unique id of a RefPlane.
        /// </summary>
        /// <remarks>OcxConceptModel packgage does not provide default value for the
        /// EntityBase.Id and EntityBase.GuidRef attributes, therefore this method serves
        /// the purpose of giving a means to achieve generic interface for getting a unique
        /// id of an entity. This allows different different cases where the user sets only the
        /// GuidRef of an entity as well as different application of the API caseswhere
        /// the user decides to cope with the id more than the guid attribute.</remarks>
        /// <param name="entity">The object.</param>
        /// <returns>A valid id or guid.</returns>
        public static string GetUniqueId(this RefPlane entity)
        {
            // Id is preferred; throws when neither Id nor GuidRef is valid.
            if (StringHelper.IsValid(entity.Id))
            {
                return entity.Id;
            }

            if (StringHelper.IsValid(entity.GuidRef))
            {
                return entity.GuidRef;
            }

            throw new ArgumentException(
                $"Error: cannot obtain unique id from {nameof(RefPlane)}.");
        }

        /// <summary>
        /// Gets the name of the RefPlane object.
        /// </summary>
        /// <param name="refPlane"></param>
        /// <remarks>For RefPlane object it will compile a name in the following format:
        /// GridRef_RefPlaneIntersectPlane_RefPlaneAttributeValue_GuidRefAttributeValue</remarks>
        /// <returns>A compiled name.</returns>
        /// <remarks>Requires EntityBaseExtension methods to be present in the project.</remarks>
        public static string GetName(this RefPlane refPlane)
        {
            // Value is written with one decimal, e.g. 12.345 gives "12.3"; the last part is Name,
            // else Id, else GuidRef, else empty.
            return $"GridRef_{refPlane.IntersectPlane}_{refPlane.Value:0.0}_{EntityBaseExtensionMethods.GetName(refPlane)}";
        }
    }
}
