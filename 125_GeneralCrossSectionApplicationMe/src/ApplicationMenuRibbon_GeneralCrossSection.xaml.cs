/*
 * Code-behind for the application menu ribbon: it builds its XAML, binds to a new view model
 * carrying the open, save, save-as and exit commands, and routes the options button to an empty
 * handler.
 */
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Ribbon.Controls;
using GALDALOR.Commons.Plugin.Interfaces;

namespace GeneralCrossSectionApplicationMenuPlugin
{
    public partial class ApplicationMenuRibbon_GeneralCrossSection : UserControl, IUserControl
    {
        public ApplicationMenuRibbon_GeneralCrossSection()
        {
            InitializeComponent();
            DataContext = new ApplicationMenuViewModel_GeneralCrossSection();
        }

        /// <summary>
        /// Exposes the WPF Tag through the plugin interface.
        /// </summary>
        object IUserControl.Tag => base.Tag;

        private void btnOptions_Click(object sender, ExecuteRoutedEventArgs e)
        {
            OpenOptions();
        }

        private void OpenOptions()
        {
            //Unused for now
        }
    }
}
