/*
 * A text box control for choosing a program path, held in the Path dependency property. Path can
 * be filled by typing, from a modal application finder dialog, or from an open-file dialog. Typed
 * text is pushed to its binding source on focus loss or Return. The _isFindViewOpened flag stops
 * that focus-loss push while the finder dialog is open, and a finder selection then refreshes the
 * text box from its binding. Every change to Path, and every resize, scrolls the text box to its
 * end so the tail of a long path stays visible.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Xceed.Wpf.Toolkit;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class ProgramPathFinder
    {
        /// <summary>
        /// True only while OnFindBtnClicked shows the finder dialog. ProgramPathTextBox_OnLostFocus
        /// checks it and skips UpdateSource, so the focus loss caused by opening the modal dialog
        /// pushes nothing to the binding source.
        /// </summary>
        private bool _isFindViewOpened;

        /// <summary>
        /// Defaults to null. OnPathChanged runs on every change, whether the value came from
        /// binding, the finder or the browse dialog.
        /// </summary>
        public static readonly DependencyProperty PathProperty =
            DependencyProperty.Register("Path", typeof(string), typeof(ProgramPathFinder), new PropertyMetadata(null, OnPathChanged));

        /// <summary>
        /// Passed unchanged to the open-file dialog's Filter in OnBrowseBtnClicked.
        /// </summary>
        public static readonly DependencyProperty FilterProperty =
            DependencyProperty.Register("Filter", typeof(string), typeof(ProgramPathFinder), new PropertyMetadata(null));

        /// <summary>
        /// A null, empty or whitespace value makes OnBrowseBtnClicked fall back to the Program
        /// Files folder.
        /// </summary>
        public static readonly DependencyProperty InitialDirectoryProperty =
            DependencyProperty.Register("InitialDirectory", typeof(string), typeof(ProgramPathFinder), new PropertyMetadata(null));

        public ProgramPathFinder()
        {
            InitializeComponent();
        }

        public string Path
        {
            get { return (string)GetValue(PathProperty); }
            set { SetValue(PathProperty, value); }
        }

        public string Filter
        {
            get { return (string)GetValue(FilterProperty); }
            set { SetValue(FilterProperty, value); }
        }

        public string InitialDirectory
        {
            get { return (string)GetValue(InitialDirectoryProperty); }
            set { SetValue(InitialDirectoryProperty, value); }
        }

        /// <summary>
        /// Re-scrolls the text box to the end of the new path. The cast guard ignores any object
        /// that is not a ProgramPathFinder.
        /// </summary>
        private static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var pathFinder = d as ProgramPathFinder;
            if (pathFinder != null)
            {
                pathFinder.RightAlignText();
            }
        }

        private void OnFindBtnClicked(object sender, RoutedEventArgs e)
        {
            var dialogService = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<BRIX.Explorer.IModalDialogs>();
            // The finder view model is seeded with the text currently shown in the text box, which
            // may not yet have been pushed to its binding source.
            var finderVm = new AvmFinderViewModel(OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<Common.IBelvaraApplicationService>(), ProgramPathTextBox.Text);
            var dialog = dialogService.CreateModalDialog(finderVm);
            dialog.Title = "Find Application";
            dialog.Width = 800;
            dialog.Height = 450;
            dialog.HasMinimizeButton = false;
            dialog.HasMaximizeButton = false;
            // Both delegates passed for the OK button always return true.
            dialog.AddOKButton("OK", () => true, () => true);
            dialog.AddCancelButton("Cancel");
            dialog.ResizeMode = ResizeMode.NoResize;
            // The finally block clears the flag even if ShowDialog throws, so later focus losses
            // are not silently ignored.
            try
            {
                _isFindViewOpened = true;
                // GetValueOrDefault turns a null dialog result into false. Path changes only when
                // the dialog returns true and an application is actually selected.
                if (dialog.ShowDialog().GetValueOrDefault() && (finderVm.SelectedApplication != null))
                {
                    Path = finderVm.SelectedApplication.ExeFilePath;
                    // LostFocus event is not fired, force update binding target property.
                    BindingExpression bindingExpression = ProgramPathTextBox.GetBindingExpression(TextBox.TextProperty);
                    // The binding expression is null when the text box's Text has no binding, and
                    // then no refresh is done.
                    if (bindingExpression != null)
                    {
                        bindingExpression.UpdateTarget();
                    }
                }
            }
            finally
            {
                _isFindViewOpened = false;
            }
        }

        /// <summary>
        /// The initial directory is InitialDirectory when it is not blank, otherwise the Program
        /// Files folder.
        /// </summary>
        private void OnBrowseBtnClicked(object sender, RoutedEventArgs e)
        {
            string initialDirectory = InitialDirectory;
            if (string.IsNullOrWhiteSpace(initialDirectory))
            {
                initialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            }

            var openFileDialogService = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.TryResolve<Common.IOpenFileDialogService>();
            openFileDialogService.Title = "Select File";
            openFileDialogService.Filter = Filter;
            openFileDialogService.InitialDirectory = initialDirectory;
            // A cancelled or null result leaves Path untouched.
            if (openFileDialogService.ShowDialog().GetValueOrDefault())
            {
                Path = openFileDialogService.FileName;
            }
        }

        /// <summary>
        /// Commits typed text to the binding source when the text box loses focus, unless the
        /// finder dialog is open.
        /// </summary>
        private void ProgramPathTextBox_OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (_isFindViewOpened)
            {
                return;
            }
            BindingExpression bindingExpression = ProgramPathTextBox.GetBindingExpression(TextBox.TextProperty);
            if (bindingExpression != null)
            {
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// Return commits the text at once and is marked handled so it goes no further. Other keys
        /// are left alone.
        /// </summary>
        private void ProgramPathTextBox_OnKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                BindingExpression bindingExpression = ProgramPathTextBox.GetBindingExpression(TextBox.TextProperty);
                if (bindingExpression != null)
                {
                    bindingExpression.UpdateSource();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called from OnPathChanged and on resize, because either one changes which part of the
        /// text fits in view.
        /// </summary>
        private void RightAlignText()
        {
            // When the text in textbox is longer, make it to show only the tail of the text.
            ProgramPathTextBox.ScrollToHorizontalOffset(int.MaxValue);
        }

        private void ProgramPathTextBox_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            RightAlignText();
        }
    }
}
