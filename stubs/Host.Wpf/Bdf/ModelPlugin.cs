// Stand-in for the hull application's WPF-facing plug-in contract as the BDF plug-in (080) uses it: a view is an entry
// of the property/edit panels (GALDALOR.Commons.Plugin.Interfaces), the 3D model contract of a workspace category
// (IModel3DFacade) and the view cases an FE data source adds to the 3D view
// (GALDALOR.Commons.SurfaceGeometry.Graphics.ViewCases.GeometryViewCaseHelper).
using System.Collections.Generic;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IUserControl : IControlEntry
    {
    }

    /// <summary>A category that gives the 3D view a graphics model.</summary>
    public partial interface IModel3DFacade
    {
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Graphics.ViewCases
{
    /// <summary>A view case of the 3D view: its name and panel layout.</summary>
    public partial class ViewCase : IViewCase
    {
        public ViewCase(string name, PanelViewModeEnum panelMode)
        {
            Name = name;
            PanelMode = panelMode;
        }

        public string Name { get; }

        public PanelViewModeEnum PanelMode { get; }
    }

    public static partial class GeometryViewCaseHelper
    {
        /// <summary>The FE model view case, and the FE results view case when results are available.</summary>
        public static void AddFEMDataSourceViewCases(ICollection<IViewCase> viewCases, bool resultAvailable)
        {
            viewCases.Add(new ViewCase("FE model", PanelViewModeEnum.Display3D));
            if (resultAvailable)
                viewCases.Add(new ViewCase("FE results", PanelViewModeEnum.Display3D));
        }
    }
}
