using GALDALOR.ModuleLibrary;
using GALDALOR.ModuleLibrary.Runtimes;
using GALDALOR.Nauticus.ApplicationCommon.Services;
using GALDALOR.Nauticus.ApplicationCommon.Stakeholders;
using GALDALOR.Nauticus.ApplicationCommon.Utils;
using GALDALOR.Nauticus.Module.Instruments;
using GALDALOR.Nauticus.Module.Protocols;
using GALDALOR.Nauticus.Native.Csis;
using GALDALOR.Nauticus.Native.Reports.NewReporting;
using GALDALOR.Nauticus.Native.Tasks;
using GALDALOR.Nauticus.Services.Interfaces;
using GALDALOR.Nauticus.Services.Tasks;
using GALDALOR.Nauticus.Settings;
using GALDALOR.ShipRules.Common.PulsServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Common;
using GALDALOR.ShipRules.RuleServiceLibrary.GlobalLoads;
using GALDALOR.ShipRules.RuleServiceLibrary.Protocols;
using GALDALOR.ShipRules.RuleServiceLibrary.Protocols.GALRETO;
using GALDALOR.ShipRules.RuleServiceLibrary.Services.Protocols;
using GALDALOR.Shiprules.RuleServiceLibrary.RuleModules.Common;
using RuleLibrary;
using RuleLibrary.GlobalLoads.Wave;
using RuleLibrary.GlobalLoads.Wave.Scalc;
using RuleLibrary.Protocols;
using Runtime.GenericRuleModules;
using SolverInterface;
using System.Collections.Generic;
using GALDALOR.Nauticus.Csis;
using GALDALOR.Nauticus.Hull.Areas;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.GlobalULSUtils.StressComponents;
using GALDALOR.Nauticus.Hull.GlobalULSUtils.StressResults;
using GALDALOR.Nauticus.Hull.HullComponents;
using GALDALOR.Nauticus.Hull.HullGeometry;
using GALDALOR.Shiprules.RuleServiceLibrary.Services.Interfaces;
using GALDALOR.ShipRules.RuleServiceLibrary.Services.Interfaces;
using DPSolver.Geometry;
using Canvas = GALDALOR.Nauticus.Native.Reports.NewReporting.Canvas;
using HullModel = GALDALOR.Nauticus.Hull.HullModel.HullModel;
using ItemValues = System.Collections.Generic.List<Runtime.GenericRuleModules.ItemValue>;
using Main = GALDALOR.Nauticus.ApplicationCommon.Services.Main;
using MainLoadCaseGroup = GALDALOR.ShipRules.RuleServiceLibrary.GlobalLoads.MainLoadCaseGroup;
using MainLoadCaseGroupType = GALDALOR.ShipRules.RuleServiceLibrary.GlobalLoads.MainLoadCaseGroupType;
using PressureEvaluationMethod = GALDALOR.ShipRules.RuleServiceLibrary.GlobalLoads.PressureEvaluationMethod;
using ResultItem = GALDALOR.Nauticus.Csis.Main.ResultItem;
using ResultSet = GALDALOR.Nauticus.Csis.Main.ResultSet;
using ValuesList = System.Collections.Generic.List<GALDALOR.ShipRules.RuleServiceLibrary.GlobalLoads.TermValue>;
using Widget = GALDALOR.Nauticus.Native.Reports.NewReporting.Widget;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Utils;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Algorithms.Range;
using GALDALOR.ShipRules.RuleServiceLibrary.Module_XYZ.Structures;
using SinglePanel = GALDALOR.Nauticus.Hull.SinglePanel.Main.SinglePanel;
using GALDALOR.Nauticus.Hull.MaterialAccess;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Validate;
using MainGenericModule = GALDALOR.Nauticus.Native.Reports.NewReporting.MainGenericModule;
using GALDALOR.Nauticus.Hull.FatigueAnalysis;
using GALDALOR.Nauticus.Hull.HycomPanelComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Shiprules.RuleServiceLibrary.Common.Components.CommonStructureData.Structures;
using GALDALOR.Me.Hull.Structures.SinglePanel;
using SinglePanelLoadModel = GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Method.SinglePanelLoadModel;

using SinglePanelSlammingReportRow = GALDALOR.Nauticus.Hull.CrossSectionComponent.Rows.SinglePanelSlammingReportRow;
using SinglePanelSlammingReportWidget = GALDALOR.Nauticus.Native.Reports.NewReporting.ReportWidgets.SinglePanelSlammingReportWidget;
using GALDALOR.Nauticus.Hull.ULSPanel;
using GALDALOR.Nauticus.Hull.ULSPanel.Structures;
using GALDALOR.Nauticus.Hull.CrossSection.Main;
using GALDALOR.Nauticus.Hull.CrossSection.Structures;
using GALDALOR.Nauticus.Hull.ModelObjects.MaterialObjects;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Data;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// List of ScantlingTrvStiffenerSummary that can also be filled from, and turned back into,
    /// untyped object lists. Only AddLocked takes the lock; every other member, including the
    /// inherited List methods, must not run while another thread adds.
    /// </summary>
    public class ListScantlingTrvStiffenerSummary : List<ScantlingTrvStiffenerSummary>
    {
        /// <summary>
        /// One lock object per instance, so two separate lists never block each other.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Entry point for several threads adding to the same list. The cast runs inside the lock,
        /// so an entry of the wrong type throws InvalidCastException and nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }
        /// <summary>
        /// Builds a new typed list in the same order as the input. An empty input gives an empty
        /// list. A null input throws. A null entry is added as null, and an entry of another type
        /// throws part way through.
        /// </summary>
        public static ListScantlingTrvStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListScantlingTrvStiffenerSummary typeList = new ListScantlingTrvStiffenerSummary();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
            return (typeList);
        }
        /// <summary>
        /// Appends in order without locking, so it must not run at the same time as AddLocked. If
        /// an entry fails the cast, the entries before it stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }
        /// <summary>
        /// Copies references into an array of exactly Count slots. An empty list gives a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingTrvStiffenerSummary> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ScantlingTrvStiffenerSummary objEntry = typeList[i];
                objectArray[i] = objEntry;
            }
            return (objectArray);
        }
        /// <summary>
        /// Unlocked snapshot of this list. Adding while it runs can change Count during the copy.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
