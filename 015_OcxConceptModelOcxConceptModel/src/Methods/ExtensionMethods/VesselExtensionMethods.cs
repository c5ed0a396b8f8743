using OcxConceptModel.OcxConceptModel.Attributes;
using System.Linq;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConcepeModel.Vessel.
    /// </summary>
    public static class VesselExtensionMethods
    {
        /// <summary>
        /// Determines if the vessel contains the given material.
        /// </summary>
        /// <param name="vessel"></param>
        /// <param name="materialRef"></param>
        /// <returns></returns>
        public static bool HasMaterial(this Vessel vessel, EntityRefBase materialRef)
        {
            // The match goes through EntityRefBase IsPointerTo on the mapping keys; a null
            // reference gives false.
            return materialRef != null && vessel.MaterialToNhTypeMapping.Keys.Any(materialRef.IsPointerTo);
        }

        /// <summary>
        /// Gets the id of the OcxNhType which is assigned to the given material.
        /// </summary>
        /// <param name="vessel"></param>
        /// <param name="materialRef"></param>
        /// <returns></returns>
        public static int GetMaterialNhId(this Vessel vessel, EntityRefBase materialRef)
        {
            // First throws InvalidOperationException when no key matches, so call HasMaterial
            // first.
            return vessel.MaterialToNhTypeMapping.First(x => materialRef.IsPointerTo(x.Key)).Value;
        }
    }
}
