using OcxConceptModel.OcxConceptModel.Attributes;
using System;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    /// <summary>
    /// Class containing extension methods for OcxConceptModel.Plate.
    /// </summary>
    public static class PlateExtensionMethods
    {
        /// <summary>
        /// Create a new instance of Panel class by copying the properties of the plate.
        /// </summary>
        /// <param name="conceptPlate"></param>
        /// <returns></returns>
        public static Panel CreateParentPanel(this Plate conceptPlate)
        {
            // The panel shares, not copies, the plate's geometry, limits and contour objects, and
            // gets a fresh GuidRef each call. E.g. a plate named "P1" gives a panel named
            // "Panel_P1".
            return new Panel
                       {
                           GuidRef = Guid.NewGuid().ToString(),
                           Name = $"Panel_{conceptPlate.Name}",
                           UnboundedGeometry = conceptPlate.UnboundedGeometry,
                           LimitedBy = conceptPlate.LimitedBy,
                           OuterContour = conceptPlate.OuterContour,
                           Plates = new List<Plate> { conceptPlate }
                       };
        }
    }
}
