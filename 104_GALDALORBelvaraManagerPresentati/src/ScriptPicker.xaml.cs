/*
 * A control for choosing the pre- or post-execution JavaScript file of the LeafActivity edited in
 * an Xceed PropertyGrid row. It offers browse, edit and execute actions. GetActivity finds the
 * activity through the DataContext PropertyItem's Instance, and each action returns early if none
 * is found. Each FileName change scrolls the text to its end and pushes the value to FileName's
 * binding source at once. Focus loss pushes typed text only when it differs beyond letter case.
 * ScriptType chooses which of the activity's script properties and run methods is used.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Commons.Scripting.AutoCompletion;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public partial class ScriptPicker
    {
        /// <summary>
        /// Defaults to null. OnFileNameChanged runs on each change, including the one made by
        /// OnBrowseClicked.
        /// </summary>
        public static readonly DependencyProperty FileNameProperty =
            DependencyProperty.Register("FileName", typeof(string), typeof(ScriptPicker), new UIPropertyMetadata(null, OnFileNameChanged));

        /// <summary>
        /// Dependency property with FontWeights.Normal as its default.
        /// </summary>
        public static readonly DependencyProperty TextFontWeightProperty =
            DependencyProperty.Register("TextFontWeight", typeof(FontWeight), typeof(ScriptPicker), new UIPropertyMetadata(FontWeights.Normal));

        /// <summary>
        /// The registered name matches the ScriptType CLR property, so XAML bindings and styles
        /// resolve it by that name.
        /// </summary>
        public static readonly DependencyProperty ScriptTypeProperty =
            DependencyProperty.Register("ScriptType", typeof(ScriptType), typeof(ScriptPicker), new UIPropertyMetadata(ScriptType.PreExec));

        public ScriptPicker()
        {
            InitializeComponent();
        }

        public string FileName
        {
            get { return (string)GetValue(FileNameProperty); }
            set { SetValue(FileNameProperty, value); }
        }

        public FontWeight TextFontWeight
        {
            get { return (FontWeight)GetValue(TextFontWeightProperty); }
            set { SetValue(TextFontWeightProperty, value); }
        }

        public ScriptType ScriptType
        {
            get { return (ScriptType)GetValue(ScriptTypeProperty); }
            set { SetValue(ScriptTypeProperty, value); }
        }

        /// <summary>
        /// Empty or null text returns without scrolling.
        /// </summary>
        public void RightAlignText()
        {
            if (string.IsNullOrEmpty(ScriptPathTextBox.Text))
            {
                return;
            }
            // When the text in textbox is longer, make it to show only the tail of the text.
            ScriptPathTextBox.ScrollToHorizontalOffset(int.MaxValue);
        }

        /// <summary>
        /// Scrolls first, then calls UpdateSource on the binding of the picker's own FileName. A
        /// file picked through Browse therefore reaches the source without waiting for a focus
        /// change.
        /// </summary>
        private static void OnFileNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = d as ScriptPicker;
            if (picker == null) return;

            picker.RightAlignText();

            var bindingExpression =
                BindingOperations.GetBindingExpression(picker, FileNameProperty);
            if (bindingExpression != null)
            {
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// Returns null at each failing step: a null element, a DataContext that is not a
        /// PropertyItem, or an Instance that is not a LeafActivity.
        /// </summary>
        private static LeafActivity GetActivity(FrameworkElement element)
        {
            if (element == null) return null;
            var item = element.DataContext as Xceed.Wpf.Toolkit.PropertyGrid.PropertyItem;
            if (item == null) return null;
            return item.Instance as LeafActivity;
        }

        private void OnBrowseClicked(object sender, RoutedEventArgs e)
        {
            var optionsService = ServiceContainer.Current.Resolve<IOptionsService>();
            LeafActivity activity = GetActivity(this);
            if (activity == null) return;

            // Starts in activity.DefaultInputFilePath when that directory exists, otherwise in the
            // RootWorkspace from the retrieved options.
            var initialFolder = Directory.Exists(activity.DefaultInputFilePath)? activity.DefaultInputFilePath : optionsService.Retrieve().RootWorkspace;
                var openFileDialog = ServiceContainer.Current.TryResolve<IOpenFileDialogService>();
            // Without an open-file dialog service the click does nothing.
            if (openFileDialog == null) return;
            
                openFileDialog.Title = "Select Js File";
                openFileDialog.Filter = "Javascript Files|*.js";
                openFileDialog.InitialDirectory = initialFolder;
            if (openFileDialog.ShowDialog().GetValueOrDefault())
                {
                    // Setting FileName goes through OnFileNameChanged, which pushes the value to
                    // the binding source.
                    FileName = openFileDialog.FileName;
                }
        }

        private void OnEditClicked(object sender, RoutedEventArgs e)
        {
            var activity = GetActivity(this);
            if (activity == null) return;

            // A blank FileName skips the import, and the editor still opens for the activity.
            if (!string.IsNullOrWhiteSpace(FileName))
            {
                FileInfo fileInfo;
                // The FileInfo constructor throws on a malformed path. The catch shows an error
                // box with the raw text and stops.
                try
                {
                    fileInfo = new FileInfo(FileName);
                }
                catch (Exception)
                {
                    MessageBox.Show($"Invalid file path.\r\n\r\n{FileName}", "Edit file", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                if (!fileInfo.Exists)
                {
                    MessageBox.Show($"Could not find the script file. Please check if it exists.\r\n\r\n{fileInfo.FullName}", "Edit file", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                // Example: with FileName C:\s\a.js and Workspace D:\ws, destFilePath is
                // D:\ws\a.js. Only the file name is kept, so a workspace file with the same name
                // is replaced.
                var destFilePath = Path.Combine(activity.Workspace, fileInfo.Name);

                // Import the seletecd script file to the activity's workspace firstly.
                if (string.Compare(Path.GetFullPath(destFilePath), Path.GetFullPath(fileInfo.FullName), StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // The old destination is deleted before copying, because File.Copy without
                    // overwrite throws if the target exists. The read-only flag is then cleared on
                    // the copy.
                    IOHelper.DeleteFile(destFilePath);
                    File.Copy(fileInfo.FullName, destFilePath);
                    IOHelper.RemoveReadOnlyAttribute(destFilePath);

                    // The activity's script property is set to the workspace copy, not FileName.
                    // Any other ScriptType value than PreExec goes to PostExecuteScript.
                    if (ScriptType == ScriptType.PreExec)
                    {
                        activity.PreExecuteScript = destFilePath;
                    }
                    else
                    {
                        activity.PostExecuteScript = destFilePath;
                    }
                }
            }

            // A 960 by 540 editor, owned by and centred on the main window. Its view model gets
            // the activity, the ScriptType, resolved services, and an auto-completion provider
            // resolved with the Uid of activity.FindJob().
            var editView = new ScriptEditorView
            {
                Width = 960,
                Height = 540,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
                Owner = Application.Current.MainWindow,
                DataContext = new ScriptEditorViewModel(activity, ScriptType,
                    ServiceContainer.Current.TryResolve<IMessageBoxService>(),
                    ServiceContainer.Current.TryResolve<ISaveFileDialogService>(),
                ServiceContainer.Current.TryResolve<IAutoCompletionProvider>(activity.FindJob().Uid))
            };
            // Blocks until the editor window closes.
            editView.ShowDialog();
        }

        /// <summary>
        /// Example: with FileName "a.js" and text "A.JS", the strings compare equal ignoring case,
        /// so nothing is pushed. Repeated LostFocus events with unchanged text also push nothing.
        /// </summary>
        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            var bindingExpression =
                            BindingOperations.GetBindingExpression(ScriptPathTextBox, TextBox.TextProperty);
            if (bindingExpression == null) return;

            // Update source property if it is changed. Next in case the LostFocus event is fired more than once.
            if (string.Compare(FileName, ScriptPathTextBox.Text, StringComparison.OrdinalIgnoreCase) != 0)
            {
                bindingExpression.UpdateSource();
            }
        }

        /// <summary>
        /// A resize changes how much text fits, so the text box is scrolled to the tail again.
        /// </summary>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            RightAlignText();
        }

        /// <summary>
        /// Runs the activity's pre-execution for ScriptType PreExec, otherwise its post-execution,
        /// both with the argument true.
        /// </summary>
        private void OnExecuteClicked(object sender, RoutedEventArgs e)
        {
            var activity = GetActivity(this);
            if (activity == null) return;

            if (ScriptType == ScriptType.PreExec)
            {
                activity.RunPreExecution(true);
            }
            else
            {
                activity.RunPostExecution(true);
            }
        }
    }
}
