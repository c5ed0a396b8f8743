// Stand-in for the hull application's services used at start-up (data flow, undo/redo, storage, geometry,
// filters, display options, message box/transform hooks): plain holders that let the starts run.
using System;
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Commons.DataFlow
{
    public partial class DataFlowEntry
    {
    }

    public partial interface IDataFlowObject
    {
        DataFlowEntry DataFlowEntry { get; }
    }

    public partial interface IDataFlowTarget
    {
    }

    public partial interface IDataFlowService
    {
        event EventHandler DataFlowUpdateFinished;
    }

    /// <summary>Raises DataFlowUpdateFinished when an update is run.</summary>
    public partial class DataFlowService : IDataFlowService
    {
        public static IDataFlowService Service { get; set; }

        public event EventHandler DataFlowUpdateFinished;

        public void Update() => DataFlowUpdateFinished?.Invoke(this, EventArgs.Empty);
    }
}

namespace GALDALOR.Commons.Plugin.Service.Helpers
{
    public static partial class DataFlowUpdateHelper
    {
        public static void AddDataFlowMessagesToWorkspace()
        {
        }
    }
}

namespace GALDALOR.Commons.Plugin.Service
{
    /// <summary>The hull application's undo/redo: the model core's, reachable statically.</summary>
    public partial class NauticusHullUndoRedoService : GALDALOR.Commons.ModelCore.UndoRedoService
    {
        public NauticusHullUndoRedoService(GALDALOR.Commons.ModelCore.IJournalService journalService, GALDALOR.Commons.ModelCore.IScriptingService scriptingService)
            : base(journalService, scriptingService)
        {
        }

        public static GALDALOR.Commons.ModelCore.IUndoRedoService Service { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Storage.Interfaces
{
    public partial interface IPluginStorageService
    {
        string ServerRoot { get; set; }

        string ClientRoot { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Storage
{
    public partial class PluginStorageService : Interfaces.IPluginStorageService
    {
        public static bool IsMultiUserEnabled { get; set; }

        public string ServerRoot { get; set; }

        public string ClientRoot { get; set; }
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IGeometryAsyncService
    {
    }

    public partial interface IGlobalGeometryAndRoomsService
    {
    }

    public partial interface IStatusBarService
    {
        string Text { get; set; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Services
{
    public partial class GeometryAsyncService : GALDALOR.Commons.Plugin.Interfaces.IGeometryAsyncService
    {
        public static GeometryAsyncService Current => Service;
    }

    public partial interface ISelectionAndVisibilityFiltersService
    {
    }

    public partial class SelectionAndVisibilityFiltersService : ISelectionAndVisibilityFiltersService
    {
    }
}

namespace GALDALOR.Nauticus.GlobalGeometryAndRoomsService
{
    public partial class GlobalGeometryAndRoomsService : GALDALOR.Commons.Plugin.Interfaces.IGlobalGeometryAndRoomsService
    {
        public static GlobalGeometryAndRoomsService Service { get; set; }

        public bool IsInitialized { get; private set; }

        public void Initialize() => IsInitialized = true;
    }
}

namespace GALDALOR.Commons.Plugin.Model
{
    using OBBEBEX.One.Graphics;

    /// <summary>Display settings of the 3D views.</summary>
    public static partial class DisplayOptions
    {
        public static Color StiffenerColor { get; set; }

        public static Color PlateColor { get; set; }

        public static Color ViewerBottomColor { get; set; }

        public static Color ViewerTopColor { get; set; }

        public static bool GradientBackground { get; set; } = true;

        public static bool ShowGraphicsMeshLines { get; set; }

        public static bool ShowOwnerSurfaces { get; set; }

        public static string TessellatorType { get; set; }

        public static double TessellationOverallAccuracy { get; set; }

        public static double TessellationCurvatureAccuracy { get; set; }
    }

    public partial interface IV20MessageBox
    {
    }

    public partial interface IV20TransformFactory
    {
    }

    public static partial class V20MessageBox
    {
        public static IV20MessageBox Implementation { get; set; }
    }

    public partial class V20TranslateTransform
    {
        public static IV20TransformFactory V20TransformFactory { get; set; }
    }

    public partial class V20RotateTransform
    {
        public static IV20TransformFactory V20TransformFactory { get; set; }
    }

    /// <summary>A scope in which the model is being set up (no undo, no journal).</summary>
    public partial class InitializationScope : IDisposable
    {
        public static int Depth { get; private set; }

        public InitializationScope(bool recordUndo, bool recordJournal)
        {
            Depth++;
        }

        public void Dispose() => Depth--;
    }

    public partial interface ICrossSectionPart
    {
    }

    public partial interface IGeometryPart
    {
        bool HasImportDiagnostics();
    }

    /// <summary>What a view showed last: its tool windows and selection.</summary>
    public partial class ModelView
    {
        public List<string> ActiveToolWindowTitles { get; set; } = new List<string>();

        public List<object> SelectedObjects { get; set; } = new List<object>();
    }

    public partial class ViewContext
    {
        private readonly ModelView _modelView = new ModelView();

        public ModelView GetCurrentModelView() => _modelView;
    }

    public partial interface IViewStateProvider
    {
        ViewContext ViewContext { get; }
    }
}
