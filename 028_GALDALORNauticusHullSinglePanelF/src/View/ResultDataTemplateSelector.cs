using System.Windows;
using System.Windows.Controls;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View {
  /// <summary>
  /// Chooses between the two result templates according to the low-cycle setting.
  /// </summary>
  public class ResultDataTemplateSelector : DataTemplateSelector {

    public DataTemplate NormalResultTemplate { get; set; }
    public DataTemplate LowCycleResultTemplate { get; set; }

    /// <summary>
    /// The low-cycle template is used only for a HotSpotTypeaOBBEBEXViewModel whose main view model
    /// includes low-cycle fatigue. Null or any other item gets the normal template.
    /// </summary>
    public override DataTemplate SelectTemplate(object item, DependencyObject container) {
      HotSpotTypeaOBBEBEXViewModel hotSpotMainViewModel = item as HotSpotTypeaOBBEBEXViewModel;
      if (null != hotSpotMainViewModel && hotSpotMainViewModel.MainVM.IncludeLowCycleFatigue) {
        return LowCycleResultTemplate;
      }
      return NormalResultTemplate;
    }
  }
}
