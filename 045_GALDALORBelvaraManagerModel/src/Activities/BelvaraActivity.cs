/*
 * Defines the abstract base for leaf activities that run an external application. Subclasses
 * supply the application name, command-line arguments, input and output file patterns, and the
 * step that prepares a command input file. The other members are thin wrappers that forward to
 * script-generation and path helpers of the same class, so derived classes call these names. The
 * default post-execute script is sealed, so every derived activity gets it from the same helper.
 */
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
		/// Verbatim string whose doubled quotes put quote characters into the value itself, giving
		/// "_repository" with its surrounding quotes.
		/// </summary>
		protected const string JobRepositoryIdentifier = @"""_repository""";
		protected const string CurrentWorkspaceIdentifier = @"CurrentActivity.Workspace";

		private readonly IBelvaraApplicationService _belvaraApplicationService;

	    /// <summary>
	    /// Read by GetInputBelvaraFiles and GetOutputBelvaraFiles, which copy them into lists.
	    /// </summary>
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
	        // ToList enumerates the patterns once and returns a new list, so callers get a
	        // snapshot rather than a lazily re-evaluated sequence; a null property would throw
	        // here.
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
            return GenerateCopyInputFilesPreExecScript();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
		protected string GenerateFileCopyPostExecuteScript()
        {
            return GenerateCopyOutputFilesPostExecScript();
        }

        /// <summary>
        /// Sealed, so derived activities cannot replace the default post-execute script.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    public sealed override string GenerateDefaultPostExecuteScript()
		{
		    return GenerateBelvaraActivityPostExecuteScript();
		}

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected bool UseRemoteCmdInputFile()
	    {
	        // The result comes solely from ShouldGenerateCopyLocalCmdInputFileScript.
	        return ShouldGenerateCopyLocalCmdInputFileScript();
	    }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected string GenerateWorkingDirectoryFileName(string name)
	    {
	        return GenerateCurrentProjectPath(name);
	    }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    protected string GenerateWorkingDirectory()
	    {
	        return GenerateCurrentProjectDir();
	    }

        /// <summary>
        /// Private accessor returning the activity's Workspace property.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
	    private string GetWorkingDirectory()
	    {
	        // The activity works in its own workspace.
	        return Workspace;
	    }
    }
}
