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
        /// Hidden from the property grid; an empty application name is returned for this step.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return string.Empty; }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            // Returns null when there are no input files, since FirstOrDefault yields the default
            // for an empty sequence.
            get
            {
                // For now just take the name from the existing files
                return InputFileNames.FirstOrDefault();
            }
        }

        /// <summary>
        /// The default input file is used only when exactly one input file exists; with none or
        /// several the user must choose.
        /// </summary>
        [Browsable(false)]
        public override bool UseDefaultCmdInputFile => InputFileNames.Count == 1;

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // Each pattern is a file-name suffix; the asterisk in the distributed-load pattern
                // matches any number of such files.
                return new List<string>
                {
                    "_Structure.sin",
                    "_Structure.str",
                    "_Loads.lsi",
                    "_Loads.lsf",
                    "_DistributedLoad_*.lsi",
                    "_thermal.tmp",
                    "_pullout.str",
                    "_Settings.zres"
                };
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get
            {
                // Log names mirror the input suffixes, so each input file has a matching log among
                // the outputs.
                return new List<string>
                {
                    "_Structure.SRCP",
                    "_Structure.log",
                    "_Structure.SIF",
                    "_Loads.log",
                    "_DistributedLoad_*.log",
                    "_thermal.log",
                    "_pullout.log",
                    "_ConcreteParts_.log",
                    "_Reinforcement_.log",
                    "_RCSG.log",
                    "_.log",
                    "_Results.ast",
                    "_Results.rsu",
                    "_Results.rwd",
                    "_Results.sin",
                };
            }
        }

        public ObservableCollection<string> DistributedLoads { get; } = new ObservableCollection<string>();

        #region Visible properties on GUI
        /// <summary>
        /// The leading space in the category name makes it sort before other categories in the
        /// property grid.
        /// </summary>
        [Category(" General")]
        [Description("Type of analysis to do")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public SestraAnalysisType AnalysisType { get; set; }

        /// <summary>
        /// PropertyOrder values fix the display order within the category: load folder (24), output
        /// folder (26), then prefix (27).
        /// </summary>
        [Category(" General")]
        [Description("Folder of output files")]
        [Browsable(true)]
        [PropertyOrder(26)]
        public string OutputFilePath { get; set; }

        [Category(" General")]
        [Description("Prefix of output files")]
        [Browsable(true)]
        [PropertyOrder(27)]
        public string OutputFilePrefix { get; set; }

        [Category(" General")]
        [Description("Folder of load files")]
        [Browsable(true)]
        [PropertyOrder(24)]
        public string LoadFilePath { get; set; }
        #endregion
    }
}
