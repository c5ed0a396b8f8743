/*
 * Window that hosts the notification area and follows its view model. Show, hide and close
 * requests raised by NotificationAreaViewModel are wired to the window when that view model
 * becomes its DataContext. When a notification item's grid shrinks to zero height, that
 * notification is removed from the model.
 */
using System.Windows;
using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class NotificationAreaView : Window
    {
        public NotificationAreaView()
        {
            InitializeComponent();

            DataContextChanged += OnDataContextChanged;
        }

        /// <summary>
        /// Handlers are attached to each new NotificationAreaViewModel that is assigned; any other
        /// DataContext value, including null, is ignored.
        /// </summary>
        void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs args) {
            var viewModel = args.NewValue as NotificationAreaViewModel;
            if (viewModel != null) {
                viewModel.RequestShow += () => {
                    // Show and Hide requests take effect only when they change the window's
                    // visibility; otherwise they are ignored.
                    if (!IsVisible) {
                        Show();
                    }
                };
                viewModel.RequestHide += () => {
                    if (IsVisible) {
                        Hide();
                    }
                };
                viewModel.RequestClose += Close;
            }
        }

        void NotificationWindowSizeChanged(object sender, SizeChangedEventArgs e) {
            // Only a collapse to zero height triggers removal; every positive height returns
            // early.
            if (e.NewSize.Height > 0) {
                return;
            }

            var grid = sender as Grid;
            if (grid == null){
                return;
            }

            var mainViewModel = DataContext as NotificationAreaViewModel;
            var notificationViewModel = grid.DataContext as NotificationContainerViewModel;
            if (mainViewModel != null && notificationViewModel != null) {
                mainViewModel.RemoveNotification(notificationViewModel.Id);
            }
        }
    }
}
