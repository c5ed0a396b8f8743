/*
 * Declares the observable properties of the activity: each registration sets a default, metadata
 * flags and, for some, validation, change or coercion callbacks. Command-input-file values pass
 * through a validator and a coercion step tied to the job workspace. Changes to the extra
 * arguments or the program version lead to BuildCommandLine, which feeds the read-only CommandLine
 * value. The program version default is applied inside BeginInit/EndInit, and the small methods at
 * the end hand their work to other members of the class.
 */
#region

using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Text;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Commons.ObservableModel;

#endregion

namespace GALDALOR.Belvara.Manager.Model.Activities
{
  public abstract partial class BelvaraActivity : LeafActivity
  {
    /// <summary>
    /// Serialized and affects rendering; the final lambda passes each incoming value, with its
    /// owner and true, to CoerceRelativePathToJobWorkspace, so the stored path is that method's
    /// result rather than the raw input.
    /// </summary>
    protected static readonly ObservableProperty<string> CmdInputFileProperty = ObservableProperty.Register(
      (BelvaraActivity x) => x.CmdInputFile,
      string.Empty,
      PropertyMetadataOptions.AffectsRender | PropertyMetadataOptions.Serializable,
      ValidateCmdInputFile,
      CmdInputFilePropertyChanged,
      null,
      (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true)
      );

    /// <summary>
    /// Its change callback rebuilds the command line, so CommandLine tracks every edit to the extra
    /// arguments.
    /// </summary>
    protected static readonly ObservableProperty<string> AdditionalArgumentsProperty =
      ObservableProperty.Register<BelvaraActivity, string>(
        x => x.AdditionalArguments,
        string.Empty,
        PropertyMetadataOptions.AffectsRender | PropertyMetadataOptions.Serializable,
        null,
        (owner, s) => { owner.BuildCommandLine(); });

    /// <summary>
    /// Derived from other settings by BuildCommandLine, so it is marked NotSerializable and
    /// ReadOnly and is only validated here, through ValidateCommandLine on the instance.
    /// </summary>
    protected static readonly ObservableProperty<string> CommandLineProperty =
      ObservableProperty.Register<BelvaraActivity, string>(
        x => x.CommandLine,
        string.Empty,
        PropertyMetadataOptions.NotSerializable | PropertyMetadataOptions.ReadOnly,
        (o, v, arg) => { o.ValidateCommandLine(v, arg); });

    protected static readonly ObservableProperty<string> CurrentVersionDescriptionProperty =
      ObservableProperty.Register<BelvaraActivity, string>(
        x => x.CurrentVersionDescription,
        string.Empty
        );

    /// <summary>
    /// Starts as New; serialized, and flagged RaiseChangeByDefault alongside its
    /// DatabaseStatusPropertyChanged handler.
    /// </summary>
    protected static readonly ObservableProperty<DatabaseStatus> DatabaseStatusProperty =
      ObservableProperty.Register<BelvaraActivity, DatabaseStatus>(
        x => x.DatabaseStatus,
        DatabaseStatus.New,
        PropertyMetadataOptions.Serializable | PropertyMetadataOptions.RaiseChangeByDefault,
        DatabaseStatusPropertyChanged);

    /// <summary>
    /// Defaults to true, matching the empty default of CmdInputFile.
    /// </summary>
    private static readonly ObservableProperty<bool> HasNoCmdInputFileProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.HasNoCmdInputFile,
        true);

    /// <summary>
    /// Defaults to Interactive; changes run InputModePropertyChanged.
    /// </summary>
    protected static readonly ObservableProperty<InputMode> InputModeProperty =
      ObservableProperty.Register<BelvaraActivity, InputMode>(
        x => x.InputMode,
        InputMode.Interactive,
        PropertyMetadataOptions.AffectsRender | PropertyMetadataOptions.Serializable,
        InputModePropertyChanged);

