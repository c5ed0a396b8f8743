using System.Xml.XPath;
using System.IO.Compression;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.Win32;
using GALDALOR.ShipRules.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq.Expressions;
using System.ServiceModel;
using System.Threading.Tasks.Dataflow;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using System.Dynamic;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using System.Reflection.Emit;
using System.Runtime;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Linq.Expressions;
using System.Threading.Tasks.Dataflow;
using System.Xml.XPath;
namespace Scripting
{
    #region Tasks



    #region CCalneFen_WriteResultsToHDF5TaskModelGross

    public partial class CCalneFen_WriteResultsToHDF5TaskModelGross : TaskDiagramBase
    {
        /// <summary>
        /// Model task for writing results to HDF5
        /// </summary>
        public CCalneFen_WriteResultsToHDF5TaskModelGross() { }

    }
    #endregion

    #endregion Tasks
}
