/*
 * Carries the chosen mesh color case and result color case, which FEMColorCodeHandler checks for
 * by type; LegendUpdated is fixed at true.
 */
using GALDALOR.Commons.Plugin.Interfaces;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    public class FEMColorPlotDataChanged : IColorPlotDataChanged
    {
        public bool LegendUpdated => true;
        public string PlottedPropertyName { get; set; }

        public FEMModelColorCase ColorCase { get; set; }
        public FEMModelResultColorCase ResultColorCase { get; set; }
    }
}
