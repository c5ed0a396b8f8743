/*
 * Backs one application tile. The constructor copies an ApplicationDescription, fills in fallbacks
 * and loads the installed applications matching the tile name once. RunCommand passes a chosen
 * Application to Run, which settles the working directory in a fixed order: none needed, a special
 * workspace, or a folder picked in a modal LaunchAppViewModel dialog. Only then does RunCore start
 * the executable, reporting a start failure in a message box instead of throwing. The command is
 * enabled only when its parameter names an executable that exists on disk.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.ApplicationVersionManager.Core;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using System.Collections.ObjectModel;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  public class ApplicationStartupViewModel : StartupViewModel
  {
    private readonly IBelvaraApplicationService _belvaraApplicationService;
    private readonly IOptionsService _optionsService;
    private readonly IModalDialogs _modalDialogs;
    private readonly GALDALOR.Belvara.Manager.Common.IFolderDialogService _folderDialogService;
    private readonly GALDALOR.Belvara.Manager.Common.IMessageBoxService _messageBoxService;
    private readonly ObservableCollection<Application> _applications;
    private const string DefaultBlankImage = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/blank1x1.png";
    public ApplicationStartupViewModel(ApplicationDescription description, IBelvaraApplicationService belvaraApplicationService, IOptionsService optionsService, IModalDialogs modalDialogs, IFolderDialogService folderDialogService, IMessageBoxService messageBoxService)
    {
      this._belvaraApplicationService = belvaraApplicationService;
      this._optionsService = optionsService;
      this._modalDialogs = modalDialogs;
      this._folderDialogService = folderDialogService;
      this._messageBoxService = messageBoxService;
      this.Name = description.Name;
      // A null, empty or whitespace display name falls back to Name, so a description with
      // DisplayName "" shows its Name instead.
      this.DisplayName = string.IsNullOrWhiteSpace(description.DisplayName) ? description.Name : description.DisplayName;
      this.ImageSource = description.ImageSource;
      // With no expand image, a 1x1 blank placeholder is shown unscaled (Stretch.None); a real
      // image is scaled to fit while keeping its aspect ratio.
      if (string.IsNullOrWhiteSpace(description.ExpandImageSource))
      {
        this.ExpandImageSource = "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/blank1x1.png";
        this.StretchStyle = Stretch.None;
      }
      else
      {
        this.ExpandImageSource = description.ExpandImageSource;
        this.StretchStyle = Stretch.Uniform;
      }
      this.ShortDescription = description.ShortDescription;
      this.ExpandDescription = description.ExpandDescription;
      // The command parameter is the Application to run; CanRun gates it, so a null parameter or a
      // missing executable disables the command.
      this.RunCommand = (ICommand) new DelegateCommand<Application>(new Action<Application>(this.Run), new Func<Application, bool>(this.CanRun));
      // Queried once here and never refreshed, so applications installed later appear only in a
      // new view model.
      this._applications = new ObservableCollection<Application>((System.Collections.Generic.IEnumerable<Application>) _belvaraApplicationService.FindApplications(this.Name));
    }
    
    public ObservableCollection<Application> Applications => this._applications;
    
    public string Name { get; private set; }
    
    public string DisplayName { get; private set; }
    
    public string ImageSource { get; private set; }
    
    public string ExpandImageSource { get; private set; }
    
    public string ShortDescription { get; private set; }
    
    public string ExpandDescription { get; private set; }
    
    public Stretch StretchStyle { get; private set; }

    public string ApplicationTitle
    {
      get
      {
        // Example: DisplayName "Editor" and ShortDescription "Edit files" give "Editor: Edit
        // files"; a blank ShortDescription gives just "Editor".
        if (string.IsNullOrWhiteSpace(this.ShortDescription))
          return this.DisplayName;
        return this.DisplayName + ": " + this.ShortDescription;
      }
    }

    public ICommand RunCommand { get; private set; }

    public void Run(Application application)
    {
      string workingDir = (string) null;
      // Short-circuit order matters. If no workspace is needed, workingDir stays null and nothing
      // else is asked. A special workspace supplies it through the out value. Only otherwise is
      // the dialog shown, and a Cancel or null dialog result skips the launch.
      if (GALDALOR.Belvara.Manager.Model.ApplicationNames.NoNeedToSpecifyWorkspace(application.Name) ||
          GALDALOR.Belvara.Manager.Model.ApplicationNames.NeedToUseSpecialWorkspace(application, out workingDir) ||
          TrySpecifyWorkingDirectory(out workingDir).GetValueOrDefault())
        this.RunCore(application, workingDir);
    }

    private void RunCore(Application application, string workingDirectory)
    {
      try
      {
        // The extra argument depends on this tile's Name, not on the chosen application's name.
        string str = GALDALOR.Belvara.Manager.Model.ApplicationNames.IsFaceltOrSafeinProgrames(this.Name) ? "/status=new" : string.Empty;
        Process.Start(new ProcessStartInfo()
        {
          FileName = application.ExeFilePath,
          WorkingDirectory = workingDirectory,
          Arguments = str
        });
      }
      catch (Exception ex)
      {
        // Any exception from Process.Start becomes an OK-only error box showing the executable
        // path and the exception message.
        this._messageBoxService.Show(string.Format("Cannot start '{0}'.\r\n\r\nDetails:\r\n{1}", (object) application.ExeFilePath, (object) ex.Message), "Run application", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.OK, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Hand);
      }
    }

    private bool? TrySpecifyWorkingDirectory(out string workingDir)
    {
      // A new LaunchAppViewModel is created on each call, so this method keeps no dialog state
      // between runs.
      LaunchAppViewModel appViewModel = new LaunchAppViewModel(this._optionsService, this._folderDialogService, this._messageBoxService);
      IModalDialog dialog = this._modalDialogs.CreateModalDialog((object) appViewModel);
      // Enum.Parse throws if Name does not match a BelvaraApplication member, so only tiles named
      // after that enum reach this dialog.
      BelvaraApplication result = (BelvaraApplication) Enum.Parse(typeof (BelvaraApplication), this.Name);
      dialog.Icon = (ImageSource) BelvaraIconProvider.GetBelvaraApplicationIcon(new BelvaraApplication?(result));
      dialog.Title = (object) string.Format("Run {0}", (object) this.Name);
      dialog.AddOKButton((Func<bool>) (() => true), (Func<bool>) (() => true));
      dialog.AddCancelButton();
      ((System.Windows.Controls.Control) dialog).Background = (Brush) new SolidColorBrush(System.Windows.SystemColors.ControlColor);
      dialog.ResizeMode = System.Windows.ResizeMode.NoResize;
      // ShowDialog blocks until the dialog closes; its true, false or null result is returned
      // unchanged and interpreted by Run.
      bool? nullable = dialog.ShowDialog();
      // The folder is read even after Cancel; Run uses it only when the result is true.
      workingDir = appViewModel.WorkingDirectory;
      return nullable;
    }

    public bool CanRun(Application application)
    {
      // The file is checked on disk each time the command evaluates whether it can execute, so a
      // deleted executable disables the command at the next check.
      return application != null && File.Exists(application.ExeFilePath);
    }
  }
}
