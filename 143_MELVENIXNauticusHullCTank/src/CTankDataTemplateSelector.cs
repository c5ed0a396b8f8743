/*
 * Picks the data template for an item: a ShipDataVM item inside a FrameworkElement container gets
 * the template stored in ShipDataTool, and any other item or container gets null, which leaves the
 * choice to WPF's default lookup.
 */
using DataTemplate = System.Windows.DataTemplate;
using DependencyObject = System.Windows.DependencyObject;
using FrameworkElement = System.Windows.FrameworkElement;
using DataTemplateSelector = System.Windows.Controls.DataTemplateSelector;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank
{
    public class CTankDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ShipDataTool { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (container is FrameworkElement element && item is ShipDataVM)
            {
                element.FindResource("myTaskTemplate");
                return ShipDataTool;
            }

            return null;
        }
    }
}
