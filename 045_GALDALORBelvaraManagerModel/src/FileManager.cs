/*
 * Carries out copy, move and delete requests by building a new file-operation object for each call
 * and running it. Copy and move share one overwrite option, passed by reference, and give the
 * operation a callback that opens the injected dialog service.
 */
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model
{
    public class FileManager : IFileManager
    {
        private readonly IOverwriteFileDialogService _overwriteFileDialogService;
        /// <summary>
        /// Passed by ref to every copy and move, so a change an operation makes carries into later
        /// calls and shows through OverwriteFileOption.
        /// </summary>
        private OverwriteFileOption _overwriteFileOption;

        public FileManager(IOverwriteFileDialogService overwriteFileDialogService)
        {
            _overwriteFileDialogService = overwriteFileDialogService;
        }

        public OverwriteFileOption OverwriteFileOption { get => _overwriteFileOption; set => _overwriteFileOption = value; }

        public void Copy(FileOperationParameter parameter)
        {
            // The dialog opens only if the operation calls this lambda; the title tells copy and
            // move apart.
            var fileOperation = new CopyFileOperation(parameter, (x, y) => _overwriteFileDialogService.ShowDialog("Copy File", x, y));
            fileOperation.Execute(ref _overwriteFileOption);
        }
        public void Move(FileOperationParameter parameter)
        {
            var fileOperation = new MoveFileOperation(parameter, (x, y) => _overwriteFileDialogService.ShowDialog("Move File", x, y));
            fileOperation.Execute(ref _overwriteFileOption);
        }
        public void Delete(FileOperationParameter parameter)
        {
            var fileOperation = new DeleteFileOperation(parameter);
            // Runs without the overwrite option, so deleting neither reads nor changes it.
            fileOperation.Execute();
        }
    }
}
