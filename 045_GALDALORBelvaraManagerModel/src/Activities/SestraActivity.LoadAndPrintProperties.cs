using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using OBBEBEX.One.Geometry;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;


namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Represents an activity that executes Sestra for a sesambr or sestra data file.
    /// </summary>
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        

        /// <summary>
        /// Prefix of load files
        /// </summary>
        [Category(" General")]
        [Description("Prefix of load files")]
        [Browsable(true)]
         [PropertyOrder(25)]
        public string LoadFilePrefix { get { return GetLoadFilePrefix(); } set { SetLoadFilePrefix(value); } }

        /// <summary>
        /// Format of output (results) file
        /// </summary>
        [Category(" General")]
        [Description("Format of output (results) file")]
        [Browsable(true)]
        [PropertyOrder(28)]
        public SestraFileType OutputFileFormat { get { return GetOutputFileFormat(); } set { SetOutputFileFormat(value); } }

        /// <summary>
        /// TensionCompression Load Cases
        /// </summary>
        [Category("TensionCompression")]
        [Description("TensionCompression Load Cases")]
        [Browsable(true)]
        [PropertyOrder(12)]
        public string TCLoadCases { get { return GetTCLoadCases(); } set { SetTCLoadCases(value); } }


        /// <summary>
        /// Superelement number
        /// </summary>
        [Category(" General")]
        [Browsable(true)]
        [Description("Superelement number - an identifier of the superelement")]
        [PropertyOrder(16)]
        public int SuperElementNumber { get { return GetValue(SuperElementNumberProperty); } set { SetSuperElementNumber(value); } }

        /// <summary>
        /// Print reactions in individual nodes and springs to ground
        /// </summary>
        [Category("Static")]
        [Browsable(true)]
        [Description("Print reactions in individual nodes and springs to ground")]
        [PropertyOrder(4)]
        public bool PrintReaction { get { return GetPrintReaction(); } set { SetPrintReaction(value); } }

        /// <summary>
        /// Compute center of gravity
        /// </summary>
        [Category("Static")]
        [Description("Compute center of gravity")]
        [Browsable(true)]
        [PropertyOrder(3)]
        public bool CenterOfGravity { get { return GetCenterOfGravity(); } set { SetCenterOfGravity(value); } }


        /// <summary>
        /// DataCheck only execution of SESTRA
        /// </summary>
        [Category("Static")]
        [Description("Do data check only")]
        [Browsable(true)]
        [PropertyOrder(0)]
        public bool DataCheckOnly { get { return GetDataCheckOnly(); } set { SetDataCheckOnly(value); } }

    

    }

}
