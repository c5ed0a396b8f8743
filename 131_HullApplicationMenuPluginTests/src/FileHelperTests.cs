/*
 * Tests the helper's file and directory existence checks against folders under the test data tree,
 * which are resolved once per fixture. Init fixes the working directory and stores full input and
 * output paths in static fields that both tests read. The file test relies on a file already
 * present in the input data. The directory test needs the output folder to exist, and it creates
 * and then removes a subfolder inside it. Both tests also expect null to yield false rather than
 * throw.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace HullApplicationMenuPlugin.Tests
{
    [TestFixture]
    public class FileHelperTests
    {

        //*************************************************************************

        static string InputDirectory;
        static string OutputDirectory;

        //*************************************************************************

        [OneTimeSetUp]
        public void Init()
        {
            // Path.GetFullPath resolves relative paths against the current directory, so this must
            // run before the two paths below are computed, or they would point wherever the runner
            // started.
            Environment.CurrentDirectory = TestContext.CurrentContext.TestDirectory;

            // The trailing separator lets later code append names by plain string concatenation,
            // as the directory test does.
            InputDirectory = Path.GetFullPath(@"TestData\HullApplicationMenuPlugin.TestAll\input\");
            OutputDirectory = Path.GetFullPath(@"TestData\HullApplicationMenuPlugin.TestAll\output\");
        }

        //*************************************************************************

        [Test]
        public void TestFileExists()
        {
            //  file exists -> true
            Assert.IsTrue(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.FileExists(Path.Combine(InputDirectory, "FileHelper", "FileExists.txt")));
            //  file doesn't exists -> false
            Assert.IsFalse(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.FileExists(Path.Combine(InputDirectory, "FileHelper", "FileDoesNotExists.txt")));
            //  pass null -> false
            Assert.IsFalse(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.FileExists(null));
        }

        //*************************************************************************

        [Test]
        public void TestDirectoryExists()
        {
            //  directory exists -> true
            Assert.IsTrue(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.DirectoryExists(OutputDirectory));
            
            // Plain concatenation works only because OutputDirectory ends in a separator, giving
            // for example "...\output\Folder".
            var folder = OutputDirectory + "Folder";
            Directory.CreateDirectory(folder);

            Assert.IsTrue(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.DirectoryExists(folder));

            // Removing the folder turns the same path into the negative case below; non-recursive
            // Delete succeeds here because the folder was left empty.
            Directory.Delete(folder);

            //  directory doesn't exists -> false
            Assert.IsFalse(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.DirectoryExists(folder));

            //  pass null -> false
            Assert.IsFalse(GALDALOR.Nauticus.Hull.ApplicationMenu.Helpers.FileHelper.DirectoryExists(null));
        }

        //*************************************************************************
    }
}
