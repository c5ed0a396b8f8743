/*
 * Prepares the two choices of a copy or move conflict dialog, replacing the target with the source
 * or keeping the target, and records which one the user picked. The constructor reads both files
 * from disk once and bakes all display text into two immutable FileActionViewModel instances.
 * CopyCommand and KeepCommand set OverwriteFileOption, using the Always variant when the
 * do-for-all box is ticked. They then raise RequestClose so the view can close, and the caller
 * reads OverwriteFileOption afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using Icon = System.Drawing.Icon;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// ViewModel for OverwriteFileView, to represent a copying/moving intent
    /// </summary>
    public sealed class OverwriteFileViewModel : ViewModelBase
    {
        #region ctor

        /// <summary>
        /// Both paths must name existing files, since FileInfo.Length throws for a missing file,
        /// and title must not be null because Equals is called on it.
        /// </summary>
        public OverwriteFileViewModel(string title, string sourceFile, string targetFile)
        {
            Title = title;
            // Only the exact text Copy File selects copy wording; any other title produces move
            // wording.
            var isCopyFile = title.Equals("Copy File");

            var sourceFileInfo = new FileInfo(sourceFile);
            var targetFileInfo = new FileInfo(targetFile);

            // file size
            var sourceFileSize = "Size: " + ByteCountToString(sourceFileInfo.Length);
            var targetFileSize = "Size: " + ByteCountToString(targetFileInfo.Length);

            // Only the source line is annotated, and equal sizes get no suffix; for example, a
            // 2048-byte source against a 1024-byte target reads Size: 2 KB (larger).
            if (sourceFileInfo.Length > targetFileInfo.Length)
            {
                sourceFileSize += " (larger)";
            }
            else if (sourceFileInfo.Length < targetFileInfo.Length)
            {
                sourceFileSize += " (smaller)";
            }

            // last modified time
            var sourceFileModifiedDate = "Date modified: " + sourceFileInfo.LastWriteTime.ToString(CultureInfo.InvariantCulture);
            var targetFileModifiedDate = "Date modified: " + targetFileInfo.LastWriteTime.ToString(CultureInfo.InvariantCulture);
            // Dates are printed with the invariant culture so the format does not vary with the
            // user's locale; as with size, only the source gets a newer or older note.
            if (sourceFileInfo.LastWriteTime > targetFileInfo.LastWriteTime)
            {
                sourceFileModifiedDate += " (newer)";
            }
            else if (sourceFileInfo.LastWriteTime < targetFileInfo.LastWriteTime)
            {
                sourceFileModifiedDate += " (older)";
            }

            // file icon
            var fileIcon = GetFileIcon(sourceFile);

            var sourceFileNameWithoutExtension = Path.GetFileNameWithoutExtension(sourceFile);
            var sourceFileNameWithExtension = Path.GetFileName(sourceFile);
            var sourceFileFolder = "(" + Path.GetDirectoryName(sourceFile) + ")";
            var targetFileNameWithoutExtension = Path.GetFileNameWithoutExtension(targetFile);
            var targetFileNameWithExtension = Path.GetFileName(targetFile);
            var targetFileFolder = "(" + Path.GetDirectoryName(targetFile) + ")";

            // The replace side names the source file; when its name differs from the target's,
            // ignoring case, the label adds the rename, e.g. a.txt onto b.txt shows a.txt (To be
            // renamed to b.txt). Both sides reuse the source file's icon.
            SourceFileActionViewModel = new FileActionViewModel(
                isCopyFile ? "Copy and Replace" : "Move and Replace",
                "Replace the file in the destination folder with the file you are " + (isCopyFile ? "copying:" : "moving:"),
                (String.Compare(sourceFileNameWithExtension, targetFileNameWithExtension, StringComparison.OrdinalIgnoreCase) == 0 ?
                sourceFileNameWithExtension 
                : sourceFileNameWithExtension + " (To be renamed to " + targetFileNameWithExtension + ")"),
                sourceFileNameWithoutExtension, 
                sourceFileFolder,
                sourceFileSize, 
                sourceFileModifiedDate,
                fileIcon);

            TargetFileActionViewModel = new FileActionViewModel(
                isCopyFile ? "Don't Copy" : "Don't Move",
                "No files will be changed. Leave this file in the destination folder:",
                targetFileNameWithExtension,
                targetFileNameWithoutExtension, 
                targetFileFolder, 
                targetFileSize, 
                targetFileModifiedDate, 
                fileIcon);
        }

        #endregion ctor

        #region properties

        public event EventHandler RequestClose;

        public FileActionViewModel SourceFileActionViewModel { get; private set; }
        public FileActionViewModel TargetFileActionViewModel { get; private set; }

        public OverwriteFileOption OverwriteFileOption 
        {
            get
            {
                return _overwriteFileOption;
            }

            private set
            {
                _overwriteFileOption = value;
            }
        }

        /// <summary>
        /// Starts as Keep, so if the window closes without either command, the caller sees Keep and
        /// the target stays untouched.
        /// </summary>
        private OverwriteFileOption _overwriteFileOption = OverwriteFileOption.Keep;

        public bool IsDoForAllChecked
        {
            get
            {
                return _isDoForAllChecked;
            }
            set
            {
                // Read only when a command runs, so ticking the box after a choice has no effect
                // on the recorded option.
                SetValue(ref _isDoForAllChecked, value, () => IsDoForAllChecked);
            }
        }

        private bool _isDoForAllChecked;

        public ICommand CopyCommand
        {
            get
            {
                // Created on first access and then reused, so bindings always get the same command
                // instance.
                return _copyCommand ?? (_copyCommand = new DelegateCommand(Copy));
            }
        }

        private ICommand _copyCommand;

        public ICommand KeepCommand
        {
            get
            {
                return _keepCommand ?? (_keepCommand = new DelegateCommand(Keep));
            }
        }

        private ICommand _keepCommand;

        #endregion

        #region methods

        /// <summary>
        /// Convert size in bytes to user-friendly string
        /// </summary>
        /// <param name="byteCount"></param>
        /// <returns></returns>
        private static string ByteCountToString(double byteCount)
        {
            // Divides by 1024 while the value is at least 1024 and a larger unit remains, e.g.
            // 1536 becomes 1.5 KB and 1048576 becomes 1 MB; TB is the ceiling, so 2^50 bytes
            // prints as 1024 TB. The 0.## format keeps at most two decimals and uses the current
            // culture's separator.
            string[] suffix = { "bytes", "KB", "MB", "GB", "TB" };
            var index = 0;
            while (byteCount >= 1024 && index + 1 < suffix.Length)
            {
                ++index;
                byteCount = byteCount / 1024;
            }
            return string.Format("{0:0.##} {1}", byteCount, suffix[index]);
        }

        /// <summary>
        /// Get icon of a file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static ImageSource GetFileIcon(string path)
        {
            ImageSource imageSource = null;

            if (File.Exists(path))
            {
                // The associated shell icon is rendered at 32x32 here, and the using block
                // releases the Icon once the bitmap source exists; a missing file yields null.
                using (var sysicon = Icon.ExtractAssociatedIcon(path))
                {
                    if (sysicon != null)
                    {
                        imageSource = Imaging.CreateBitmapSourceFromHIcon(
                            sysicon.Handle,
                            System.Windows.Int32Rect.Empty,
                            BitmapSizeOptions.FromWidthAndHeight(32, 32));
                    }
                }
            }

            return imageSource;
        }


        private void Copy()
        {
            // A ticked do-for-all box turns the single choice into AlwaysCopy, otherwise Copy;
            // Keep below mirrors this.
            OverwriteFileOption = IsDoForAllChecked ? OverwriteFileOption.AlwaysCopy : OverwriteFileOption.Copy;
            Close();
        }

        private void Keep()
        {
            OverwriteFileOption = IsDoForAllChecked ? OverwriteFileOption.AlwaysKeep : OverwriteFileOption.Keep;
            Close();
        }

        private void Close()
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler list even if a subscriber detaches in between; with no subscriber, the
            // command only records the option.
            var handler = RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion
    }

    /// <summary>
    /// ViewModel for a single file in the OverwriteFileView
    /// </summary>
    public class FileActionViewModel : ViewModelBase
    {
        #region ctor

        /// <summary>
        /// Stores preformatted strings only and recomputes nothing, so the values reflect the files
        /// as they were when the dialog was built.
        /// </summary>
        public FileActionViewModel(string action, string description, string fileNameWithExtension,
            string fileNameWithoutExtension, string folder, string size, string modifiedDate, ImageSource fileIcon)
        {
            Action = action;
            Description = description;
            FileNameWithExtension = fileNameWithExtension;
            FileNameWithoutExtension = fileNameWithoutExtension;
            Folder = folder;
            Size = size;
            ModifiedDate = modifiedDate;
            FileIcon = fileIcon;
        }

        #endregion

        #region properties

        public string Action {get; private set;}
        public string Description { get; private set; }
        public string FileNameWithExtension { get; private set; }
        public string FileNameWithoutExtension { get; private set; }
        public string Folder { get; private set; }
        public string Size { get; private set; }
        public string ModifiedDate { get; private set; }
        public ImageSource FileIcon { get; private set; }

        #endregion
    }
}
