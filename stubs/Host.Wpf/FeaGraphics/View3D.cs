// Stand-in for the hull application's 3D view (GALDALOR.Commons.SurfaceGeometry.ViewModels.View3D), its view cases
// and colour tables: the members 151's FE graphics call. The view holds what it is given; it renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using OBBEBEX.One.Graphics;

namespace GALDALOR.Commons.Plugin.Model
{
    /// <summary>The panel layout a view case shows.</summary>
    public enum PanelViewModeEnum
    {
        Unknown,
        One,
        Two,
        Four,
        Six,
        Display3D
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Graphics.ViewCases
{
    /// <summary>The panel layout of a view case.</summary>
    public static partial class ViewCaseHelper
    {
        public static PanelViewModeEnum GetPanelMode(IViewCase viewCase) => viewCase?.PanelMode ?? PanelViewModeEnum.Unknown;
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IViewCase
    {
        PanelViewModeEnum PanelMode { get; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.ViewModels
{
    /// <summary>What the view shows now.</summary>
    public partial class DisplayContext
    {
        public IViewCase SelectedViewCase { get; set; }
    }

    /// <summary>A 3D view: the target the plug-ins' graphics models are made for.</summary>
    public partial class View3D : IDataFlowTarget
    {
        /// <summary>The extension a plug-in registers on the 3D view.</summary>
        public static IView3DExtension Extension { get; set; }

        public Camera Camera { get; set; }

        public DisplayContext DisplayContext { get; } = new DisplayContext();

        public IVisualizationView VisualizationView { get; set; }

        public IViewSettings ViewSpecificSettings { get; set; }

        public bool MouseHovering { get; private set; }

        public IColorPlotDataChanged ColorPlotData { get; private set; }

        /// <summary>Raised when the view should be drawn again (with a full reset or not).</summary>
        public event Action<bool> RedrawRequested;

        public void EnableMouseHovering(bool enable) => MouseHovering = enable;

        public void OnColorPlotDataChanged(IColorPlotDataChanged colorPlotData) => ColorPlotData = colorPlotData;

        public void RaiseRedrawRequest(bool reset) => RedrawRequested?.Invoke(reset);

        public void ResetLegend() => ColorPlotData = null;

        public void ReApplyColorCodingAndRestoreSelectedItems() => RaiseRedrawRequest(false);
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Graphics.Helper
{
    using GALDALOR.Commons.Plugin.Interfaces;

    public enum ColorTableStyle
    {
        Rainbow
    }

    /// <summary>The values a colour plot spans (rounded to Accuracy digits) and those actually used.</summary>
    public partial class ColorMapper
    {
        private readonly SortedSet<double> _values = new SortedSet<double>();
        private readonly SortedSet<double> _usedValues = new SortedSet<double>();

        public int Accuracy { get; set; } = 15;

        public IEnumerable<double> Values => _values;

        public IEnumerable<double> UsedValues => _usedValues;

        public void Clear()
        {
            _values.Clear();
            _usedValues.Clear();
        }

        public void AddValue(double value) => _values.Add(Math.Round(value, Accuracy));

        public void AddUsedValue(double value) => _usedValues.Add(Math.Round(value, Accuracy));
    }

    /// <summary>Maps a value to a colour by its place between the smallest and largest value (blue to red).</summary>
    public partial class ColorTable
    {
        public ColorTable(ColorTableStyle style)
        {
            Style = style;
        }

        public ColorTableStyle Style { get; }

        public ColorMapper ColorMapper { get; } = new ColorMapper();

        public System.Windows.Media.Color MapColor(double value)
        {
            var values = ColorMapper.Values.ToList();
            double t = 0;
            if (values.Count > 1 && values[values.Count - 1] > values[0])
                t = Math.Clamp((Math.Round(value, ColorMapper.Accuracy) - values[0]) / (values[values.Count - 1] - values[0]), 0, 1);
            // Blue (0) over cyan, green and yellow to red (1).
            float r = (float)Math.Clamp(4 * t - 2, 0, 1);
            float g = (float)Math.Clamp(t < 0.75 ? 4 * t : 4 - 4 * t, 0, 1);
            float b = (float)Math.Clamp(2 - 4 * t, 0, 1);
            return System.Windows.Media.Color.FromScRgb(1f, r, g, b);
        }
    }

    /// <summary>The base of the colour code handlers that give a legend.</summary>
    public abstract partial class ColorCodeHandlerLegendBase
    {
        /// <summary>Whether clicking a legend entry may highlight its items.</summary>
        public bool CanHighlight { get; set; }
    }
}
