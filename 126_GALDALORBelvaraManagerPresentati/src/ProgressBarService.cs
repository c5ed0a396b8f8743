/*
 * Shows one modal progress dialog at a time, created through the view model factory and owned by
 * the main window. Show blocks inside ShowDialog until the dialog window closes, for instance
 * through Dismiss or through UpdateProgress reaching 1 when auto-dismiss was requested.
 * UpdateProgress works on the view model that Show created, so Show must have run first.
 */
using System;
using System.Windows;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Presentation.Core.ViewModels;
using GALDALOR.Belvara.Manager.Presentation.Core.Views;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ProgressBarService : IProgressBarService
    {
        #region private
        private ProgressBarDialogViewModel _viewModel;
        private bool _autoDismissUponComplete;
        private Window _dialog;
        #endregion private

        public void Show(string message, Action cancelAction, bool isIndeterminate, bool autoDismissUponComplete)
        {
            // A second Show while a dialog is open throws instead of stacking dialogs.
            if (_dialog != null)
            {
                throw new InvalidOperationException("Progress bar is currently being used.");
            }

            _autoDismissUponComplete = autoDismissUponComplete;

            var viewModelFactory = ServiceContainer.Current.Resolve<IViewModelFactory>();
            _viewModel = viewModelFactory.CreateViewModel<ProgressBarDialogViewModel>();
            _viewModel.IsIndeterminate = isIndeterminate;
            _viewModel.Message = message;
            _viewModel.Progress = 0;
            _viewModel.CancelCommand = new DelegateCommand(cancelAction, () => true);

            _dialog = new ProgressBarDialogView { WindowStartupLocation = WindowStartupLocation.CenterOwner, Owner = Application.Current.MainWindow, DataContext = _viewModel };
            var dialog = _dialog;
            dialog.ShowDialog();
            // Clears the field only if it still holds this dialog, because Dismiss may already
            // have set it to null.
            if (_dialog == dialog)
            {
                _dialog = null;
            }
        }

        public void Dismiss()
        {
            if (_dialog != null)
            {
                _dialog.Close();
                _dialog = null;
            }
        }

        public void UpdateProgress(double progress)
        {
            // Values outside 0 to 1 are dropped silently, e.g. 1.2 leaves the bar unchanged;
            // exactly 1.0 with auto-dismiss closes the dialog.
            if (progress > 1 || progress < 0)
            {
                return;
            }

            _viewModel.Progress = progress;
            if (_autoDismissUponComplete && Math.Abs(progress - 1) < Double.Epsilon)
            {
                Dismiss();
            }
        }
    }
}
