/*
 * Deletes the file named by an operation parameter. The constructor parses the source into a
 * directory and a file name through the base class. Execute then joins those two parts, deletes
 * that path through IOHelper and, if a logger delegate is set, reports the deletion as a message
 * whose source is the parameter's command.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    using System;
    using System.Runtime.CompilerServices;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Log;
    using MethodBoundaryAspect.Fody.Attributes;

    public sealed class DeleteFileOperation : FileOperation
    {
        public DeleteFileOperation(FileOperationParameter parameter)
            : base(parameter)
        {
            // Parsing in the constructor means a blank source or file name throws here, before
            // Execute can be called.
            ParseSource();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void Execute()
        {
            // The path is built by plain string concatenation, with no separator inserted between
            // directory and name.
            DeleteFile(SourceDirectory + SourceFileName);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void DeleteFile(string path)
        {
            DeleteFileInternal(path);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void DeleteFileInternal(string path)
        {
            IOHelper.DeleteFile(path);

            // Logging is optional; with no logger the file is still deleted, only silently.
            if (Parameter.Logger != null)
            {
                Parameter.Logger(new MessageItem
                { Description = string.Format("File '{0}' is deleted.", path), Source = Parameter.Command, Type = MessageType.Message });
            }
        }
    }
}
