using OBBEBEX.Sigma.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore.Autofac;

namespace ManagerBase.Tests;

public class ContainerTests
{
    public interface IJobStore { }

    public class JobStore : IJobStore { }

    public class OtherJobStore : IJobStore { }

    [Test]
    public void RegisterTypeIfMissing_FirstRegistrationWins_AndResolvesOneInstance()
    {
        IContainerAdapter container = new ServiceContainerAdapter();

        container.RegisterTypeIfMissing<IJobStore, JobStore>();
        container.RegisterTypeIfMissing<IJobStore, OtherJobStore>();

        Assert.That(container.CreateExtensionContainer().Build(), Is.Not.Null);
        var first = container.Resolve<IJobStore>();
        Assert.That(first, Is.TypeOf<JobStore>());
        Assert.That(container.Resolve<IJobStore>(), Is.SameAs(first));
    }

    [Test]
    public void LifetimeNames_OfTheManagerMapToTheAdapterLifetimes()
    {
        IContainerAdapter container = new ServiceContainerAdapter();
        container.RegisterTypeIfMissing<IJobStore, JobStore>(ServiceLifetimeOption.Transient);
        container.RegisterType<OtherJobStore, OtherJobStore>(ServiceLifetimeOption.OncePerContainer);

        Assert.That(container.Resolve<IJobStore>("job-1"), Is.SameAs(container.Resolve<IJobStore>("job-1")));
        Assert.That(container.Resolve<IJobStore>("job-1"), Is.Not.SameAs(container.Resolve<IJobStore>()));
        Assert.That(container.Resolve<OtherJobStore>(), Is.SameAs(container.Resolve<OtherJobStore>()));
        Assert.That(container.Resolve<OtherJobStore>("job-1"), Is.Not.SameAs(container.Resolve<OtherJobStore>()));
    }
}
