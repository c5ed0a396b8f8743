/*
 * Resolves an operation's source against a root into a directory, a file name, a bare name and an
 * extension, and can list matching files in that directory. Subclasses must call ParseSource,
 * normally from their constructor, because it fills every Source property. Until it runs, those
 * properties are null and enumeration has nothing to search. Each public or protected member
 * carries the logging aspect attribute and passes the work to a private, aggressively inlined
 * method.
 */
namespace GALDALOR.Belvara.Manager.Model
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using GALDALOR.Belvara.Manager.Log;

    public abstract class FileOperation
    {
        protected static readonly IEnumerable<char> Wildcards = new[] { '*', '#', '?' };
        /// <summary>
        /// Set once in the constructor and read by parsing, enumeration and subclass logging;
        /// ParseSource needs it set first.
        /// </summary>
        protected readonly FileOperationParameter Parameter;
        /// <summary>
        /// These four are written only by ParseSourceInternal through the private setters, so they
        /// stay in step with the last parse.
        /// </summary>
        private string sourceDirectory;
        private string sourceFileName;
        private string sourceFileNameWithoutExtension;
        private string sourceFileExtension;

        protected FileOperation(FileOperationParameter parameter)
        {
            this.Parameter = parameter;
        }

        /// <summary>
        /// The setter is private, so only this class's parsing changes the value, while readers see
        /// the parsed result.
        /// </summary>
        public string SourceDirectory
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetSourceDirectory(); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetSourceDirectory(value); }
        }

        public string SourceFileName
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetSourceFileName(); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetSourceFileName(value); }
        }

        public string SourceFileNameWithoutExtension
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetSourceFileNameWithoutExtension(); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetSourceFileNameWithoutExtension(value); }
        }

        public string SourceFileExtension
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            get { return GetSourceFileExtension(); }
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
            private set { SetSourceFileExtension(value); }
        }

        /// <summary>
        /// Lists files in the parsed source directory that match the parsed name and extension,
        /// returning full paths.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected IEnumerable<string> EnumerateSourceDirectory()
        {
            return EnumerateSourceDirectoryInternal();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected void ParseSource()
        {
            ParseSourceInternal();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetSourceDirectory()
        {
            return this.sourceDirectory;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetSourceDirectory(string value)
        {
            this.sourceDirectory = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetSourceFileName()
        {
            return this.sourceFileName;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetSourceFileName(string value)
        {
            this.sourceFileName = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetSourceFileNameWithoutExtension()
        {
            return this.sourceFileNameWithoutExtension;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetSourceFileNameWithoutExtension(string value)
        {
            this.sourceFileNameWithoutExtension = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetSourceFileExtension()
        {
            return this.sourceFileExtension;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetSourceFileExtension(string value)
        {
            this.sourceFileExtension = value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> EnumerateSourceDirectoryInternal()
        {
            // The parsed name and extension are passed separately, together with the parameter's
            // minimum creation time, filter and search option. The Select projection to FullName
            // is deferred and runs as the caller enumerates.
            return FileManagerHelper.EnumerateFiles(this.SourceDirectory, this.SourceFileNameWithoutExtension, this.SourceFileExtension, this.Parameter.MinCreationTime, this.Parameter.Filter, this.Parameter.SearchOption).Select(x => x.FullName);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ParseSourceInternal()
        {
            // Whitespace-only counts as missing, so "   " fails here with ArgumentException before
            // any path resolution.
            if (string.IsNullOrWhiteSpace(this.Parameter.Source))
            {
                throw new ArgumentException("The source is null or empty.");
            }

            // The helper combines Root and Source; Item1 becomes the directory and Item2 the file
            // name.
            var tuple = FileManagerHelper.GetAbsoluteDirectoryAndFileName(this.Parameter.Root, this.Parameter.Source);

            this.SourceDirectory = tuple.Item1;
            this.SourceFileName = tuple.Item2;

            // A source that resolves to a directory with no file name part leaves Item2 blank and
            // is rejected here.
            if (string.IsNullOrWhiteSpace(this.SourceFileName))
            {
                throw new InvalidOperationException("The source file name is not specified.");
            }

            // Path.GetExtension keeps the dot and takes only the last one: "a.tar.gz" gives ".gz",
            // and "archive" gives "". The ?? fallback keeps the length arithmetic below from
            // meeting null.
            this.SourceFileExtension = Path.GetExtension(this.SourceFileName) ?? string.Empty;
            // The extension is always a suffix of the name, so cutting its length off is exact:
            // "a.tar.gz" minus ".gz" (3 characters) leaves "a.tar", and "archive" stays whole.
            this.SourceFileNameWithoutExtension = this.SourceFileName.Substring(0, this.SourceFileName.Length - this.SourceFileExtension.Length);
        }
    }
}
