/*
 * Splits a vessel's panels into ordinary panels and lug-plate panels, and reads the plates back
 * out of the lug-plate panels. FilterOutLugPlates replaces both vessel.Panels and
 * vessel.LugPlates, and GetLugPlates reads vessel.LugPlates.
 */
using System.Collections.Generic;
using System.Linq;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using OcxImport.Tools;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class LugPlatesHandler
    {
        /// <summary>
        /// Looping through all the panels and moving the panels with lug plates
        /// to the lug plates list.
        /// </summary>
        /// <param name="vessel"></param>
        public static void FilterOutLugPlates(Vessel vessel)
        {
            // A null vessel or panel list leaves both lists untouched.
            if (vessel?.Panels == null)
            {
                return;
            }

            var lugPlatesList = new List<Panel>();
            var panels = new List<Panel>();
            var lugPlateReferences = vessel.GetLugPlateRefs();

            // Each panel goes to exactly one of the two lists, in its original order.
            foreach (var panel in vessel.Panels)
            {
                if (PanelHasLugPlate(panel, lugPlateReferences))
                {
                    lugPlatesList.Add(panel);
                }
                else
                {
                    panels.Add(panel);
                }
            }

            vessel.Panels = panels;
            vessel.LugPlates = lugPlatesList;
        }

        /// <summary>
        /// A null vessel or a null LugPlates gives an empty array, and null plates are dropped.
        /// </summary>
        public static Plate[] GetLugPlates(Vessel vessel) =>
            vessel?.LugPlates?.SelectMany(x => x?.Plates)
                .Where(x => x != null)
                .ToArray() 
            ?? new Plate[0];
        

        /// <summary>
        /// Only the panel's first plate decides, so a panel with no plates always stays an ordinary
        /// panel.
        /// </summary>
        private static bool PanelHasLugPlate(Panel panel, IEnumerable<OcxItemPtr> lugPlateReferences)
        {
            var plate = panel.Plates?.FirstOrDefault();
            return IsLugPlate(lugPlateReferences, plate);
        }


        private static bool IsLugPlate(IEnumerable<OcxItemPtr> lugPlateReferences, EntityBase plate) =>
            plate != null && lugPlateReferences.Any(x => x.IsPointerTo(plate));
    }
}
