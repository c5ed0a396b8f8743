using System.Diagnostics;
using System.IO.Pipes;
using System.Reflection;
using System.Runtime.CompilerServices;
using MELVENIX.Belvara.GenieApi;
using MELVENIX.Nauticus.Hull.FEA;

namespace GenieFea.Tests;

public class PipeServerTests
{
    private static readonly string BinDir = AppContext.BaseDirectory;

    private static Process StartServer(string arguments, string avmFile = null)
    {
        // DOTNET_HOST_PATH is preferred so the server runs on the same dotnet host as the tests.
        // Otherwise "dotnet" from PATH is used.
        var info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet", $"\"{Path.Combine(BinDir, "NauticusHullFEA.dll")}\" {arguments}")
        {
            RedirectStandardOutput = true,
            UseShellExecute = false,
        };
        // This is always set, and empty when no file is given, so the server never sees a value
        // inherited from the test process.
        info.Environment["AVM_APPLICATIONS_FILE"] = avmFile ?? string.Empty;
        return Process.Start(info);
    }

    private static string Finish(Process process)
    {
        // Output is read asynchronously before waiting, so a full stdout pipe cannot block the
        // server while WaitForExit waits. The wait gives up after 20 seconds.
        var output = process.StandardOutput.ReadToEndAsync();
        Assert.That(process.WaitForExit(20000), Is.True, "server did not end");
        return output.Result;
    }

    [Test]
    public void Server_ConnectedClient_GetsNoReplyWhenGenieRefusesTheLicence()
    {
        // GeniE is found through the Application Version Manager list; its plug-in sits in this folder.
        var avmFile = Path.Combine(Path.GetTempPath(), $"avm-{Guid.NewGuid():N}.json");
        File.WriteAllText(avmFile, $"[{{\"Name\":\"GeniE\",\"VersionNumber\":\"8.0-01\",\"Platform\":\"64\",\"ExeFilePath\":\"{Path.Combine(BinDir, "GeniE.exe")}\",\"InstallDir\":\"{BinDir}\"}}]");
        try
        {
            using var server = StartServer("60000", avmFile);
            // The pipe name must match the one the server creates.
            using var client = new NamedPipeClientStream(".", "GeniE_API_Pipe", PipeDirection.InOut);
            client.Connect(10000);
            using var reader = new StreamReader(client);
            string reply;
            // The server may close the pipe without answering; an IOException counts the same as
            // no reply.
            try
            {
                new StreamWriter(client) { AutoFlush = true }.WriteLine("CreateNew(\"a.gnx\")");
                reply = reader.ReadLine();
            }
            catch (IOException)
            {
                reply = null;
            }

            var output = Finish(server);
            Assert.That(reply, Is.Null);
            // BaseDirectory ends with a separator, which the server's line leaves out. Output
            // lines start with '>' and are separated by '\n'.
            Assert.That(output, Does.Contain($">Use GeniE folder {BinDir.TrimEnd('/')}"));
            Assert.That(output, Does.Contain(">CheckLicence\n>Exception: No GeniE licence is available (API licence requested)"));
            // A refused licence still ends the server with code 0.
            Assert.That(server.ExitCode, Is.EqualTo(0));
        }
        finally
        {
            File.Delete(avmFile);
        }
    }

    /// <summary>
    /// Contains("") always holds, so for the first two cases only the exit code is checked.
    /// </summary>
    [TestCase("", 1, "")]
    [TestCase("sixty", 2, "")]
    [TestCase("300", 8, "Watchdog timer expired. Exit with code 8")]
    public void Server_BadArgumentsOrIdleTimeout_EndWithTheirExitCode(string arguments, int exitCode, string message)
    {
        using var server = StartServer(arguments);
        var output = Finish(server);
        Assert.That(server.ExitCode, Is.EqualTo(exitCode));
        Assert.That(output, Does.Contain(message));
    }

    // Behind GeniE's licence check: the relay as the server builds it, with a session created as
    // CreateSession does but without the refused CheckLicence.
    private static WrapGeniE_API WrapperBehindLicenceCheck()
    {
        // No constructor runs here, so the licence check never happens. Only the two fields set
        // below are filled, and renaming either field breaks this at run time.
        var wrapper = (WrapGeniE_API)RuntimeHelpers.GetUninitializedObject(typeof(WrapGeniE_API));
        var api = new GenieApi();
        typeof(WrapGeniE_API).GetField("_genieApi", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrapper, api);
        typeof(WrapGeniE_API).GetField("_session", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wrapper, api.CreateSession());
        return wrapper;
    }

    [Test]
    public void Relay_BehindLicenceCheck_RepliesOnceForEachCommand()
    {
        using var wrapper = WrapperBehindLicenceCheck();
        var commandFile = Path.GetTempFileName();
        File.WriteAllText(commandFile, "// thickness\nt = 0.012\nname = 'deck'\n");
        try
        {
            // CreateNew opens the workspace that the script commands below need.
            Assert.That(wrapper.ParseAndRelayCommand("CreateNew(\"a.gnx\")"), Is.EqualTo("ok"));
            Assert.That(wrapper.ParseAndRelayCommand("ExecuteScriptCommand(x = 2.5 * (3 + 1))"), Is.EqualTo("ok"));
            // x = 2.5 * (3 + 1) = 10, so x + 1 = 11.
            Assert.That(wrapper.ParseAndRelayCommand("ParseDouble(x + 1)"), Is.EqualTo(11.0));
            // 10 / 4 = 2.5 comes back as 2.
            Assert.That(wrapper.ParseAndRelayCommand("ParseInt(x / 4)"), Is.EqualTo(2));
            Assert.That(wrapper.ParseAndRelayCommand($"ReadCommandFile(\"{commandFile}\")"), Is.EqualTo("ok"));
            // The command file sets t = 0.012 and name = 'deck', so t * 1000 gives "deck 12".
            Assert.That(wrapper.ParseAndRelayCommand("ParseString(name + ' ' + t * 1000)"), Is.EqualTo("deck 12"));
            Assert.That(wrapper.ParseAndRelayCommand("IsOpen()"), Is.EqualTo(true));
            // An unknown command is answered with text rather than thrown.
            Assert.That(wrapper.ParseAndRelayCommand("Exits"), Is.EqualTo("Unknown command: Exits"));
        }
        finally
        {
            File.Delete(commandFile);
        }
    }

    [Test]
    public void Relay_BehindLicenceCheck_FailingCommandsThrowForTheErrorReply()
    {
        using var wrapper = WrapperBehindLicenceCheck();

        // No CreateNew has run, so no workspace is open.
        var noWorkspace = Assert.Throws<Exception>(() => wrapper.ParseAndRelayCommand("ExecuteScriptCommand(x = 1)"));
        Assert.That(noWorkspace.Message, Is.EqualTo("No workspace is open\nIn function: InvokableMethod_Invoke"));
        var undefined = Assert.Throws<Exception>(() => wrapper.ParseAndRelayCommand("ParseDouble(y)"));
        Assert.That(undefined.Message, Does.StartWith("'y' is not defined"));
        // Without the closing parenthesis, no argument can be found.
        var noArgument = Assert.Throws<Exception>(() => wrapper.ParseAndRelayCommand("CreateNew(a.gnx"));
        Assert.That(noArgument.Message, Is.EqualTo("Could not find one argument from: CreateNew(a.gnx"));
    }
}
