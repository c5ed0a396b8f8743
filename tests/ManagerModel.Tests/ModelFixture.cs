using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using NSubstitute;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

/// <summary>The model as 136 starts it: CoreBootstrapper, with what 104's WPF bootstrapper adds substituted.</summary>
public abstract class ModelFixture
{
    protected IJobManager Jobs;
    protected string Root;

    class TestBootstrapper : CoreBootstrapper
    {
        protected override void ConfigureServices()
        {
            Container.RegisterInstance(Substitute.For<IJobViewManager>());
            Container.RegisterInstance(Substitute.For<IApplicationService>());
            Container.RegisterInstance(Substitute.For<IMessageBoxService>());
            base.ConfigureServices();
        }
    }

    [SetUp]
    public void Boot()
    {
        Root = Directory.CreateTempSubdirectory("mgr").FullName;
        new TestBootstrapper().Run();
        Jobs = ServiceContainer.Current.Resolve<IJobManager>();
    }

    [TearDown]
    public void Clean() => Directory.Delete(Root, true);

    protected string JobFile(string name) => Path.Combine(Root, name, name + ".xml");
}
