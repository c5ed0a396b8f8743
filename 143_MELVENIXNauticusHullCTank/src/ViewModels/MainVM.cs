/*
 * Main window view model, which chooses at construction whether to open the test-system input
 * file, open a given file or start a new model. It holds the current model and file name;
 * replacing either clears the shared message log, and a new model is also handed to the tool
 * browser. Open, save, test and close report results or exceptions into the log instead of
 * throwing. The window title is built from the change flag and the file name, and is raised by
 * hand after steps that reset the flag.
 */
using System;
using System.Windows;
using System.IO;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class MainVM : BaseVM
    {
        // Reference to the instance of this object
        public static MainVM CurrentInstance { get; private set; }
        
        private Models.TypeCTank_Model _model = null;
        private string _file = null;
        private bool _iscalledbytestsystem = false;
        private string _inputfile;
        private string _outputfile;

        public ToolBrowserVM BrowserVM { get; } = new ToolBrowserVM();

        public MainVM()
        {
            // Overwritten by every construction, so it points to the most recently created
            // instance.
            CurrentInstance = this;
            // The test-system key is only checked for presence and wins over FileName; its file
            // comes from the InputFileName property.
            if (Application.Current.Properties.Contains("IsCalledByTestSystem"))
            {
                OpenModel(Application.Current.Properties["InputFileName"] as string);
            }
            else if (Application.Current.Properties.Contains("FileName"))
            {
                OpenModel(Application.Current.Properties["FileName"] as string);
            }
            else
            {
                NewModel();
            }
        }


        /// <summary>
        /// Model is set before FileName, and both setters clear the message log; HasChanges is
        /// reset last.
        /// </summary>
        internal void NewModel()
        {
            Model = new Models.TypeCTank_Model();
            FileName = "noname";
            HasChanges = false;
        }

        internal BaseVM SelectedVM { get; set; }

 

        public Models.TypeCTank_Model Model
        {
            get { return _model; }
            set
            {
                if (SetProperty(ref _model, value, ""))
                {
                    // Runs only when SetProperty reports a change, so messages from the previous
                    // model do not carry over.
                    Messages.Clear();
                    BrowserVM.SetViewModels(_model);
                }
            }
        }

        /// <summary>
        /// Every MainVM returns the same singleton document.
        /// </summary>
        public FlowMessages Messages
        {
            get { return FlowMessages.Instance; }
        }

        public string FileName
        {
            get { return _file; }
            set
            {
                if (SetProperty(ref _file, value, ""))
                {
                    Messages.Clear();
                    OnPropertyChanged("WindowTitle");
                }
            }
        }

        /// <summary>
        /// For example, HasChanges true and file "a.ctk" give "Type C tank\t*a.ctk"; without
        /// changes, a space replaces the star.
        /// </summary>
        public string WindowTitle => "Type C tank\t" + (HasChanges ? "*" : " ") + _file;

        // Update window title manually in case of Save As and saving to Ship Model
        public void UpdateWindowTitle()
        {
            OnPropertyChanged("WindowTitle");
        }

        public bool IsCalledByTestSystem
        {
            get { return _iscalledbytestsystem; }
            set { SetProperty(ref _iscalledbytestsystem, value, trackChanges: true); }
        }

        public string InputFileName
        {
            get { return _inputfile; }
            set { SetProperty(ref _inputfile, value, trackChanges: true); }
        }

        public string OutputFileName
        {
            get { return _outputfile; }
            set { SetProperty(ref _outputfile, value, trackChanges: true); }
        }

        internal void OpenModel(string file)
        {
            try
            {
                // FileInfo throws for a null or malformed path, and the catch below logs it.
                FileInfo info = new FileInfo(file);
                if (info.Exists)
                {
                    // FileName is set before Model, so a failing Open leaves the new name with the
                    // old model.
                    FileName = file;
                    // A zero-length file is taken as a fresh model rather than parsed.
                    if (info.Length > 0)
                    {
                        Model = Models.TypeCTank_Model.Open(file);
                    }
                    else
                    {
                        Model = new Models.TypeCTank_Model();
                        if (info.Directory.Name == "TempModel")
                        {
                            string csisDataFileName = Path.Combine(info.Directory.FullName, "CSIS", "ShipData.xml");
                            if (File.Exists(csisDataFileName))
                            {
                                Model.ShipMainData.ImportShipData(csisDataFileName);
                                HasChanges = true;
                            }
                        }
                    }
                    HasChanges = false;
                    OnPropertyChanged("WindowTitle");
                    // Logged after both setters have cleared the log, so this line stays visible.
                    Messages.Add($"Open file '{file}'");
                }
                else
                {
                    // The current model and file name stay unchanged when the file is missing.
                    Messages.Add($"File not found. '{file}'",Brushes.Red);
                }
            }
            catch (Exception exc)
            {
                Messages.Add(exc);
            }
        }

        internal void SaveModel()
        {
            try
            {
                // Writes to the current FileName; if SaveAs throws, HasChanges keeps its value and
                // the exception is logged.
                Model?.SaveAs(FileName);
                HasChanges = false;
                OnPropertyChanged("WindowTitle");
                Messages.Add($"Saved '{FileName}'");
            }
            catch (Exception exc)
            {
                Messages.Add(exc);
            }
        }

        /// <summary>
        /// Writes the test results, closes the model and shuts the application down; if any step
        /// throws, the application stays open and the error is logged.
        /// </summary>
        public void RunTest(string inputfile, string outputfile)
        {
            try
            {
                Model?.SaveTestResults(outputfile);
                CloseModel();
                Application.Current.Shutdown();
            }
            catch (Exception exc)
            {
                Messages.Add(exc);
            }
        }

        internal void CloseModel()
        {
            // Does nothing when no model is loaded; otherwise both setters clear the message log.
            if (Model != null)
            {
                Model = null;
                FileName = string.Empty;
            }
        }
    }
}
