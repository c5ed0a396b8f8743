using System.IO;
using NUnit.Framework;

namespace HullApplicationMenuPlugin.Tests
{
    /// <summary>Lays the TestData folders that the fixtures read, below the test output folder.</summary>
    [SetUpFixture]
    public class TestDataSetup
    {
        [OneTimeSetUp]
        public void CreateTestData()
        {
            var root = TestContext.CurrentContext.TestDirectory;
            // Directory.CreateDirectory creates every missing parent and does nothing when the
            // folder exists, so reruns in the same output folder succeed.
            var input = Path.Combine(Path.GetFullPath(Path.Combine(root, @"TestData\HullApplicationMenuPlugin.TestAll\input\")), "FileHelper");
            Directory.CreateDirectory(input);
            // File.WriteAllText overwrites any earlier copy, so the file always starts empty.
            File.WriteAllText(Path.Combine(input, "FileExists.txt"), string.Empty);
            Directory.CreateDirectory(Path.Combine(root, @"TestData\HullApplicationMenuPlugin.TestAll\output\"));
        }
    }
}
