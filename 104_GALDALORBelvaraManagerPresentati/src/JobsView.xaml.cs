/*
 * Code-behind for the jobs list: when the view loads it fills the view model's job items if they
 * are still empty, and double-clicking a row opens a job.
 */
using System.Windows;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Interaction logic for JobsView.xaml
    /// </summary>
    public partial class JobsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobsView" /> class.
        /// </summary>
        public JobsView()
        {
            InitializeComponent();
            Loaded += JobsViewLoaded;
        }

        /// <summary>
        /// Opening goes through the view model, which decides which job to open; the double-click
        /// is always handled.
        /// </summary>
        void DataGridRow_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var model = DataContext as JobsViewModel;
            if (model != null)
            {
                model.OpenJob();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Loads items only when the list is empty, so a later Loaded event does not load them
        /// again.
        /// </summary>
        void JobsViewLoaded(object sender, RoutedEventArgs e)
        {
            var model = DataContext as JobsViewModel;
            if (model != null && model.JobItems.Count == 0)
            {
                model.LoadJobItems();
            }
        }
    }
}
