/*
 * Configures a BelvaraActivity to run Installjac in the background. It builds a command line that
 * points at the input file, and it can first copy that file into the workspace. After the run, it
 * judges success from the log written beside the input. DatabaseStatus and InputMode are
 * re-declared only to hide them from property browsers, and they still store their values in the
 * base class.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;

using GALDALOR.Belvara.Manager.Log;

using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
  public class InstalljacActivity : BelvaraActivity
  {
    /// <summary>
    /// The last log line is trimmed and compared to this text, ignoring case, and any other ending
    /// marks the run as failed.
    /// </summary>
    private const string SuccessfulText = "*** INSTALLJAC ENDED - OK ***";

    /// <summary>
    /// Runs once, before any instance is used, and registers this type's own metadata for the two
    /// inherited properties.
    /// </summary>
    static InstalljacActivity()
    {
      DatabaseStatusProperty.OverrideMetadata<InstalljacActivity>();
      InputModeProperty.OverrideMetadata<InstalljacActivity>();
    }

    [Browsable(false)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    public override string ApplicationName => BelvaraApplication.Installjac.ToString();

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    public override string CmdInputFileFilter => "INP Files |*.inp";

    [Browsable(false)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    public new DatabaseStatus DatabaseStatus
    {
      get { return base.DatabaseStatus; }
      set { base.DatabaseStatus = value; }
    }

    [Browsable(false)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    public new InputMode InputMode
    {
      get { return base.InputMode; }
      set { base.InputMode = value; }
    }

    [Browsable(false)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected override IEnumerable<string> InputFilePatterns => new List<string> { "*T#.FEM" };

    [Browsable(false)]
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected override IEnumerable<string> OutputFilePatterns => new List<string> { "*L#.FEM", "*.vtf" };

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected override void CheckExecutionLog()
    {
      // The log takes its name from the input file, without folder or extension, so
      // C:\jobs\beamT1.inp leads to Workspace\beamT1.log.
      string inputFile = Path.GetFileNameWithoutExtension(this.CmdInputFile);

      // With no input file or no log there is nothing to check, so the run is not treated as
      // failed.
      if (string.IsNullOrWhiteSpace(inputFile))
        return;

      string logFile = Path.Combine(this.Workspace, inputFile + ".log");

      if (!File.Exists(logFile))
        return;

      // ReadLines streams the file, so only the last line is kept, and an empty log makes Last
      // throw.
      string lastTextFromLog = File.ReadLines(logFile).Last().Trim();
      if (string.Compare(lastTextFromLog, SuccessfulText, StringComparison.OrdinalIgnoreCase) != 0)
        throw new Exception("Error information found in '" + inputFile + "'");
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected override void PrepareCmdInputFile()
    {
      if (!string.IsNullOrWhiteSpace(this.CmdInputFile) && this.UseLocalCmdInputFile)
      {
        CopyCmdInputFileToWorkspace();
      }
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected internal override bool IsRunAsBackground()
    {
      return true;
    }

    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
    protected override string GetCommandLineArgs(bool usePredefined = false)
    {
      var commandLine = new System.Text.StringBuilder();
      if (!string.IsNullOrWhiteSpace(this.CmdInputFile))
      {
        // The path is quoted so that spaces survive, and the trailing space separates it from the
        // license arguments appended next.
        commandLine.AppendFormat(@"/INPUT=""{0}"" ", this.GetRuntimeCmdInputFile());
      }
      AppendWaitLicenseCommandLineArgs(commandLine);
      return commandLine.ToString();
    }
  }
}
