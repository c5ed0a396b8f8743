namespace GALDALOR.Belvara.Manager.Model.Activities
{
  using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
  using System.IO;
  using GALDALOR.Commons.ObservableModel.Attributes;
  using GALDALOR.Belvara.Manager.Conversion;
  using GALDALOR.Belvara.Manager.Model.Utilities;
  using GALDALOR.Belvara.Manager.Path;
  using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

  /// <summary>
  /// Represents a Belvara activity for the Sestra application. It holds all the properties 
  /// which should be set before execution of Sestra analysis. 
  /// </summary>
  public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
  {
    /// <summary>
    /// Gets or sets Y coordinate of reaction forces centre point.
    /// </summary>
    [Browsable(false)]
    public double ReactionForcesCentreY
    {
      // The reaction centre coordinates map directly onto the Sutra coordinate fields, so writing
      // either name updates the same stored value.
      get => this.SutraYcoord;
      set => this.SutraYcoord = value;
    }

    /// <summary>
    /// Gets or sets Z coordinate of reaction forces centre point.
    /// </summary>
    [Browsable(false)]
    public double ReactionForcesCentreZ
    {
      get => this.SutraZcoord;
      set => this.SutraZcoord = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the Master-Slave option is enabled.
    /// </summary>
    [Category(" General")]
    [Description("Master-Slave, relevant for AnalysisType = Eigenvalue and Dynamic only")]
    [Browsable(true)]
    [PropertyOrder(29)]
    public bool MasterSlave
    {
      // The stored value is kept even when IsMasterSlaveEnabled is false, so it reappears if
      // AnalysisType later switches back to Eigenvalue or Dynamic.
      get => this.MasterSlaveHelper;
      set => this.MasterSlaveHelper = value;
    }

    /// <summary>
    /// Gets a value indicating whether the master slave option is enabled.
    /// Master Slave option is "Enabled" in case the Sestra does a eigenvalue or dynamic.
    /// </summary>
    [Browsable(false)]
    public bool IsMasterSlaveEnabled
    {
      get
      {
        // Only Eigenvalue and Dynamic analysis types count as enabled; every other AnalysisType
        // yields false, whatever MasterSlave holds.
        return this.AnalysisType == SestraAnalysisType.Eigenvalue ||
               this.AnalysisType == SestraAnalysisType.Dynamic;
      }

      // The setter discards the value, so the flag always tracks AnalysisType; assigning it has no
      // effect.
      set
      {
        // nothing
      }
    }

    /// <summary>
    /// Gets or sets the database status.
    /// Database status selects which database to use for the execution.
    /// </summary>
    [Browsable(false)]
    public DatabaseStatus DatabaseStatus
    {
      get => this.DatabaseStatusProperty;
      set => this.DatabaseStatusProperty = value;
    }

    /// <summary>
    /// Gets or sets the input mode.
    /// </summary>
    [Browsable(false)]
    public InputMode InputMode
    {
      get => this.InputModeValue;
      set => this.InputModeValue = value;
    }

    /// <summary>
    /// Gets the path to the executable file.
    /// </summary>
    [Browsable(false)]
    public override string ExecutablePath => this.ExecutablePathHelper;

    /// <summary>
    /// Gets the path to the Tension Compression executable file.
    /// </summary>
    [Browsable(false)]
    public string TensionCompressionExeFilePath
    {
      get
      {
        // This resolves under the current installation's bin\x64 folder and returns the same path
        // as ContactGapExeFilePath, since both combine PathStrings.MainExe.
        return Path.Combine(this.Paths.CurrentInstallationPath, "bin", "x64", PathStrings.MainExe);
      }
    }

    /// <summary>
    /// Gets the path to the Contact Gap executable file.
    /// </summary>
    [Browsable(false)]
    public string ContactGapExeFilePath
    {
      get
      {
        // The result changes whenever Paths.CurrentInstallationPath changes, because the path is
        // rebuilt on every read.
        return Path.Combine(this.Paths.CurrentInstallationPath, "bin", "x64", PathStrings.MainExe);
      }
    }
  }
}
