namespace GALDALOR.Belvara.Manager.Model.Activities
{
  using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
  using System.IO;
  using GALDALOR.Belvara.Manager.Model.Utilities;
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
      get => this.GetYCoordinate();
      set => this.SetYCoordinate(value);
    }

    /// <summary>
    /// Gets or sets Z coordinate of reaction forces centre point.
    /// </summary>
    [Browsable(false)]
    public double ReactionForcesCentreZ
    {
      get => this.GetZCoordinate();
      set => this.SetZCoordinate(value);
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
        get { return GetMasterSlave(); }
        set { SetMasterSlave(value); }
    }

    /// <summary>
    /// Gets a value indicating whether the master slave option is enabled.
    /// Master Slave option is "Enabled" in case the Sestra does a eigenvalue or dynamic.
    /// </summary>
    [Browsable(false)]
    public bool IsMasterSlaveEnabled
    {
        get { return GetIsMasterSlaveEnabled(); }
        set { SetIsMasterSlaveEnabled(value); }
    }

    /// <summary>
    /// Gets or sets the database status.
    /// Database status selects which database to use for the execution.
    /// </summary>
    [Browsable(false)]
    public DatabaseStatus DatabaseStatus
    {
      get => this.GetActivityDatabaseStatus();
      set => this.SetActivityDatabaseStatus(value);
    }

    /// <summary>
    /// Gets or sets the input mode.
    /// </summary>
    [Browsable(false)]
    public InputMode InputMode
    {
      get => this.GetActivityInputMode();
      set => this.SetActivityInputMode(value);
    }

    /// <summary>
    /// Gets the path to the executable file.
    /// </summary>
    [Browsable(false)]
    public override string ExecutablePath => this.GetExeFilePath();

    /// <summary>
    /// Gets the path to the Tension Compression executable file.
    /// </summary>
    [Browsable(false)]
    public string TensionCompressionExeFilePath
    {
        get { return GetTensionCompressionExeFilePath(); }
    }

    /// <summary>
    /// Gets the path to the Contact Gap executable file.
    /// </summary>
    [Browsable(false)]
    public string ContactGapExeFilePath
    {
        get { return GetContactGapExeFilePath(); }
    }
  }
}