    protected static readonly ObservableProperty<bool> IsCmdInputFileEnabledProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.IsCmdInputFileEnabled,
        true);

    protected static readonly ObservableProperty<bool> IsCmdInputFileUnderWorkspaceProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.IsCmdInputFileUnderWorkspace,
        true);

    private static readonly ObservableProperty<bool> IsInputModeEnabledProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.IsInputModeEnabled);

    /// <summary>
    /// Serialized yet ReadOnly, so it is persisted with the activity but not offered as an ordinary
    /// editable value.
    /// </summary>
    protected static readonly ObservableProperty<string> PreviousCmdInputFileProperty =
      ObservableProperty.Register<BelvaraActivity, string>(
        x => x.PreviousCmdInputFile,
        string.Empty,
        PropertyMetadataOptions.Serializable | PropertyMetadataOptions.ReadOnly);

    /// <summary>
    /// Registered without a default; values go through ValidateVersionNumber and changes reach
    /// CurrentVersionChanged.
    /// </summary>
    protected static readonly ObservableProperty<Version> ProgramVersionProperty =
      ObservableProperty.Register<BelvaraActivity, Version>(
        x => x.ProgramVersion,
        PropertyMetadataOptions.Serializable | PropertyMetadataOptions.RaiseChangeByDefault,
        (o, v, arg) => { o.ValidateVersionNumber(v, arg); },
        CurrentVersionChanged);

    /// <summary>
    ///   Mark the activity to use the default command input file even if its property
    ///   <see cref="UseLocalCmdInputFileProperty" /> is true.
    /// </summary>
    /// <remarks>
    ///   This can be used when the activity has not been executed yet. If there is no local file,
    ///   the UI will still display the command input file with the default path.
    ///   Once the activity is executed, any local input is permanently stored.
    /// </remarks>
    /// <seealso cref="UseLocalCmdInputFileProperty" />
    protected static readonly ObservableProperty<bool> UseDefaultCmdInputFileProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.UseDefaultCmdInputFile,
        false);

    /// <summary>
    /// Defaults to true and is serialized; UseDefaultCmdInputFile can override it for display
    /// before execution.
    /// </summary>
    protected static readonly ObservableProperty<bool> UseLocalCmdInputFileProperty =
      ObservableProperty.Register<BelvaraActivity, bool>(
        x => x.UseLocalCmdInputFile,
        true,
        PropertyMetadataOptions.AffectsRender | PropertyMetadataOptions.Serializable);

    /// <summary>
    /// Adds the wait-for-license arguments to the caller's builder, so it must be called while the
    /// command line is being assembled.
    /// </summary>
    protected void AppendWaitLicenseCommandLineArgs( StringBuilder arguments)
    {
      WriteWaitForLicenseInformationFromOptions(arguments);
    }


    /// <summary>
    /// Creates the default command input file only when none exists.
    /// </summary>
    protected void EnsureCmdInputFileExists()
    {
      CreateDefaultCmdInputFileIfNotExists();
    }

    /// <summary>
    /// Base behaviour keeps CommandLine current after a version change; an override that skips this
    /// call leaves it stale.
    /// </summary>
    protected virtual void ProgramVersionPropertyChanged()
    {
      BuildCommandLine();
    }

    private void InitializeProgramVersion()
    {
      // Set as initialisation: subclass state the change handlers read is not built yet.
      BeginInit();
      // Sets the version without the usual change reactions firing against incomplete subclass
      // state.
      SetDefaultProgramVersion();
      EndInit();
    }

    /// <summary>
    /// Static wrapper with the signature the registration expects, forwarding to the shared
    /// validation routine.
    /// </summary>
    private static void ValidateCmdInputFile(BelvaraActivity owner, string value,
      ValidationArgs args)
    {
      Validation_ValidateCmdInputFile(owner, value, args);
    }

    /// <summary>
    /// Static handler registered for ProgramVersion; it forwards sender and event args to the
    /// static ProgramVersionPropertyChanged overload.
    /// </summary>
    private static void CurrentVersionChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
    {
      ProgramVersionPropertyChanged(sender, e);
    }

  }
}
