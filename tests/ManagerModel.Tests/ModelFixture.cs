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

    /// <summary>
    /// Substitutes stand in for the WPF-side services, so the model runs without any UI.
    /// </summary>
    class TestBootstrapper : CoreBootstrapper
    {
        protected override void ConfigureServices()
        {
            Container.RegisterInstance(Substitute.For<IJobViewManager>());
            Container.RegisterInstance(Substitute.For<IApplicationService>());
            Container.RegisterInstance(Substitute.For<IMessageBoxService>());
            Container.RegisterInstance(Substitute.For<GALDALOR.Belvara.Manager.Presentation.Core.IViewManager>());
            Container.RegisterInstance(Substitute.For<IOverwriteFileDialogService>());
            base.ConfigureServices();
        }
    }

    [SetUp]
    public void Boot()
    {
        Root = Directory.CreateTempSubdirectory("mgr").FullName;
        // The AVM lists Sestra, GeniE and HydroD, each at a test-made program file.
        var exe = Path.Combine(Root, "program");
        File.WriteAllText(exe, "");
        var avm = Path.Combine(Root, "avm.json");
        // Each entry is marked as the default, at version 10.0-01 and platform 64.
        File.WriteAllText(avm, "[" + string.Join(",", new[] { "Sestra", "GeniE", "HydroD" }.Select(n =>
            $"{{\"Name\":\"{n}\",\"VersionNumber\":\"10.0-01\",\"Platform\":\"64\",\"ProductType\":\"V\",\"ExeFilePath\":\"{exe}\",\"IsDefault\":true}}")) + "]");
        // Process-wide; each Boot points it at the current test's folder.
        Environment.SetEnvironmentVariable("AVM_APPLICATIONS_FILE", avm);
        // Run sets ServiceContainer.Current, which every test resolves from.
        new TestBootstrapper().Run();
        Jobs = ServiceContainer.Current.Resolve<IJobManager>();
    }

    [TearDown]
    public void Clean() => Directory.Delete(Root, true);

    /// <summary>
    /// Jobs live in a folder of their own name, e.g. JobFile("Hull") gives
    /// &lt;Root&gt;/Hull/Hull.xml.
    /// </summary>
    protected string JobFile(string name) => Path.Combine(Root, name, name + ".xml");
}
