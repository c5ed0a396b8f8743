/*
 * Command set for the FEA 3D view. It reuses the surface-geometry command base unchanged and is
 * created by FEAViewModels through the view-model factory, which attaches it to the FEA selection
 * view model.
 */
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.PluginManager.Messages;
using GALDALOR.Commons.SurfaceGeometry.PluginServices.Service;
using GALDALOR.Commons.Plugin.Service.DockDialog;
using GALDALOR.Commons.SurfaceGeometryGraphics.ViewModels;
using GALDALOR.Nauticus.Commons.PresentationCore;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace AlsaVik.FEAModelGraphics.ViewModel
{
    public class FEAView3DCommands : SurfaceGeometryCommands
    {
        /// <summary>
        /// Only forwards the four services to the base class and adds no state.
        /// </summary>
        public FEAView3DCommands(IWorkspaceService workspaceService,
                                 ICuttingPlanesService cuttingPlanesService,
                                 IDialogService dialogService,
                                 IEventAggregator eventAggregator)
            : base(workspaceService, cuttingPlanesService, dialogService, eventAggregator)
        {

        }


    }
}
