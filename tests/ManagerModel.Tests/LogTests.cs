using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.Sigma.ApplicationCore;

namespace ManagerModel.Tests;

public class LogTests : ModelFixture
{
    [Test]
    public void ModelLogsToTheFileBesideTheProgram()
    {
        // A GUID makes the line unique, so output from an earlier run cannot satisfy the
        // assertion.
        var line = "logged " + Guid.NewGuid();

        ServiceContainer.Current.Resolve<ILogger>().Info(line);

        // The appender keeps the file open for writing.
        using var log = new FileStream(Path.Combine(AppContext.BaseDirectory, "BelvaraManager.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        Assert.That(new StreamReader(log).ReadToEnd(), Does.Contain("INFO  BaseLog - " + line));
    }
}
