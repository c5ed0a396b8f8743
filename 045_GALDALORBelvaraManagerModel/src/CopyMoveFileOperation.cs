using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Base for copy and move: resolves wildcard sources to source/destination pairs and asks the
    /// caller before replacing an existing destination file.
    /// </summary>
    public abstract class CopyMoveFileOperation : FileOperation
    {
        #region Data Members

        private readonly Func<string, string, OverwriteFileOption> _overwriteFileFunc;
        private string _destinationDirectory;
        private string _destinationFileName;
        private string _destinationFileNameWithoutExtension;
        private string _destinationFileExtension;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="CopyMoveFileOperation" />.
        /// </summary>
        /// <param name="overwriteFileFunc">
        /// The function that determines a reaction from the caller on whether 
        /// the destination file should be overwritten, cancel or what should be done about this problem in general.
        /// </param>
        /// <param name="parameter">
        /// The operation <see cref="FileOperationParameter"/>.
        /// </param>
        protected CopyMoveFileOperation(FileOperationParameter parameter, Func<string, string, OverwriteFileOption> overwriteFileFunc)
            : base(parameter)
        {
            _overwriteFileFunc = overwriteFileFunc;

            // ParseSource must run first because GetFilesToOperate combines the source name parts
            // with the destination parts parsed next.
            ParseSource();
            ParseDestination();
        }

        #endregion

        #region Public Properties

        public string DestinationDirectory
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            get { return _destinationDirectory; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            private set { _destinationDirectory = value; }
        }

        public string DestinationFileName
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            get { return _destinationFileName; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            private set { _destinationFileName = value; }
        }

        public string DestinationFileNameWithoutExtension
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            get { return _destinationFileNameWithoutExtension; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            private set { _destinationFileNameWithoutExtension = value; }
        }

        public string DestinationFileExtension
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            get { return _destinationFileExtension; }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
            private set { _destinationFileExtension = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// overwriteFileOption is passed by ref so the user's answer carries over to later files in
        /// this batch and back to the caller, letting OverwriteAll stop further prompts.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public void Execute(ref OverwriteFileOption overwriteFileOption)
        {
            // All of the real checks are moved to "Factory" code to get rid of the exceptions in
            // this method and to inform the caller about the kind of validations as soon as posible

            foreach (var filePair in GetFilesToOperate())
            {
                // Item1 is the source path, Item2 the computed destination path.
                var source = filePair.Item1;
                var destination = filePair.Item2;

                OperateFile(ref overwriteFileOption, source, destination);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Parses the <see cref="FileOperationParameter.Destination" /> into
        /// the <see cref="CopyMoveFileOperation.DestinationDirectory" />,
        /// <see cref="CopyMoveFileOperation.DestinationFileName" />,
        /// <see cref="CopyMoveFileOperation.DestinationFileNameWithoutExtension" />
        /// and <see cref="CopyMoveFileOperation.DestinationFileExtension" />.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void ParseDestination()
        {
            // The destination is split once into directory, full name, name without extension and
            // extension; the extension of each destination file comes from its source, not from
            // here.
            this.DestinationDirectory = IOHelper.NormalizePath(Path.GetDirectoryName(Parameter.Destination));
            this.DestinationFileName = Path.GetFileName(Parameter.Destination);
            this.DestinationFileNameWithoutExtension = Path.GetFileNameWithoutExtension(Parameter.Destination);
            this.DestinationFileExtension = Path.GetExtension(Parameter.Destination);
        }

        /// <summary>
        /// Validates the use of the wild characters in the source file name and the destination file name.
        /// </summary>
        /// <exception cref="FileManagerException">Thrown in case the validation is not passed.</exception>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void CheckWildcardUsage()
        {
            // Consider this example. One makes a copy of the SLEUTH01.FIL file for the 
            // destination directory "."
            // E.g., One executes the 'COPY DE1.FIL.KMOD.*FIL .' and forgets to put a '.' 
            // after the destination directory, like this:
            // One executes the 'COPY DE1.FIL.KMOD.*FIL' command not 'COPY DE1.FIL.KMOD.*FIL .'
            // Thus, we get the destination directory "DE1.FIL.KMOD."

            // Here we make the same check. If the destination directory has a wildcard
            // we are in trouble. Well, we, actually in trouble.

            // So what are the other scenarios?
            // COPY DE1.FIL.KMOD.SLEUTH01.FIL.* copy to c:\
            // COPY DE1.FIL.KMOD.SLEUTH01.FIL.* copy to c:\*.txt
            // Both of them not supported in our implementation

            // Now what about:
            // COPY DE1.FIL.KMOD.SLEUTH01.FIL.* copy to c:\SLEUTH01.FIL
            // Is it supported in our implementation. Dead wrong. And we doesn't check it anyway

            var hasDestinationWildCard =
                IOHelper.ContainsAny(this.DestinationDirectory, IOHelper.InvalidWindowsFileNameChars)
                || IOHelper.ContainsAny(this.DestinationFileName, Resource.IOHelper.DestinationInvalidWildCharactersSequence);

            // A wildcard in the destination directory, or a disallowed sequence in the destination
            // name, rejects the whole operation before any file is touched.
            if (hasDestinationWildCard)
            {
                throw new FileManagerException(Resource.ExceptionMessage.InvalidDestinationSyntax, 
                    Resource.ExceptionMessage.WildCardNotAllowedInDestination);
            }
        }

        /// <summary>
        /// Retrieves all file from the source directory.
        /// </summary>
        /// <returns>
        /// The list of file pairs subjected to the operation.
		/// Each pair consist of Source file as one item, and Destination file as the second one.
        /// </returns>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private IEnumerable<Tuple<string, string>> GetFilesToOperate()
        {
			// The whole list is built before any file is copied or moved, so moving files cannot
			// change the enumeration while it runs.
			var files = new List<Tuple<string, string>>();

            var allSourceFiles = this.EnumerateSourceDirectory();

            foreach (var sourceFile in allSourceFiles)
	        {
                var sourceFileExtension = Path.GetExtension(sourceFile);
                // The destination base name is derived from the source file's base name and the
                // source and destination name patterns.
                var destinationFileNameWithoutExtention = FileManagerHelper.GetDestFileNameWithoutExtention(
                    Path.GetFileNameWithoutExtension(sourceFile),
                    this.SourceFileNameWithoutExtension,
                    this.DestinationFileNameWithoutExtension);
                // An empty derived name means the source file is left out of the batch.
                if (destinationFileNameWithoutExtention == String.Empty)
                    continue;
                // E.g. base name "A" from source "x\A.FIL" with destination directory "c:\out"
                // gives "c:\out\A.FIL".
                var destinationFile = Path.Combine(this.DestinationDirectory, destinationFileNameWithoutExtention + sourceFileExtension);

                files.Add(new Tuple<string, string>(sourceFile, destinationFile));
	        }

			return files;
        }


        /// <summary>
        /// Generically operated a file depending on its argument value: copy or move.
        /// </summary>
        /// <param name="overwriteFileOption">The overwrite file option. <see cref="OverwriteFileOption"/></param>
        /// <param name="source">The source file name.</param>
        /// <param name="destination">The destination file name.</param>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void OperateFile(ref OverwriteFileOption overwriteFileOption, string source, string destination)
        {
            // Make sure the directory exists
            IOHelper.EnsureFolderExists(Path.GetDirectoryName(destination));

            // With no existing destination the file is operated on directly and no prompt is
            // shown, whatever the option.
            if (!File.Exists(destination))
            {
                this.OperateFile(source, destination);
                return;
            }

            // File already exists:

            switch (overwriteFileOption)
            {
                // OverwriteAll - messagebox will not be popped up again
                case OverwriteFileOption.OverwriteAll:
                    // The existing file is deleted first so the copy or move cannot fail on an
                    // existing target.
                    IOHelper.DeleteFile(destination);
                    this.OperateFile(source, destination);
                    break;

                // If we must ask - ask
                case OverwriteFileOption.None:
                // Overwrite and Skip apply to one file only, so the next conflict asks again.
                case OverwriteFileOption.Overwrite:
                case OverwriteFileOption.Skip:
                    {
                        // call delegate to ask user
                        overwriteFileOption = _overwriteFileFunc(source, destination);

                        // Any answer other than Overwrite or OverwriteAll leaves the destination
                        // untouched and skips this source file.
                        switch (overwriteFileOption)
                        {
                            case OverwriteFileOption.Overwrite:
                            case OverwriteFileOption.OverwriteAll:
                                IOHelper.DeleteFile(destination);
                                this.OperateFile(source, destination);
                                break;
                        }

                        break;
                    }
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Implemented by copy or move; it is called only after any existing destination has been
        /// deleted or found absent.
        /// </summary>
        protected abstract void OperateFile(string source, string destination);

        #endregion
    }
}
