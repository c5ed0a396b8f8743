/*
 * Copy variant of CopyMoveFileOperation: its OperateFile override copies the file and, when a
 * logger is set, reports the copy with the parameter's command as source.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Model
{
    public class CopyFileOperation : CopyMoveFileOperation
    {
        public CopyFileOperation(FileOperationParameter parameter, Func<string, string, OverwriteFileOption> overwriteFileFunc) : base(parameter, overwriteFileFunc)
        {
        }

        protected override void OperateFile(string source, string destination)
        {
            CopyFileOperationCore(source, destination);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void CopyFileOperationCore(string source, string destination)
        {
            // The two-argument File.Copy does not overwrite and throws if the destination exists,
            // so the log line below runs only after a successful copy.
            File.Copy(source, destination);
            // A logger is optional, and without one the copy is silent.
            if (Parameter.Logger != null)
            {
                Parameter.Logger(new MessageItem { Description = string.Format("File '{0}' is copied to '{1}'.", source, destination), Source = Parameter.Command, Type = MessageType.Message });
            }
        }
    }
}
