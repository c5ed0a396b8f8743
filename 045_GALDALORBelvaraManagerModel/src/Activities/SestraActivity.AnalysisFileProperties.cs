/*
 * Exposes the activity's analysis type and file settings as properties that hold no state of their
 * own: each getter and setter only forwards to a Get or Set method of the class. Attributes from
 * System.ComponentModel and the Xceed property grid decide which of these properties a property
 * grid shows, and how it groups and orders them.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        /// <summary>
        /// Hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return GetApplicationName(); }
        }

        /// <summary>
        /// Like the other Browsable(false) overrides, this keeps an inherited setting off the grid
        /// while still computing its value on each read.
        /// </summary>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return GetInputFileName(); }
        }

        [Browsable(false)]
        public override bool UseDefaultCmdInputFile => GetIsDefaultInputFileUsed();

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return GetModelFilePatterns(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get { return GetResultFilePatterns(); }
        }

        /// <summary>
        /// Each read returns whatever GetDistributedLoads returns, and no collection is cached
        /// here.
        /// </summary>
        public ObservableCollection<string> DistributedLoads => GetDistributedLoads();

        #region Visible properties on GUI
        /// <summary>
        /// The category string keeps its leading space, so all four properties share one " General"
        /// group, and PropertyOrder sorts them 7, 24, 26, 27, which puts LoadFilePath before the
        /// two output settings.
        /// </summary>
        [Category(" General")]
        [Description("Type of analysis to do")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public SestraAnalysisType AnalysisType { get { return GetAnalysisType(); } set { SetAnalysisType(value); } }

        [Category(" General")]
        [Description("Folder of output files")]
        [Browsable(true)]
        [PropertyOrder(26)]
        public string OutputFilePath { get { return GetOutputFilePath(); } set { SetOutputFilePath(value); } }

        [Category(" General")]
        [Description("Prefix of output files")]
        [Browsable(true)]
        [PropertyOrder(27)]
        public string OutputFilePrefix { get { return GetOutputFilePrefix(); } set { SetOutputFilePrefix(value); } }

        [Category(" General")]
        [Description("Folder of load files")]
        [Browsable(true)]
        [PropertyOrder(24)]
        public string LoadFilePath { get { return GetLoadFilePath(); } set { SetLoadFilePath(value); } }
        #endregion
    }
}
