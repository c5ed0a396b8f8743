/*
 * Code-behind for the main shell window that forwards its lifecycle events to a ShellViewModel and
 * binds the full-window toggle command. When the data context is set, the dock site is passed to
 * the view model. On load the view model restores saved state. Closing is cancelled whenever the
 * view model refuses, and after closing the view model is told to finish. The Loaded, Closing and
 * Closed handlers cast the data context directly, so a ShellViewModel must be set by then.
 */
using ActiproSoftware.Windows.Controls.Ribbon.Input;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Win
{
    public partial class ShellView
    {
        public ShellView()
        {
            InitializeComponent();

            CommandBindings.Add(new CommandBinding(ApplicationCommands.ToggleFullWindow,
                ToggleFullWindowExecute, ToggleFullWindowCanExecute));

            DataContextChanged += OnDataContextChanged;
            Loaded += ShellViewLoaded;
            Closed += ShellViewClosed;
            Closing += ShellViewClosing;
        }
        /// <summary>
        /// Implements the <see cref="ShellView"/> <see cref="FrameworkElement.Loaded"/> handler.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ShellViewLoaded(object sender, RoutedEventArgs args)
        {
            var viewModel = (ShellViewModel)DataContext;
            viewModel.OnLoaded();
        }

        private void ShellViewClosing(object sender, CancelEventArgs args)
        {
            var viewModel = (ShellViewModel)DataContext;
            if (!viewModel.CanClose())
            {
                // Cancelling keeps the window open, so Closed does not fire and the view model's
                // exit step does not run.
                args.Cancel = true;
            }
        }

        private void ShellViewClosed(object sender, EventArgs eventArgs)
        {
            var viewModel = (ShellViewModel)DataContext;
            viewModel.OnClosed();
        }

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var viewModel = e.NewValue as ShellViewModel;
            if (viewModel != null)
            {
                viewModel.Attach(DockSite);
            }
        }

        private void ToggleFullWindowExecute(object sender, ExecutedRoutedEventArgs e)
        {
            var viewModel = DataContext as ShellViewModel;
            if (viewModel != null)
            {
                viewModel.ViewManager.IsFullScreen = !viewModel.ViewManager.IsFullScreen;
            }
        }

        private void ToggleFullWindowCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // The command is always enabled. When the ribbon passes a checkable parameter, its
            // checked state mirrors the view manager's full-screen flag, so the button shows the
            // current mode.
            e.CanExecute = true;
            e.Handled = true;

            var viewModel = DataContext as ShellViewModel;
            if (viewModel != null)
            {
                var p = e.Parameter as ICheckableCommandParameter;
                if (p != null)
                {
                    p.Handled = true;
                    p.IsChecked = viewModel.ViewManager.IsFullScreen;
                }
            }
        }
    }
}
