/*
 * A file-path box with Browse and Edit buttons that reads and writes the command input file of its
 * owner activity, which must be a BelvaraActivity or a JsImportActivity to get any effect. Browse
 * chooses a start folder, shows the shared open-file dialog, then stores the chosen path on the
 * activity and in the recent-file list. Edit opens an existing file in Notepad (Belvara) or the
 * in-app editor (JsImport). For a Belvara activity with no path that uses the default file, Edit
 * opens the default content in the in-app editor instead. After focus loss, resizing and browsing,
 * the text is scrolled so that a long path shows its end and a short one its start.
 */
using System;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;


namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	/// <summary>
	/// Interaction logic for CmdInputFilePicker.xaml
	/// </summary>
	public partial class CmdInputFilePicker : UserControl
	{
		/// <summary>
		/// Each service is resolved once, in the constructor, from the global container and reused
		/// for every click, so one dialog service instance serves all browse calls.
		/// </summary>
		readonly IOptionsService _optionsService;
        readonly IRecentFileManager _recentFileManager;
        readonly IOpenFileDialogService _openFileDialogService;
		readonly IMessageBoxService _messageBoxService;

        public CmdInputFilePicker()
        {
            InitializeComponent();
            _optionsService = ServiceContainer.Current.Resolve<IOptionsService>();
            _recentFileManager = ServiceContainer.Current.Resolve<IRecentFileManager>();
            _openFileDialogService = ServiceContainer.Current.Resolve<IOpenFileDialogService>();
			_messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
		}

		/// <summary>
		/// The activity whose CmdInputFile is browsed and edited; the handlers only act on it when
		/// it is a BelvaraActivity or a JsImportActivity.
		/// </summary>
		public Activity OwnerActivity
		{
			get { return GetValue(OwnerActivityProperty) as Activity; }
			set { SetValue(OwnerActivityProperty, value); }
		}

		public string FileName
        {
            get { return (string) GetValue(FileNameProperty); }
            set { SetValue(FileNameProperty, value); }
        }

        public string Watermark
        {
            get { return (string) GetValue(WatermarkProperty); }
            set { SetValue(WatermarkProperty, value); }
        }

        public FontWeight TextFontWeight
        {
            get { return (FontWeight) GetValue(TextFontWeightProperty); }
            set { SetValue(TextFontWeightProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool) GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Measures the text with the box's own family, style, weight, stretch and size, and the
        /// box's DPI scale, so the width is comparable to ActualWidth; the brush does not affect
        /// the size.
        /// </summary>
        static Size MeasureText(TextBox textBox, string text)
        {
            var formattedText = new FormattedText(
                text, 
                CultureInfo.CurrentCulture,
                FlowDirection.LeftToRight,
				new Typeface(textBox.FontFamily, textBox.FontStyle, textBox.FontWeight, textBox.FontStretch),
				textBox.FontSize,	
				Brushes.Black,
                VisualTreeHelper.GetDpi(textBox).PixelsPerDip);
            return new Size(formattedText.Width, formattedText.Height);
        }

        /// <summary>
        /// If the whole path is wider than the visible box, scrolling to the far right keeps the
        /// end of the path (the file name) in view; otherwise scrolling to the far left shows it
        /// from its start.
        /// </summary>
        void AlignText()
        {
            var textBoxWidth = MeasureText(FilePathTextBox, FilePathTextBox.Text).Width;
            // A very large positive or negative offset pushes the view to the right or left end
            // respectively.
            if (textBoxWidth > FilePathTextBox.ActualWidth)
                FilePathTextBox.ScrollToHorizontalOffset(2147483647);
            else
                FilePathTextBox.ScrollToHorizontalOffset(-2147483647);
        }

        /// <summary>
        /// Pushes the text to the bound source by hand, and only when the text differs from
        /// FileName ignoring case, so a change of letter case alone is never written back; with no
        /// Text binding nothing happens, not even realigning.
        /// </summary>
        void OnLostFocus(object sender, RoutedEventArgs e)
        {
            var be = BindingOperations.GetBindingExpression(FilePathTextBox, TextBox.TextProperty);
            if (be != null)
            {
                if (string.Compare(FileName, FilePathTextBox.Text, StringComparison.OrdinalIgnoreCase) != 0)
                    be.UpdateSource();

                AlignText();
            }
        }

        void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            AlignText();
        }

        /// <summary>
        /// Only BelvaraActivity and JsImportActivity owners are handled; any other owner, or null,
        /// does nothing apart from realigning the text.
        /// </summary>
        void OnBrowseClicked(object sender, RoutedEventArgs e)
        {
			// The two type checks run one after the other, so the owner's type alone decides which
			// browse routine runs; for any other owner only the realign below takes effect.
			BelvaraActivity belvaraActivity = OwnerActivity as BelvaraActivity;
			if (belvaraActivity != null)
				BrowseBelvaraCmdInputFile(belvaraActivity);

			JsImportActivity jsImportActivity = OwnerActivity as JsImportActivity;
			if (jsImportActivity != null)
				BrowseJsImportCmdInputFile(jsImportActivity);

			// Realigns whether or not the dialog was accepted.
			AlignText();
		}

        /// <summary>
        /// Start folder priority: DefaultInputFilePath when that directory exists, else the most
        /// recent directory stored under RecentCmdInputFileTag (falling back to the workspace
        /// root), else the RootWorkspace option.
        /// </summary>
        void BrowseBelvaraCmdInputFile(BelvaraActivity belvaraActivity)
        {
            string initialDirectory = _optionsService.Retrieve().RootWorkspace;
            if (Directory.Exists(belvaraActivity.DefaultInputFilePath))
            {
                initialDirectory = belvaraActivity.DefaultInputFilePath;
            }
            else if (!string.IsNullOrWhiteSpace(belvaraActivity.RecentCmdInputFileTag))
            {
                initialDirectory = _recentFileManager.GetMostRecentDirectoryOrDefault(belvaraActivity.RecentCmdInputFileTag, initialDirectory);
            }
            // Title, filter and start folder are set before every ShowDialog because the same
            // service instance is shared by both browse routines.
            _openFileDialogService.Title = "Select File";
            _openFileDialogService.Filter = belvaraActivity.CmdInputFileFilter;
            _openFileDialogService.InitialDirectory = initialDirectory;
            var bSelected = _openFileDialogService.ShowDialog();
            // A null or false dialog result is treated as a cancel and leaves the activity
            // untouched.
            if (bSelected == true)
            {
                belvaraActivity.CmdInputFile = _openFileDialogService.FileName;
                // The chosen file is only remembered when the activity has a recent-file tag.
                if (!string.IsNullOrEmpty(belvaraActivity.RecentCmdInputFileTag))
                    _recentFileManager.AddRecentFile(belvaraActivity.RecentCmdInputFileTag, _openFileDialogService.FileName);
            }
        }

        /// <summary>
        /// Follows the same start-folder, dialog and recent-file steps as the Belvara routine, for
        /// a JsImportActivity.
        /// </summary>
        void BrowseJsImportCmdInputFile(JsImportActivity jsImportActivity)
		{
            string initialDirectory = _optionsService.Retrieve().RootWorkspace;
            if (Directory.Exists(jsImportActivity.DefaultInputFilePath))
			{
				initialDirectory = jsImportActivity.DefaultInputFilePath;
			}
			else if (!string.IsNullOrWhiteSpace(jsImportActivity.RecentCmdInputFileTag))
			{
				initialDirectory = _recentFileManager.GetMostRecentDirectoryOrDefault(jsImportActivity.RecentCmdInputFileTag, initialDirectory);
			}
            _openFileDialogService.Title = "Select File";
            _openFileDialogService.Filter = jsImportActivity.CmdInputFileFilter;
            _openFileDialogService.InitialDirectory = initialDirectory;
            var bSelected = _openFileDialogService.ShowDialog();
			if (bSelected == true)
			{
				jsImportActivity.CmdInputFile = _openFileDialogService.FileName;
				if (!string.IsNullOrEmpty(jsImportActivity.RecentCmdInputFileTag))
					_recentFileManager.AddRecentFile(jsImportActivity.RecentCmdInputFileTag, _openFileDialogService.FileName);
			}
		}

		void OnEditClicked(object sender, RoutedEventArgs e)
		{
			BelvaraActivity belvaraActivity = OwnerActivity as BelvaraActivity;
			if (belvaraActivity != null)
				EditBelvaraCmdInputFile(belvaraActivity);

			JsImportActivity jsImportActivity = OwnerActivity as JsImportActivity;
			if (jsImportActivity != null)
				EditJsImportCmdInputFile(jsImportActivity);
		}

        /// <summary>
        /// Three cases: a set path must name an existing file and is opened in Notepad; no path but
        /// UseDefaultCmdInputFile opens the default content in the modal in-app editor; otherwise a
        /// warning asks for a file.
        /// </summary>
        void EditBelvaraCmdInputFile(BelvaraActivity belvaraActivity)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(belvaraActivity.CmdInputFile))
                {

                    // A missing file only produces a warning and returns before
                    // OnCmdInputFileEditing is called.
                    if (!File.Exists(belvaraActivity.CmdInputFile))
                    {
                        _messageBoxService.Show(
                            string.Format("The CmdInputFile '{0}' is not found.", belvaraActivity.CmdInputFile),
                            "Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The activity is notified before Notepad starts.
                    belvaraActivity.OnCmdInputFileEditing();
                    // With ErrorDialog false, a failure to start the process raises an exception
                    // instead of a system dialog, so it reaches the catch below; the started
                    // process is not waited on.
                    var startInfo = new ProcessStartInfo("notepad.exe", belvaraActivity.CmdInputFile) { ErrorDialog = false };
                    var p = new Process() { StartInfo = startInfo };
                    p.Start();
                }
                else if (belvaraActivity.UseDefaultCmdInputFile)
                {
                    // The editor gets the default content, the file filter, the workspace, the
                    // default file name and OnDefultCmdInputFileEdited as its callback.
                    var viewModel = new FileEditorViewModel(belvaraActivity.Name + "'s CmdInputFile", belvaraActivity.GetDefaultCmdInputFileContent(),
                        belvaraActivity.CmdInputFileFilter, belvaraActivity.Workspace, belvaraActivity.DefaultCmdInputFileName, belvaraActivity.OnDefultCmdInputFileEdited);
                    // Display the editor
                    var fileEditorView = new FileEditorView() { DataContext = viewModel };
                    fileEditorView.ShowDialog();
                }
                else 
                {
                    _messageBoxService.Show(
                        "Please specify a CmdInputFile before editing.",
                        "Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception e)
            {
                // Any exception from the steps above is shown with the activity name and the
                // exception message, using an error icon.
                string msg = string.Format("Error occurs when editing the CmdInputFile of '{0}'.\r\n\r\nDetails:\r\n{1}", belvaraActivity.Name, e.Message);
                _messageBoxService.Show(msg, "Edit", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the Belvara routine, there is no default-file case: an existing file is opened in
        /// the in-app editor by path, with null content, and this catch shows a warning icon rather
        /// than an error icon.
        /// </summary>
        void EditJsImportCmdInputFile(JsImportActivity jsImportActivity)
		{
			try
			{
				if (!string.IsNullOrWhiteSpace(jsImportActivity.CmdInputFile))
				{

					if (!File.Exists(jsImportActivity.CmdInputFile))
					{
						_messageBoxService.Show(
                            string.Format("The CmdInputFile '{0}' is not found.", jsImportActivity.CmdInputFile),
							"Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}

					jsImportActivity.OnCmdInputFileEditing();
					FileEditorViewModel viewModel = new FileEditorViewModel(jsImportActivity.Name + "'s CmdInputFile", null, jsImportActivity.CmdInputFile);
					// Display the editor
					FileEditorView fileEditorView = new FileEditorView() { DataContext = viewModel };
					fileEditorView.ShowDialog();
				}
				else
				{
					_messageBoxService.Show(
						"Please specify a CmdInputFile before editing.",
						"Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception e)
			{
				string msg = string.Format("Error occurs when editing the CmdInputFile of '{0}'.\r\n\r\nDetails:\r\n{1}", jsImportActivity.Name, e.Message);
				_messageBoxService.Show(msg, "Edit", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

        /// <summary>
        /// Backing stores for the wrapper properties above; the defaults are an empty FileName and
        /// Watermark, Normal text weight, editable (IsReadOnly false) and no owner activity.
        /// </summary>
        static readonly DependencyProperty FileNameProperty = DependencyProperty.Register(
            "FileName",
            typeof(string),
            typeof(CmdInputFilePicker),
            new FrameworkPropertyMetadata(string.Empty));

        static readonly DependencyProperty WatermarkProperty = DependencyProperty.Register(
            "Watermark",
            typeof (string),
            typeof (CmdInputFilePicker),
            new FrameworkPropertyMetadata(string.Empty));

        static readonly DependencyProperty TextFontWeightProperty = DependencyProperty.Register(
            "TextFontWeight",
            typeof(FontWeight),
            typeof(CmdInputFilePicker),
            new UIPropertyMetadata(FontWeights.Normal));

        static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly",
            typeof (bool),
            typeof (CmdInputFilePicker),
            new FrameworkPropertyMetadata(false));

		static readonly DependencyProperty OwnerActivityProperty = DependencyProperty.Register(
			"OwnerActivity",
			typeof(Activity),
			typeof(CmdInputFilePicker),
			new PropertyMetadata(null));
	}
}
