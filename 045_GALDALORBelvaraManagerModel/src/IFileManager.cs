// Interface extracted from its only implementation, FileManager (FileManager.cs).
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IFileManager
    {
        /// <summary>
        /// The overwrite option is a property, not a parameter, so one setting covers every later
        /// call made through this instance.
        /// </summary>
        OverwriteFileOption OverwriteFileOption { get; set; }
        void Copy(FileOperationParameter parameter);
        void Move(FileOperationParameter parameter);
        void Delete(FileOperationParameter parameter);
    }
}
