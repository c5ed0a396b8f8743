/*
 * Code-behind for a user control that moves keyboard focus to the template name text box when the
 * control finishes loading, so typing can start at once.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for SaveAsAnalysisTemplateView.xaml
    /// </summary>
    public partial class SaveAsAnalysisTemplateView : UserControl
    {
        public SaveAsAnalysisTemplateView()
        {
            InitializeComponent();
            this.Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.TemplateNameTextBox.Focus();
        }
    }
}
