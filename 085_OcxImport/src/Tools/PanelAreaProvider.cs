using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods;
using System.Linq;

namespace OcxImport.Tools
{
    public class PanelAreaProvider
    {
        /// <summary>
        /// Tries to get the area of the panel.
        /// Note that we will try to get the area of the panel by calculating the area of the plates.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="vessel"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        public static bool TryToGetArea(Panel panel, Vessel vessel, out double area)
        {
            // Area is estimated as mass / density / thickness for each plate. Example: 785 kg of
            // steel at 7850 kg/m³, 10 mm thick, gives 10 m².
            area = 0;

            if (panel?.Plates == null)
            {
                return false;
            }

            foreach (Plate plate in panel.Plates)
            {
                // PlateMaterial is used in this lookup before the null check below, so that check
                // cannot guard this call.
                Material material = vessel.MaterialCatalogue.Materials.FirstOrDefault(x => plate.PlateMaterial.IsPointerTo(x));

                if (material == null || plate.PlateMaterial == null || plate.PhysicaProperties == null)
                {
                    // One plate without material or physical data fails the whole panel.
                    return false;
                }

                double densitySi = material.DensityInSI;
                // Dividing by 1000 converts millimetres to metres; a zero thickness makes the area
                // infinite.
                double thicknessMeter = plate.PlateMaterial.ThicknessInMilimeter / 1000;
                double weightKg = plate.PhysicaProperties.DryWeightInKg;

                area += weightKg / densitySi / thicknessMeter;
            }

            // Written with a negated comparison so that a NaN area counts as valid, while anything
            // under 0.001 m² is rejected.
            return !(area < _minimumPanelArea);
        }

        // The panel with lowest mass should have the area mass/density thickness
        private static double _minimumPanelArea = 0.001;
    }
}
