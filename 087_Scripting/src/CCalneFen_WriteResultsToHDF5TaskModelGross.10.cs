using System.Xml.XPath;
using System.IO.Compression;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.Win32;
using GALDALOR.ShipRules.Interfaces;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Transfer.Writer;
using GALDALOR.ShipRules.Transfer.Reader;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Interfaces.Models;
using GALDALOR.ShipRules.Common.Models;
using GALDALOR.ShipRules.Common.Models.Data;
using GALDALOR.ShipRules.Common.Models.Interfaces;
using GALDALOR.ShipRules.Geometry;
using GALDALOR.ShipRules.RuleService;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq.Expressions;
using System.ServiceModel;
using GALDALOR.ShipRules.DataService;
using System.Threading.Tasks.Dataflow;
using GALDALOR.Nauticus.Hull.Basis.Models;
using GALDALOR.Nauticus.Hull.Basis.Models.HullModel;
using RulesEngine;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModelLogic;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CesCalculationComponent;
using GALDALOR.BRIX.Model;
using GALDALOR.BRIX.Tasks;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Engine;
using GALDALOR.BRIX.Framework;
using System.Dynamic;
using GALDALOR.BRIX.HullModelLogic;
using GALDALOR.BRIX.Xml.Schemas;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.BRIX.HullModelLogic.HullGirder;
using GALDALOR.ShipRules.Config;
using GALDALOR.BRIX.Rules.HullGirder;
using GALDALOR.Nauticus.Hull.CsisModel;
using CCrossSectionComponent;
using GALDALOR.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.HullModelLogic.Utilities;
using GALDALOR.Common.MessageHandler;
using System.Reflection.Emit;
using System.Runtime;
using RulesEngine.CommonRules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleInterface;
using Geometry;
using System.Linq.Expressions;
using GALDALOR.ShipRules.Common.Interfaces.Models;
using GALDALOR.ShipRules.DataService;
using GALDALOR.ShipRules.DataService.Actions;
using GALDALOR.ShipRules.Interfaces;
using GALDALOR.ShipRules.Common.Models.Interfaces;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Models.Data;
using RulesEngine;
using System.Threading.Tasks.Dataflow;
using GALDALOR.ShipRules.RuleInterface.OBBEBEX;
using GALDALOR.ShipRules.Common.Models;
using GALDALOR.ShipRules.RuleService;
using System.Xml.XPath;
using GALDALOR.ShipRules.FrameGeneralInfo.Calculations;
using GALDALOR.ShipRules.PanelCalcComponent.Analysis;
using GALDALOR.ShipRules.PanelCalcComponent.Calculations;
using RulesEngine.Interfaces.HullGirderRules;
using RulesEngine.CommonRules;
using RulesEngine.PrelimScantling;
using GALDALOR.ShipRules.Masters;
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
