/*
 * Message that carries the FEA data provider, view settings and selected colour case name to
 * whatever handles model changes.
 */
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.Graphics;

namespace GALDALOR.Commons.Plugin.Messages
{
    public class FEAModelChanged
    {
        public FEMDataProvider FemDataProvider { get; set; }
        public FEAViewSettings FEAViewSettings { get; set; }
        public string SelectedColorCaseDisplayName { get; set; }
        public FEMModelResultColorCase CurrentResultColorCase { get; set; }

        public FEAModelChanged(FEMDataProvider femDataProvider, FEAViewSettings feaViewSettings, string selectedColorCaseDisplayName = "")
        {
            FemDataProvider = femDataProvider;
            FEAViewSettings = feaViewSettings;
            SelectedColorCaseDisplayName = selectedColorCaseDisplayName;
            // The colour case is not a constructor argument and starts as None, so senders must
            // set it afterwards if they need it.
            CurrentResultColorCase = FEMModelResultColorCase.None;
        }
    }
}
