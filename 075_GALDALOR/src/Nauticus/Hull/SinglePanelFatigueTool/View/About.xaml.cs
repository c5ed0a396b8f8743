/*
 * Shows the executing assembly's version; if the version is null, only the text "Version: " is
 * shown.
 */
using System.Reflection;
using System.Windows;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View
{
    public partial class About : Window
    {
        public About()
        {
            InitializeComponent();
            VersionNumber.Content = "Version: " + Assembly.GetExecutingAssembly().GetName().Version?.ToString();
        }
    }
}
