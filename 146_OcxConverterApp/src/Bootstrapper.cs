using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Services;
using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;

namespace GALDALOR.Commons.Plugin.Container
{
    /// <summary>
    /// The service container of the converter: of the hull application's BootstrapperApp it keeps
    /// only what the conversion uses, the geometry service, installed as the current one.
    /// </summary>
    public class Bootstrapper : ServiceContainerBootstrapper
    {
        protected override IContainerAdapter CreateContainer()
        {
            return new ServiceContainerAdapter();
        }

        protected override void ConfigureServices()
        {
            Container.RegisterTypeIfMissing<IGeometryAsyncService, GeometryAsyncService>();
        }

        protected override void RunCore()
        {
            if (ServiceContainer.Current.Resolve<IGeometryAsyncService>() is GeometryAsyncService geometryAsyncService)
            {
                GeometryAsyncService.InstallAsCurrentService(geometryAsyncService);
            }
        }
    }
}
