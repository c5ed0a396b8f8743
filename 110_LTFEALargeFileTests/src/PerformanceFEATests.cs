/*
 * Runs three long performance checks. Each one launches the rule service executable as a separate
 * process on one ship model's start-up file, and fails unless that process exits with code zero
 * within twenty minutes. The one-time setup first runs the base fixture setup, then stages the
 * model data under the fixed local folder. It either unzips the archive afresh or mirrors a folder
 * tree with CopyRecursive, so every test relies on that setup having finished. The tests share
 * nothing but the constant paths and the handshake argument.
 */
using NUnit.Framework;
using RulebaseRegressionTests;
using System.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LT_FEALargeFileTests
{
  #region Test Data

  [TestFixture]
  public class PerformanceFEATests : RulebaseRegressionTests.RulebaseRegressionTest
  {
    private const string dirFrom = @"\\fileserver.example\Nauticus_dist\Main\TestData\LargeModelTests\PerformanceFEATests.zip";
    private const string dirTo = @"C:\Temp\LargeFileTests\PerformanceFEATests"; // Will contain one subfolder for every test case. E.g: 160cm LNG Carrier, 19000TEU Container ship, VLCC.
    /// <summary>
    /// Passed unchanged as the second command-line argument of every launch.
    /// </summary>
    private const string handShake = "HANDSHAKE_PLACEHOLDER";
    private const bool reayOutputFromRuleService = false;
    [OneTimeSetUp]
    public void TestFixtureSetupOverride()
    {
      // The base fixture setup runs before any test data is staged.
      base.TestFixtureSetup();

      // The extension check ignores case, and the archive must exist. If either condition fails,
      // dirFrom is treated as a folder tree and mirrored instead.
      if (String.Compare(Path.GetExtension(dirFrom), ".zip", true) == 0 && File.Exists(dirFrom)) // Unzip
      {
        // The old tree is removed first because ExtractToDirectory throws when a file it would
        // write already exists. Clearing the folder also keeps stale cases from a previous run out
        // of the results.
        if (Directory.Exists(dirTo))
        {
          Console.WriteLine("Delete old test data at '{0}'.", dirTo);
          Directory.Delete(dirTo, true);
        }
        Console.WriteLine("Start unzip test data from '{0}' to '{1}'.", dirFrom, dirTo);
        var dirToInfo = new DirectoryInfo(dirTo);
        // When the archive's name without extension equals the last folder name of dirTo,
        // extraction goes to dirTo's parent. For example, PerformanceFEATests.zip with dirTo
        // ending in PerformanceFEATests extracts into C:\Temp\LargeFileTests. Any other archive
        // name extracts straight into dirTo.
        var extractDir = Path.GetFileNameWithoutExtension(dirFrom) == dirToInfo.Name ? dirToInfo.Parent.FullName : dirTo;
        System.IO.Compression.ZipFile.ExtractToDirectory(dirFrom, extractDir);
        Console.WriteLine("Unzip test data done.");
      }
      else // Copy
      {
        Console.WriteLine("Start copy test files to {0}", dirTo);
        CopyRecursive(dirFrom, dirTo);
        Console.WriteLine("Done copy files.");
      }
    }
    [Test]
    [Category("Performance")]
    public void PerformanceTest_160cmLNGCarrier()
    {
      try
      {
        // The start-up file sits in the model's run folder under the staged data.
        string startUp = Path.Combine(Path.Combine(dirTo, @"160cm LNG Carrier\ABC.run1"), @"StartUp.xml");
        var currDir = AppDomain.CurrentDomain.BaseDirectory;
        var exePath = Path.Combine(currDir, @"GALDALOR.ShipRules.RuleService.exe");
        // Both values are wrapped in double quotes, so paths with spaces, such as the LNG carrier
        // folder, reach the process as single arguments.
        var arg = $@"""{startUp}"" ""{handShake}""";
        Console.WriteLine($"Start RuleService: {exePath} {arg}");
        using (Process process = new Process())
        {
          process.StartInfo.FileName = exePath;
          process.StartInfo.Arguments = arg;
          process.StartInfo.WorkingDirectory = currDir;
          // The executable is started directly rather than through the shell. CreateNoWindow only
          // takes effect when UseShellExecute is false.
          process.StartInfo.UseShellExecute = false;
          process.StartInfo.CreateNoWindow = true;

          if (process.Start())
          {
            String failReason = String.Empty;
            // 20 minutes × 60 seconds × 1000 gives 1,200,000 milliseconds for WaitForExit.
            const int timeOut = 20 * 60 * 1000;
            if (!process.WaitForExit(timeOut))
            {
              // On timeout the process is killed before the assertion, so it does not outlive the
              // test. The test still fails with the timeout message.
              process.Kill();
              failReason = "RuleService did not complete within 20 min.";
            }
            else if (process.ExitCode != 0)
            {
              failReason = $"RuleService completed with exit code {process.ExitCode}";
            }
            else
            {
              Console.WriteLine("RuleService completed.");
            }

            // Passes only when no reason was recorded. The reason doubles as the failure message.
            Assert.IsEmpty(failReason, failReason);
          }
          else
          {
            Assert.Fail("Fail to start RuleService.");
          }
        }
      }
      catch (Exception ex)
      {
        // An assertion failure raised inside the try also arrives here as an exception. Its text
        // is printed, and the test then fails with the full exception string as its message.
        Console.WriteLine(ex);
        Assert.IsTrue(false, ex.ToString());
      }
    }
    [Test]
    [Category("Performance")]
    public void PerformanceTest_19000TEU_Container_ship()
    {
      try
      {
        // Same launch as the LNG carrier test, but for the container ship's hold run folder.
        string startUp = Path.Combine(Path.Combine(dirTo, @"19000TEU Container ship\No6Hold.run1"), @"StartUp.xml");
        var currDir = AppDomain.CurrentDomain.BaseDirectory;
        var exePath = Path.Combine(currDir, @"GALDALOR.ShipRules.RuleService.exe");
        var arg = $@"""{startUp}"" ""{handShake}""";
        Console.WriteLine($"Start RuleService: {exePath} {arg}");
        using (Process process = new Process())
        {
          process.StartInfo.FileName = exePath;
          process.StartInfo.Arguments = arg;
          process.StartInfo.WorkingDirectory = currDir;
          process.StartInfo.UseShellExecute = false;
          process.StartInfo.CreateNoWindow = true;

          if (process.Start())
          {
            String failReason = String.Empty;
            const int timeOut = 20 * 60 * 1000;
            if (!process.WaitForExit(timeOut))
            {
              process.Kill();
              failReason = "RuleService did not complete within 20 min.";
            }
            else if (process.ExitCode != 0)
            {
              failReason = $"RuleService completed with exit code {process.ExitCode}";
            }
            else
            {
              Console.WriteLine("RuleService completed.");
            }

            Assert.IsEmpty(failReason, failReason);
          }
          else
          {
            Assert.Fail("Fail to start RuleService.");
          }
        }

      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
        // Fails the test. Unlike the first test, the exception text appears only in the console
        // output, not in the failure message.
        Assert.IsTrue(false);
      }
    }
    [Test]
    [Category("Performance")]
    public void PerformanceTest_VLCC_Tanker()
    {
      try
      {
        // Same launch as the LNG carrier test, but for the tanker's target area run folder.
        string startUp = Path.Combine(Path.Combine(dirTo, @"VLCC Tanker\TargetArea.run1"), @"StartUp.xml");
        var currDir = AppDomain.CurrentDomain.BaseDirectory;
        var exePath = Path.Combine(currDir, @"GALDALOR.ShipRules.RuleService.exe");
        var arg = $@"""{startUp}"" ""{handShake}""";
        Console.WriteLine($"Start RuleService: {exePath} {arg}");

        using (Process process = new Process())
        {
          process.StartInfo.FileName = exePath;
          process.StartInfo.Arguments = arg;
          process.StartInfo.WorkingDirectory = currDir;
          process.StartInfo.UseShellExecute = false;
          process.StartInfo.CreateNoWindow = true;

          if (process.Start())
          {
            String failReason = String.Empty;
            const int timeOut = 20 * 60 * 1000;
            if (!process.WaitForExit(timeOut))
            {
              process.Kill();
              failReason = "RuleService did not complete within 20 min.";
            }
            else if (process.ExitCode != 0)
            {
              failReason = $"RuleService completed with exit code {process.ExitCode}";
            }
            else
            {
              Console.WriteLine("RuleService completed.");
            }

            Assert.IsEmpty(failReason, failReason);
          }
          else
          {
            Assert.Fail("Fail to start RuleService.");
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
        Assert.IsTrue(false);
      }
    }
    /// <summary>
    /// Mirrors one folder level into dirTo and then recurses into each subfolder, creating missing
    /// target folders on the way. The parameters shadow the class constants of the same names.
    /// </summary>
    private void CopyRecursive(string dirFrom, string dirTo)
    {
      var athFrom = new DirectoryInfo(dirFrom);
      var pathTo = new DirectoryInfo(dirTo);

      // Copy file.
      foreach (var fi in athFrom.GetFiles())
      {
        var pathFi = Path.Combine(dirTo, fi.Name);
        var toFi = new FileInfo(pathFi);
        if (toFi.Exists)
        {
          // A file that already exists at the target is skipped when the two write times differ by
          // at most one second. For example, a 0.8 s difference skips the copy, while a 1.5 s
          // difference overwrites the target file.
          var deltaTime = (fi.LastWriteTime - toFi.LastWriteTime).TotalSeconds;
          if (Math.Abs(deltaTime) <= 1.0) // They may have different timestamp, if copy from a different server location.
            continue;
        }
        fi.CopyTo(pathFi, true);
      }

      // Recursive copy folders.
      foreach (var di in athFrom.GetDirectories())
      {
        var dirToFolder = Path.Combine(dirTo, di.Name);
        if (!Directory.Exists(dirToFolder))
        {
          // The folder is created before the recursive call, because that call copies files
          // directly into it.
          Directory.CreateDirectory(dirToFolder);
        }
        CopyRecursive(di.FullName, dirToFolder);
      }
    }
    private void Process_ErrorDataReceived(object sender, DataReceivedEventArgs e)
    {
      if (e.Data != null)
      {
        Console.WriteLine($"[RS StdErr]> {e.Data}");
      }
    }
    private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
    {
      if (e.Data != null)
      {
        Console.WriteLine($"[RS StdOut]> {e.Data}");
      }
    }
  }
  #endregion // Test Data
}
