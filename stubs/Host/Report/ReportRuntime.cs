// Stand-in for the hull application's rule-task runtime as the report tasks see it (Allegro.TaskExecution,
// GALDALOR.Nauticus.Hull.Basis, GALDALOR.Nauticus.Hull.Model, GALDALOR.ShipRules.Common.Clients; absent host):
// the execution context, the ship's calculation info, report folder, applicable rules and frame table, and
// the rule-calculation client the tasks resolve. Plain holders a run or test fills. The empty ReportNamespace
// classes only make the namespaces the tasks name (with nothing used from them) exist.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;

namespace Allegro.TaskExecution
{
    /// <summary>Named values a rule task reads and writes while it runs.</summary>
    public interface IExecutionContext
    {
        object this[string name] { get; set; }

        bool HasVariable(string name);
    }

    public partial class RuleErrorList
    {
        /// <summary>An error tied to a rule object (the object is not kept).</summary>
        public void AddError(string message, string description, object ruleObject)
        {
            AddError(message, description);
        }
    }
}

namespace Allegro.TaskExecution.Support
{
    internal static class ReportNamespace { }
}

namespace GALDALOR.Common
{
    internal static class ReportNamespace { }
}

namespace GALDALOR.BRIX.Rules.Tasks
{
    public partial class DualRuleTaskExecutionContext : Allegro.TaskExecution.IExecutionContext
    {
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    public static partial class HullPath
    {
        /// <summary>Folder holding the RuleBase folder (default: the installation folder).</summary>
        public static string RuleBaseParent { get; set; }

        /// <summary>The rule-base parent folder ending in a separator: callers append relative fragments to it.</summary>
        public static string RuleBaseParentDir()
            => (RuleBaseParent ?? InstallDir()).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShipData
    {
        /// <summary>The ship's rule category, from its class notations.</summary>
        public RuleCategories RuleCategoryEnum => (RuleCategories)CVesselClassNotationsAttr.mRuleCategory;
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class Ship
    {
        public Calculations Calculations { get; set; } = new Calculations();

        /// <summary>Folder the ship's reports are written to.</summary>
        public string ReportFolderPath { get; set; }

        public string ReportFolder() => ReportFolderPath;

        public FrameTable FrameTable => new FrameTable(this);

        /// <summary>The ship's defined cross sections (scantlings at positions).</summary>
        private CrossSectionCollection crossSections;
        public CrossSectionCollection CrossSections => crossSections ??= new CrossSectionCollection(this);
    }

    /// <summary>Version info of the hull application that made the calculations.</summary>
    public partial class Calculations
    {
        public string Version { get; set; }
        public string Build { get; set; }

        public string NHVersion() => Version;
        public string NHBuild() => Build;
    }

    /// <summary>The ship's frame table: frame numbers to positions [mm] (the CSIS frame table).</summary>
    public partial class FrameTable
    {
        private readonly Ship ship;

        public FrameTable(Ship ship)
        {
            this.ship = ship;
        }

        public double GetPosOfFrameNo(string frameNo)
            => csisFrameTableDSF.GetPosOfFrameNo(ship.CsisShip.FrameTable.CFrametable, frameNo);

        public string GetFrameNoAtPos(double xPos)
        {
            var table = ship.CsisShip.FrameTable.CFrametable;
            return csisFrameTableDSF.GetFrameNoAtPos(table, table.GetCFrameSectionRows(), xPos);
        }
    }
}

namespace GALDALOR.ShipRules.Common
{
    public partial class RuleInprocClient
    {
        /// <summary>The rule base's task models by name, as the loaded rule base provides them.</summary>
        public Dictionary<string, Action<object[]>> TaskModels { get; } = new Dictionary<string, Action<object[]>>();

        public void RunTaskModel(string name, object[] args)
        {
            if (!TaskModels.TryGetValue(name, out var model))
                throw new InvalidOperationException("Task model " + name + " is not in rule base " + RuleBase + ".");
            model(args);
        }
    }

    /// <summary>
    /// Loads the scantlings of the cross section at a frame (XPos: frame number, or a context key holding one)
    /// into the context value named ScantlingsName: the ship's defined section nearest the frame position.
    /// </summary>
    public class LoadScantlingsAtPos
    {
        public string XPos { get; set; }
        public string ScantlingsName { get; set; }
        public string UseTankPlan { get; set; }

        public void Execute(Allegro.TaskExecution.IExecutionContext context)
        {
            var ship = (Nauticus.Hull.Model.Ship)context["Ship"];
            var frame = context.HasVariable(XPos) ? Convert.ToString(context[XPos], CultureInfo.InvariantCulture) : XPos;
            double x = ship.FrameTable.GetPosOfFrameNo(frame);
            MCrossSection nearest = null;
            foreach (var section in ship.CrossSections)
                if (nearest == null || Math.Abs(section.XPos - x) < Math.Abs(nearest.XPos - x))
                    nearest = section;
            if (nearest == null)
                throw new InvalidOperationException("The ship has no cross section at frame " + frame + ".");
            context[ScantlingsName] = nearest;
        }
    }
}

namespace GALDALOR.ShipRules.Common.Clients
{
    /// <summary>The rule calculation clients of one rule category and edition.</summary>
    public class RuleCalculationsClient
    {
        public RuleInprocClient PrescriptiveClient { get; set; }
    }

    public class RuleCalculationsClientProvider
    {
        /// <summary>Clients already made, by rule category and edition; the host loads each rule base once.</summary>
        private static readonly Dictionary<string, RuleCalculationsClient> Clients = new Dictionary<string, RuleCalculationsClient>();

        public RuleCalculationsClient GetClient(RuleCategories category, int edition)
        {
            var key = category + "/" + edition;
            if (!Clients.TryGetValue(key, out var client))
                Clients[key] = client = new RuleCalculationsClient { PrescriptiveClient = new RuleInprocClient(category.ToString(), edition) };
            return client;
        }
    }
}

namespace GALDALOR.Nauticus.Hull { internal static class ReportNamespace { } }
namespace GALDALOR.Nauticus.Hull.Report { internal static class ReportNamespace { } }
namespace GALDALOR.Nauticus.Hull.Support { internal static class ReportNamespace { } }
namespace GALDALOR.Nauticus.Hull.Support.Basic { internal static class ReportNamespace { } }
namespace GALDALOR.Nauticus.Hull.Support.NullExtensions { internal static class ReportNamespace { } }
namespace GALDALOR.Nauticus.Hull.WordContentControlReport { internal static class ReportNamespace { } }
namespace NauticusSharedSupportWordReportTaskXmlTypes.ForSerialization { internal static class ReportNamespace { } }
