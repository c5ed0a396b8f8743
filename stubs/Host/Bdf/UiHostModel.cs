// Stand-in for the hull application's plug-in models the BDF plug-in's screens and commands (080) read:
// the compartments-and-loads plug-in (GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads), the
// ship data, frame table and girders-and-bulkheads items of the workspace, the CSIS ship built from them
// (ClassicHelpers.MakeCsisShip), and the cross section component a compartment tool edits. Plain holders.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Nauticus.Hull.CsisModel;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model
{
    /// <summary>The compartments and loads item of the workspace: the CSIS ship holding their data set.</summary>
    public partial class CompAndLoads : INamedConcept
    {
        public string Name { get; set; }

        public CsisShip CsisShip { get; set; } = new CsisShip();

        /// <summary>The compartments and loads of the current workspace, or null when there is none.</summary>
        public static CompAndLoads CurrentInstance()
        {
            var workspace = ServiceContainer.Current?.Resolve<IWorkspaceService>()?.CurrentWorkspace as PluginWorkspace;
            return workspace?.Children.OfType<CompAndLoads>().FirstOrDefault();
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShip
    {
        public CsisShip()
        {
        }

        public CsisShip(string vesselId)
        {
            VesselID = vesselId;
        }

        public void SetShipData(CsisShipData shipData) => ShipData = shipData;

        public void SetCompAndLoads(CsisCompAndLoads compAndLoads) => CompAndLoads = compAndLoads;
    }

    public partial class CsisShipData
    {
        public string VesselId { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    using GALDALOR.Nauticus.Hull.CsisModel;

    public partial class ShipData
    {
        public CsisShipData CsisShipData { get; set; } = new CsisShipData();

        public ApplicableRules ApplicableRules { get; set; } = new ApplicableRules();
    }

    /// <summary>The rules and notations chosen in the ship data.</summary>
    public partial class ApplicableRules
    {
        public bool IsContainerCarrier { get; set; }

        public Enums.DryCargoNotation DryCargo { get; set; }

        public bool IsLongCentreCargoHold { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model.Enums
{
    public enum DryCargoNotation
    {
        None,
        Notation
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin
{
    /// <summary>The ship data plug-in's debugging helpers.</summary>
    public static partial class ShipDataPlugin
    {
        /// <summary>Lists the tables of a data set and their row counts on the console.</summary>
        public static void Debug_DatasetSpy(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
                Console.WriteLine($"{table.TableName}: {table.Rows.Count} rows");
        }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Utils
{
    using GALDALOR.Nauticus.Hull.CsisModel;
    using CompAndLoadsItem = GALDALOR.Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads;
    using FrameTableItem = GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable;
    using ShipDataItem = GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData;

    public static partial class ClassicHelpers
    {
        /// <summary>
        /// A new CSIS ship from the workspace's ship data, frame table and a copy of its compartments and
        /// loads, so edits on it stay apart from the workspace's data.
        /// </summary>
        public static CsisShip MakeCsisShip()
        {
            var shipData = ShipDataItem.CurrentInstance();
            var ship = new CsisShip(shipData?.CsisShipData?.VesselId);
            if (shipData?.CsisShipData != null)
                ship.SetShipData(shipData.CsisShipData);
            var frameTable = FrameTableItem.CurrentInstance();
            if (frameTable?.CsisFrameTable != null)
                ship.SetFrameTable(frameTable.CsisFrameTable);
            var compAndLoads = CompAndLoadsItem.CurrentInstance();
            if (compAndLoads?.CsisShip?.CompAndLoads?.DataSet != null)
            {
                var copy = (CompAndLoadsDS)compAndLoads.CsisShip.CompAndLoads.DataSet.Copy();
                copy.AcceptChanges();
                ship.SetCompAndLoads(new CsisCompAndLoads { DataSet = copy });
            }
            return ship;
        }
    }
}

namespace GALDALOR.Nauticus.FrameTable.Plugin.Model
{
    using GALDALOR.Nauticus.Hull.CsisModel;

    public partial class FrameTable
    {
        public CsisFrameTable CsisFrameTable { get; set; }

        /// <summary>The frame table of the current workspace, or null when there is none.</summary>
        public static FrameTable CurrentInstance()
        {
            var workspace = ServiceContainer.Current?.Resolve<IWorkspaceService>()?.CurrentWorkspace as PluginWorkspace;
            return workspace?.Children.OfType<FrameTable>().FirstOrDefault();
        }

        /// <summary>The x position [mm] of frame n.</summary>
        private double FramePosition(double frame) => (Start + frame * Spacing) * 1000.0 + Frame0Offset;

        /// <summary>
        /// Reads an x position as typed: "#20", "#20+300" or "#20-300mm" (frame and offset [mm]), or a
        /// plain number [mm]. frame is the text in frame form, x the position [mm] and offset the offset
        /// from the frame [mm].
        /// </summary>
        public bool TryEvaluateXPosString(string text, out string frame, out double x, out double offset)
        {
            frame = null;
            x = 0;
            offset = 0;
            if (string.IsNullOrWhiteSpace(text))
                return false;
            var t = text.Trim().Replace(" ", string.Empty);
            if (t.EndsWith("mm", StringComparison.OrdinalIgnoreCase))
                t = t.Substring(0, t.Length - 2);
            if (!t.StartsWith("#"))
            {
                if (!double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out x))
                    return false;
                frame = ToFr(x);
                return true;
            }

            var body = t.Substring(1);
            var sign = body.IndexOfAny(new[] { '+', '-' }, 1);
            var frameText = sign > 0 ? body.Substring(0, sign) : body;
            if (!double.TryParse(frameText, NumberStyles.Float, CultureInfo.InvariantCulture, out var frameNo))
                return false;
            if (sign > 0 && !double.TryParse(body.Substring(sign), NumberStyles.Float, CultureInfo.InvariantCulture, out offset))
                return false;
            x = FramePosition(frameNo) + offset;
            frame = "#" + body;
            return true;
        }

        /// <summary>The x position [mm] of the text, 0 when it cannot be read.</summary>
        public double TryEvaluateXPosString(string text) => TryEvaluateXPosString(text, out _, out var x, out _) ? x : 0;

        /// <summary>The position [mm] as the nearest frame and an offset, e.g. "#20+300".</summary>
        public string ToFr(double x)
        {
            if (Spacing <= 0)
                return x.ToString(CultureInfo.InvariantCulture);
            var frame = Math.Round(((x - Frame0Offset) / 1000.0 - Start) / Spacing);
            var offset = Math.Round(x - FramePosition(frame), 3);
            var text = "#" + frame.ToString(CultureInfo.InvariantCulture);
            if (offset > 0)
                text += "+" + offset.ToString(CultureInfo.InvariantCulture);
            else if (offset < 0)
                text += offset.ToString(CultureInfo.InvariantCulture);
            return text;
        }
    }
}

namespace GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model.Interfaces
{
    using System.Collections.Generic;

    /// <summary>A transverse girder/bulkhead position: x [mm] and whether a bulkhead stands there.</summary>
    public partial interface IGirderPosition
    {
        double AxisValue { get; }

        bool HasBulkhead { get; }
    }

    /// <summary>The girders and bulkheads item as its positions.</summary>
    public partial interface IGirdersAndBulkheadsFacade
    {
        IEnumerable<IGirderPosition> GirderPositions { get; }
    }
}

namespace GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model
{
    using System.Collections.Generic;
    using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model.Interfaces;

    public partial class GirdersAndBulkheads : IGirdersAndBulkheadsFacade
    {
        IEnumerable<IGirderPosition> IGirdersAndBulkheadsFacade.GirderPositions => GirderPositions.Locations;

        /// <summary>The girders and bulkheads of the current workspace, or null when there are none.</summary>
        public static GirdersAndBulkheads CurrentInstance()
        {
            var workspace = ServiceContainer.Current?.Resolve<IWorkspaceService>()?.CurrentWorkspace as PluginWorkspace;
            return workspace?.Children.OfType<GirdersAndBulkheads>().FirstOrDefault();
        }
    }

    public partial class GirderPosition : IGirderPosition
    {
        /// <summary>The x position [mm] of XPosition through the workspace's frame table (0 without one).</summary>
        public double AxisValue => GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable.CurrentInstance()?.TryEvaluateXPosString(XPosition) ?? 0;

        /// <summary>The position as typed (frame form), the same text as FrameNo.</summary>
        public string XPosition
        {
            get => FrameNo;
            set => FrameNo = value;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    using GALDALOR.Common;

    /// <summary>A message of the CSIS model checks.</summary>
    public partial class CsisMessage
    {
        public MessageType Type { get; set; }

        public string Text { get; set; }

        public string Description { get; set; }
    }

    /// <summary>The compartments-and-loads model a compartment tool edits: its ship and its check messages.</summary>
    public partial class CrossSectionComponent
    {
        public CsisShip Ship { get; set; }

        public BindingList<CsisMessage> Errors { get; } = new BindingList<CsisMessage>();
    }
}
