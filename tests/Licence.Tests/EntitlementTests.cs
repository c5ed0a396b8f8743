using HullEntitlement = MELVENIX.Nauticus.Hull.Entitlement;
using ConvertersEntitlement = MELVENIX.Belvara.Converters.Entitlement;

namespace Licence.Tests;

// The licence server stand-in always refuses; these tests check how each part reports the refusal.
public class EntitlementTests
{
    private string _dir;

    [SetUp]
    public void SetUp()
    {
        _dir = Directory.CreateTempSubdirectory("licence").FullName;
    }

    [TearDown]
    public void TearDown()
    {
        // These variables are process-wide; clearing them leaves the next test in the
        // not-installed state that the activation test expects.
        Environment.SetEnvironmentVariable("LICENCE_ACTIVATION_TOOL_DNVAS", null);
        Environment.SetEnvironmentVariable("SCP_CONFIG_FILEPATH_DNVAS", null);
        Directory.Delete(_dir, true);
    }

    /// <summary>
    /// The tool only has to exist, so it is written empty. Without an SCP config the variable
    /// points at a folder that doesn't exist, which gives the not-activated refusal.
    /// </summary>
    private void ActivateTool(bool withScpConfig)
    {
        var tool = Path.Combine(_dir, "LicenceManager.exe");
        File.WriteAllText(tool, "");
        Environment.SetEnvironmentVariable("LICENCE_ACTIVATION_TOOL_DNVAS", tool);
        Environment.SetEnvironmentVariable("SCP_CONFIG_FILEPATH_DNVAS", withScpConfig ? _dir : Path.Combine(_dir, "none"));
    }

    [Test]
    public void HullCheckLicense_IsRefusedWithTheLicenceInfoMessage()
    {
        ActivateTool(withScpConfig: true);

        var ex = Assert.Throws<Exception>(() => HullEntitlement.EntitlementCheck.CheckLicense("RuleCheck", out _));
        Assert.That(ex.Message, Does.StartWith("License info: 'RuleCheck' | Type: 'None' | Result: 'LICENSE_NOT_AVAILABLE' | Code: '1' | Message: 'No licence server is available for 'Belvara/RuleCheck''"));
        Assert.That(ex.Message, Does.EndWith("| Days Left: '0'"));

        // The async check must report the refusal with exactly the same message.
        var asyncEx = Assert.ThrowsAsync<Exception>(() => HullEntitlement.EntitlementCheck.CheckLicenseAsync("RuleCheck"));
        Assert.That(asyncEx.Message, Is.EqualTo(ex.Message));

        var availabilityEx = Assert.Throws<Exception>(() => HullEntitlement.EntitlementCheck.CheckLicense("RuleCheck", out _, justCheckAvailability: true));
        Assert.That(availabilityEx.Message, Does.StartWith("License info: 'RuleCheck' | Type: 'None' | Result: 'LICENSE_NOT_AVAILABLE'"));

        // Checking in after a refused check must not throw, either synchronously or
        // asynchronously.
        Assert.DoesNotThrow(HullEntitlement.EntitlementCheck.CheckInLicense);
        Assert.DoesNotThrowAsync(() => HullEntitlement.EntitlementCheck.CheckInLicenseAsync());
    }

    [Test]
    public void HullCheckLicense_WithoutActivation_StopsBeforeTheLicenceServer()
    {
        // This relies on TearDown having cleared both variables, so no activation tool is known
        // yet.
        Assert.That(HullEntitlement.ActivationTool.IsAvailable(), Is.False);
        Assert.That(new HullEntitlement.ActivationTool().Run(), Is.Null);
        var notInstalled = Assert.Throws<FileNotFoundException>(() => HullEntitlement.EntitlementCheck.CheckLicense("RuleCheck", out _));
        Assert.That(notInstalled.Message, Does.StartWith("MELVENIX Application Version Manager is not installed"));

        ActivateTool(withScpConfig: false);
        Assert.That(HullEntitlement.ActivationTool.IsAvailable(), Is.True);
        var notActivated = Assert.Throws<Exception>(() => HullEntitlement.EntitlementCheck.CheckLicense("RuleCheck", out _));
        Assert.That(notActivated.Message, Is.EqualTo("No Thales license seems to be activated."));
    }

    [Test]
    public void ConvertersCheckLicense_IsRefusedAndHoldsNoSession()
    {
        // The converters part reports the refusal as a tuple instead of throwing.
        var (isValid, message, daysLeft) = ConvertersEntitlement.EntitlementCheck.CheckLicense("SES_NAS");

        Assert.That(isValid, Is.False);
        Assert.That(daysLeft, Is.EqualTo(0));
        Assert.That(message, Does.StartWith("Thales License Exception for 'Belvara/SES_NAS': 'No licence server is available for 'Belvara/SES_NAS'' | Code: '1' | Time used:"));

        // No session was opened by the refused check, so there is nothing to release.
        var (released, releaseMessage) = ConvertersEntitlement.EntitlementCheck.ReleaseLicense("SES_NAS");
        Assert.That(released, Is.False);
        Assert.That(releaseMessage, Does.StartWith("No active session found for 'Belvara/SES_NAS'"));
    }
}
