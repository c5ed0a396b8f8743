using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.IO;
using System.Linq;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Common;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
	public abstract partial class BelvaraActivity : LeafActivity
	{
		/// <summary>
		/// The quote characters are part of the value, so the identifier appears as a quoted
		/// literal in the generated scripts.
		/// </summary>
		protected const string JobRepositoryIdentifier = @"""_repository""";
		/// <summary>
		/// An expression that the script resolves to the workspace of the running activity.
		/// </summary>
		protected const string CurrentWorkspaceIdentifier = @"CurrentActivity.Workspace";

		private readonly IBelvaraApplicationService _belvaraApplicationService;

	    protected abstract IEnumerable<string> InputFilePatterns { get; }
	    protected abstract IEnumerable<string> OutputFilePatterns { get; }

	    public abstract string ApplicationName { get; }

        /// <summary>
        /// ApplicationCommand   + CommandArgs + JobInfo.Repository may use
        /// </summary>
	    protected abstract string GetCommandLineArgs(bool usePredefined = false);

        protected abstract void PrepareCmdInputFile();

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    public virtual IEnumerable<string> GetInputBelvaraFiles()
	    {
	        // Returns a copy of the patterns, so callers never enumerate the abstract sequence
	        // directly.
	        return InputFilePatterns.ToList();
	    }

	    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public virtual IEnumerable<string> GetOutputBelvaraFiles()
        {
            return OutputFilePatterns.ToList();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected string GenerateFileCopyPreExecuteScript()
        {
            return GenerateScript(GetCopyInputFilesStatements());
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
		protected string GenerateFileCopyPostExecuteScript()
        {
            return GenerateScript(GetCopyOutputFilesStatements());
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    public sealed override string GenerateDefaultPostExecuteScript()
		{
            // Statement order fixes the order of steps in the generated post-execute script: start
            // status, collect outputs and logs, auto import, auto export, end status, event
            // handlers. The outputs and logs must be collected before import and export can act on
            // them.
            var statements = new List<string>(StatementForStartProcessStatus());

            //need oer by oef, because collect output file will also collect oer oef. 
            statements.AddRange(AddCurrentActivityToList(StatementForCollectOutputFileList(OutputFilePatterns.Concat(GetExecutionLogFiles()))));
            statements.AddRange(GetAutoImportOutputtableFilesList());

            //need oer by oef
            statements.AddRange(GetAutoExportOutputtableFilesList());

            statements.AddRange(StatementForEndProcessStatus());
            statements.AddRange(StatementForEventHandlers());

			return GenerateScript(statements);
		}

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected bool UseRemoteCmdInputFile()
	    {
	        // The Search and Direct copy rules are the only ones counted as remote.
	        return CopyRule == CopyFoldersRule.Search || CopyRule == CopyFoldersRule.Direct;
	    }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected string GenerateWorkingDirectoryFileName(string name)
	    {
	        return Path.Combine(this.GetWorkingDirectory(), name);
	    }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected string GenerateWorkingDirectory()
	    {
	        var filePath = this.GetWorkingDirectory();
	        if (!string.IsNullOrWhiteSpace(filePath))
	        {
                // A non-blank path is wrapped as %'path'% for the script, for example C:\work
                // becomes %'C:\work'%. A null or blank path is returned as it is.
                return $@"%'{filePath}'%";
	        }
            return filePath;
	    }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    private string GetWorkingDirectory()
	    {
	        // The nearest IBelvaraActivity ancestor that yields a non-blank directory wins. Only
	        // when none does is this activity's own workspace path used, and that can be null when
	        // Workspace is null.
	        string filePath = null;
	        var parent = this.Parent as IBelvaraActivity;
	        if (parent != null)
	        {
	            filePath = parent.GetWorkingDirectory();
	        }
	        if (string.IsNullOrWhiteSpace(filePath))
	        {
	            filePath = this.Workspace?.BelvaraFilePath;
	        }
	        return filePath;
	    }
    }
}
