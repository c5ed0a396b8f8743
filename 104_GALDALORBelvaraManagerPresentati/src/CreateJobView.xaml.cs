/*
 * Code-behind for a user control that moves keyboard focus to the job name text box once the
 * control has loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for CreateJobView.xaml
    /// </summary>
    public partial class CreateJobView : UserControl
    {
        public CreateJobView()
        {
            InitializeComponent();
            this.Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            this.JobNameTextBox.Focus();
        }
    }
}
