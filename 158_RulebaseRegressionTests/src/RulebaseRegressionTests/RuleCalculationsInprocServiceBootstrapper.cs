/*
 * Sets up the dependency container for in-process rule calculations in regression tests. The
 * dialog and selection-filter services are replaced with NSubstitute fakes, then the base
 * configuration runs, then the rule calculation and geometry-and-rooms services are registered.
 * After the base run, the resolved geometry-and-rooms service is stored in that class's static
 * Service property.
 */
using GALDALOR.Nauticus.RuleCalculations;
using OBBEBEX.Sigma.ApplicationCore;

namespace RulebaseRegressionTests
{
    public class RuleCalculationsInprocServiceBootstrapper : GALDALOR.Commons.Plugin.Container.Bootstrapper
    {
        public void RegisterAdditionalServices()
        {
            // Register all inproc implementations
            RuleCalculationsInprocService.RegisterIn(Container);
            Container.RegisterTypeIfMissing<GALDALOR.Commons.Plugin.Interfaces.IGlobalGeometryAndRoomsService,
                GALDALOR.Nauticus.GlobalGeometryAndRoomsService.GlobalGeometryAndRoomsService>(
                lifetime: ServiceLifetimeOption.Scoped);
        }

        protected override void ConfigureServices()
        {
            Container.RegisterInstance<GALDALOR.Commons.Plugin.Container.Services.IDockDialogService>(
                NSubstitute.Substitute.For<GALDALOR.Commons.Plugin.Container.Services.IDockDialogService>()
            );
            Container.RegisterInstance<GALDALOR.Commons.SurfaceGeometry.Services.ISelectionAndVisibilityFiltersService>(
                NSubstitute.Substitute.For<GALDALOR.Commons.SurfaceGeometry.Services.ISelectionAndVisibilityFiltersService>()
            );

            // The base configuration runs before the additional registrations, so those
            // registrations come after everything the base adds.
            base.ConfigureServices();
            RegisterAdditionalServices();
        }
        
        protected override void RunCore()
        {
            base.RunCore();

            // The as cast leaves Service null if the container resolves an instance of another
            // type.
            GALDALOR.Nauticus.GlobalGeometryAndRoomsService.GlobalGeometryAndRoomsService.Service = ServiceContainer.Current.Resolve<GALDALOR.Commons.Plugin.Interfaces.IGlobalGeometryAndRoomsService>() as GALDALOR.Nauticus.GlobalGeometryAndRoomsService.GlobalGeometryAndRoomsService; 
        }
    }
}
