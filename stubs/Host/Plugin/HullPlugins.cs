// Stand-in for hull application plug-in models the General Cross Section start sets up (frame table,
// libraries, materials, figures, colour-plot legends, scripting quantities): plain holders.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Nauticus.FrameTable.Plugin.Model
{
    public partial class FrameSectionEntry
    {
        public int Frame { get; set; }

        public double X { get; set; }
    }

    /// <summary>Frame positions: "x0 spacing" gives frame n at x0 + n * spacing.</summary>
    public partial class FrameTable : INamedConcept
    {
        public string Name { get; set; }

        public List<FrameSectionEntry> Entries { get; } = new List<FrameSectionEntry>();

        public double Start { get; private set; }

        public double Spacing { get; private set; }

        public void ParseFrames(string text)
        {
            var values = text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            Start = values.Length > 0 ? values[0] : 0;
            Spacing = values.Length > 1 ? values[1] : 0;
        }
    }

}

namespace GALDALOR.Nauticus.FrameTable.Plugin.Commands
{
    /// <summary>Script functions of the frame table.</summary>
    public partial class FrameTableScriptCommands
    {
    }
}

namespace GALDALOR.Nauticus.Libraries.Plugin.Model
{
    public partial class Libraries : INamedConcept
    {
        public string Name { get; set; }
    }
}

namespace GALDALOR.Nauticus.ShipData.Plugin.Model
{
    public partial class Materials
    {
        public static bool IsStaticMaterialsListUpdated { get; private set; }

        public static void UpdateStaticMaterialsList() => IsStaticMaterialsListUpdated = true;
    }
}

namespace GALDALOR.Nauticus.HullGeometry.Figures
{
    public partial class Figure
    {
    }
}

namespace GALDALOR.Nauticus.HullGeometry.Figures.ContextCommands
{
    public static partial class ChangeIsFilledCommand
    {
        public static bool DefaultIsFilled { get; private set; } = true;

        public static void SetDefault(bool isFilled) => DefaultIsFilled = isFilled;
    }
}

namespace DynamicGeometry
{
    public partial class Settings
    {
        public static Settings Instance { get; } = new Settings();

        public bool SnapToGridDisallowed { get; set; }
    }
}

namespace GALDALOR.Nauticus.Scantlings.Plugin.ColorPlot.ViewModel
{
    public partial class ResultsLegendsSettingsViewModel
    {
        public static void SynchronizeSettings2d3d()
        {
        }
    }
}

namespace GALDALOR.Brix.Scripting
{
    /// <summary>Frame-number notation in scripts: "#12" becomes "Fr(12)".</summary>
    public static partial class FrameExpression
    {
        public static string ConvertHashToFr(string script) =>
            script == null ? null : Regex.Replace(script, @"#(-?\d+(\.\d+)?)", "Fr($1)");
    }

    /// <summary>Quantities in scripts as plain numbers.</summary>
    public partial class ScriptableQuantityProvider : OBBEBEX.Sigma.Scripting.Core.IScriptableQuantityProvider
    {
        public object FindUnit(string unit) => QuantityTypes.Length.Units.TryGetValue(unit, out var f) ? f : null;

        public object Scale(object q, double f) => Convert.ToDouble(q) * f;

        public object Multiply(object q1, object q2) => Convert.ToDouble(q1) * Convert.ToDouble(q2);

        public object Divide(object q1, object q2) => Convert.ToDouble(q1) / Convert.ToDouble(q2);

        public object Pow(object q, int n) => Math.Pow(Convert.ToDouble(q), n);
    }
}

namespace GALDALOR.Commons.Plugin.Controls
{
    public partial class ControlSettings
    {
    }
}

namespace GALDALOR.Commons.ModelCore.Controls
{
    public partial class ModelControlSettings
    {
    }
}

namespace GALDALOR.Nauticus.GeneralCrossSection.Plugin.ViewModels
{
    public partial class GeneralCrossSectionViewModel
    {
    }
}
