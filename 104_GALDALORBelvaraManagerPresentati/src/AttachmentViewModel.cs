/*
 * Wraps one attachment path stored on an Activity and resolves it against the owning job's
 * workspace. It offers open, delete and copy-into-workspace actions. The job is looked up once at
 * construction. The message box service comes from the global service container rather than from
 * the constructor. Failures are reported through message boxes, not exceptions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using OBBEBEX.Sigma.ApplicationCore.Autofac;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  public class AttachmentViewModel : ViewModelBase
  {
    private readonly Activity _owner;
    private readonly Job _job;
    private string _path;
    private ImageSource _icon;
    private readonly IMessageBoxService _messageBoxService;

    public AttachmentViewModel(string path, Activity owner)
    {
      this._path = path;
      this._owner = owner;
      // May be null; FullPath then leaves relative paths unresolved.
      this._job = this._owner.FindJob();
      this._messageBoxService = (IMessageBoxService) OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<IMessageBoxService>();
    }

    public string Path
    {
      get { return this._path; }
    }

    public string FullPath
    {
      get
      {
        // Example: a relative Path "docs\a.txt" with job workspace "W" resolves to "W\docs\a.txt";
        // a rooted path, or a missing job, returns Path unchanged.
        if (System.IO.Path.IsPathRooted(this.Path))
          return this.Path;
        if (this._job != null)
          return System.IO.Path.Combine(((Activity) this._job).Workspace, this.Path);
        return this.Path;
      }
    }

    public string FileName
    {
      get { return System.IO.Path.GetFileName(this.Path); }
    }

    public string OwnerName
    {
      get { return this._owner.Name; }
    }

    public Activity Owner
    {
      get { return this._owner; }
    }

    public ImageSource Icon
    {
      get
      {
        // Extracted on first read and cached; a null result (missing file or no icon) is not
        // cached, so later reads try again.
        return this._icon ?? (this._icon = this.GetIcon(this.FullPath));
      }
    }

    public bool IsLocal
    {
      // True when the resolved path begins with the owner's workspace, by a plain prefix test.
      get { return this.FullPath.StartsWith(this.Owner.Workspace); }
    }

    public void Delete()
    {
      ((GALDALOR.Commons.ObservableModel.Utilities.ScriptableCollection<string>) this._owner.Attachments).Remove(this.Path);
      // The path is removed from the owner's list before any question. Deleting the disk file is
      // offered only when Path starts with the owner's workspace, ignoring case, and happens only
      // on Yes.
      if (this.Path.StartsWith(this._owner.Workspace, StringComparison.OrdinalIgnoreCase) && this._messageBoxService.Show("Do you want to delete the local file as well?", "Remove the Attachement", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.YesNo, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Question) == GALDALOR.Belvara.Manager.Common.DialogResult.Yes)
        IOHelper.DeleteFile(this.Path);
    }

    public void CopyToLocal()
    {
      if (this.IsLocal)
        return;
      // The copy keeps the file name and goes directly into the owner's workspace.
      string destPath = System.IO.Path.Combine(this.Owner.Workspace, this.FileName);
      if (File.Exists(this.Path))
      {
        // Path switches to the copy only when CopyAttachmentTo reports success, but IsLocal is
        // re-announced either way.
        if (this.Owner.CopyAttachmentTo(this.Path, destPath))
          this._path = destPath;
        this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<Func<bool>>) (() => this.IsLocal));
      }
      else
        this._messageBoxService.Show(string.Format("Attachment: \r\n{0} \r\ndoes not exist.", (object) this.Path), "Cannot copy attachment", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.OK, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Exclamation);
    }

    public void Open()
    {
      if (File.Exists(this.FullPath))
      {
        // Opens the file with the program the shell associates with it.
        Process.Start(this.FullPath);
      }
      else
        this._messageBoxService.Show(string.Format("Attachment: \r\n{0} \r\ndoes not exist.", (object) this.FullPath), "Cannot open attachment", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.OK, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Exclamation);
    }

    private ImageSource GetIcon(string path)
    {
      ImageSource imageSource = (ImageSource) null;
      if (File.Exists(path))
      {
        // The Win32 icon is disposed once it has been converted to a WPF bitmap.
        using (System.Drawing.Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(path))
        {
          if (icon != null)
            imageSource = (ImageSource) System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(icon.Handle, new System.Windows.Int32Rect(), BitmapSizeOptions.FromEmptyOptions());
        }
      }
      return imageSource;
    }
  }
}
