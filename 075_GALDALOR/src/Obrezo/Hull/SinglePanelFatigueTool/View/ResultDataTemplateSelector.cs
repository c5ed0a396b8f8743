using System.Windows;
using System.Windows.Controls;

using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    /// <summary>
    /// Chooses the low cycle result template only for the OBBEBEX high cycle view model when the
    /// main view model includes low cycle fatigue.
    /// </summary>
    public class ResultDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate NormalResultTemplate { get; set; }
        public DataTemplate LowCycleResultTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            HotSpotTypeaOBBEBEXViewModel viewmodel = item as HotSpotTypeaOBBEBEXViewModel;
            // Any other item type, including null, falls back to the normal template.
            if (viewmodel != null && viewmodel.MainVM.IncludeLowCycleFatigue)
            {
                return LowCycleResultTemplate;
            }
            return NormalResultTemplate;
        }
    }
}
