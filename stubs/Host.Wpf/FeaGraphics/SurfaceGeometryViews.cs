// Stand-in for the hull application's 3D surface-geometry view (GALDALOR.Commons.SurfaceGeometry.ViewModels and
// its graphics contracts) that 151's FE model graphics plugs into: plain members that 151 calls; no rendering.
using System;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.One.Graphics;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    /// <summary>Settings a view keeps per view (what is shown, scaling).</summary>
    public partial interface IViewSettings
    {
        IViewSettings Clone();

        void Copy(IViewSettings source);
    }

    /// <summary>A view case of the 3D view (which panels are shown).</summary>
    public partial interface IViewCase
    {
    }

    /// <summary>The data of a colour plot change, handed to the colour code handler.</summary>
    public partial interface IColorPlotDataChanged
    {
    }

    /// <summary>One row of a colour legend.</summary>
    public partial class ColorCodeLegendEntry
    {
        public ColorCodeLegendEntry(Color color, string label, string toolTip)
        {
            Color = color;
            Label = label;
            ToolTip = toolTip;
        }

        public Color Color { get; }

        public string Label { get; }

        public string ToolTip { get; }
    }

    /// <summary>Colours a model for a colour plot and gives its legend.</summary>
    public partial interface IColorCodeHandler
    {
        void PerformColorCoding(IColorPlotDataChanged colorPlotData, int selectedViewCaseIndex, out List<ColorCodeLegendEntry> colorcodeLegend);
    }

    public partial interface IColorCodeHandlerProvider
    {
        IColorCodeHandler ColorCodeHandler { get; }
    }

    /// <summary>A graphics model that does its own hit testing.</summary>
    public partial interface IHitTestProvider
    {
    }

    /// <summary>A page of the options dialog.</summary>
    public partial interface IOptionsEntryViewModel
    {
    }

    /// <summary>Gives the content of the 3D view's side panel.</summary>
    public partial interface IFEAPanelContentProvider
    {
        object GetPanelContent(object dataContext);
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.ViewModels
{
    using GALDALOR.Commons.Plugin.Model;

    /// <summary>What a plug-in adds to the 3D view: deferred redraws and its own hit selection.</summary>
    public partial interface IView3DExtension
    {
        IDisposable BeginDeferScope();

        void RequestRedraw();

        void OnPublishModelsChanged(bool resetAllVisibilities);

        void OnRestoreViewSpecificSettings(IViewSettings viewSettings);

        void OnCustomHitTestSelection(IEnumerable<object> hitObjects, SelectionModifier modifier);
    }

    /// <summary>The selection and view panel of the 3D view.</summary>
    public partial class SelectionAndViewViewModel3D : Observable
    {
        public SelectionAndViewViewModel3D(IWorkspaceService workspaceService, IEventAggregator eventAggregator)
        {
            WorkspaceService = workspaceService;
            EventAggregator = eventAggregator;
        }

        protected IWorkspaceService WorkspaceService { get; }

        protected IEventAggregator EventAggregator { get; }

        public GALDALOR.Commons.SurfaceGeometryGraphics.ViewModels.SurfaceGeometryCommands Commands { get; set; }

        public virtual bool IsFiniteElementView => false;

        public virtual void ViewModelChanged()
        {
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometryGraphics.ViewModels
{
    using GALDALOR.Commons.SurfaceGeometry.PluginServices.Service;
    using GALDALOR.Commons.Plugin.Service.DockDialog;

    /// <summary>The commands of the 3D view (cutting planes, dialogs).</summary>
    public partial class SurfaceGeometryCommands
    {
        public SurfaceGeometryCommands(IWorkspaceService workspaceService, ICuttingPlanesService cuttingPlanesService, IDialogService dialogService, IEventAggregator eventAggregator)
        {
            WorkspaceService = workspaceService;
            CuttingPlanesService = cuttingPlanesService;
            DialogService = dialogService;
            EventAggregator = eventAggregator;
        }

        protected IWorkspaceService WorkspaceService { get; }

        protected ICuttingPlanesService CuttingPlanesService { get; }

        protected IDialogService DialogService { get; }

        protected IEventAggregator EventAggregator { get; }
    }
}
