/*
 * Creates and removes the on-disk copies of test vessels and sets up the temporary model folder
 * that the tests register. CopyV20TestToTempVessel copies a source tree with DirectoryCopy, unless
 * source and target are the same string. It then rebuilds RuleCheckAnalyses\TempModel with CSIS
 * and CrossSections subfolders, copies four XML files into CSIS, and passes the folder to HullPath
 * for the vessel id. DeleteDirectory clears read-only flags file by file before removing a tree,
 * so a fresh copy can be made at the same place.
 */
using System;
using System.IO;

namespace RulesAPI
{
    public class Common
    {
        /// <summary>
        /// Copies the whole tree recursively; because DirectoryCopy never overwrites, any file
        /// already present in the target makes the copy throw.
        /// </summary>
        public static void CopyTestVessel(string testDataSourceDir, string targetDir)
        {
            Console.WriteLine("Copy directory '" + testDataSourceDir + "' to '" + targetDir + "'.");
            DirectoryCopy(testDataSourceDir, targetDir, true);
        }

        public static void CopyV20TestToTempVessel(string vesselId, string testDataSourceDir, string targetDir)
        {
            // Ordinary C# string equality, so the same folder written two different ways still
            // counts as different paths and is copied.
            if (testDataSourceDir != targetDir)
            {
                Console.WriteLine("Copy directory '" + testDataSourceDir + "' to '" + targetDir + "'.");

                DirectoryCopy(testDataSourceDir, targetDir, true);
            }

            DirectoryInfo targetDirInfo = new DirectoryInfo(targetDir);

            // TempModel is deleted and recreated on each call, so nothing from an earlier run
            // survives and the File.Copy calls below, which do not overwrite, find an empty CSIS
            // folder.
            string specialVesselDir = Path.Combine(Path.Combine(targetDir, "RuleCheckAnalyses"), "TempModel");
            if (Directory.Exists(specialVesselDir))
            {
                Directory.Delete(specialVesselDir, true);
            }
            Directory.CreateDirectory(specialVesselDir);
            var specialVesselCsisDir = Path.Combine(specialVesselDir, "CSIS");
            Directory.CreateDirectory(specialVesselCsisDir);
            Directory.CreateDirectory(Path.Combine(specialVesselDir, "CrossSections"));

            // Both ShipData and CompAndLoads must sit directly under the target; if either is
            // missing, the four files are not copied and CSIS stays empty.
            if (targetDirInfo.GetDirectories("ShipData", SearchOption.TopDirectoryOnly).Length == 1
                && targetDirInfo.GetDirectories("CompAndLoads", SearchOption.TopDirectoryOnly).Length == 1)
            {
                File.Copy(Path.Combine(targetDirInfo.FullName, "ShipData", "ShipData.xml"), Path.Combine(specialVesselCsisDir, "ShipData.xml"));
                File.Copy(Path.Combine(targetDirInfo.FullName, "ShipData", "FrameTable.xml"), Path.Combine(specialVesselCsisDir, "FrameTable.xml"));
                File.Copy(Path.Combine(targetDirInfo.FullName, "CompAndLoads", "CompAndLoads.xml"), Path.Combine(specialVesselCsisDir, "CompAndLoads.xml"));
                File.Copy(Path.Combine(targetDirInfo.FullName, "ShipData", "MainStructuralPos.xml"), Path.Combine(specialVesselCsisDir, "MainStructuralPos.xml"));
            }

            // Registration happens after the folder is populated, so the vessel id is tied to a
            // folder that already holds its CSIS files.
            GALDALOR.Nauticus.Hull.Basis.HullPath.SpecialVesselFolder_Add(vesselId, specialVesselDir);
            Console.WriteLine("Special vessel directory used for test:  " + specialVesselDir);
        }

        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            DirectoryInfo[] dirs = dir.GetDirectories();
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string tempPath = Path.Combine(destDirName, file.Name);
                // Overwrite is false, so an existing file of the same name at the destination
                // raises an IOException.
                file.CopyTo(tempPath, false);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string tempPath = Path.Combine(destDirName, subdir.Name);
                    // The flag is passed down, so each level of subfolders is copied to the full
                    // depth.
                    DirectoryCopy(subdir.FullName, tempPath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// A missing target returns silently; the console message is written only when there is
        /// something to delete.
        /// </summary>
        public static void DeleteDirectory(string target)
        {
            DirectoryInfo dirInfo = new DirectoryInfo(target);
            if (!dirInfo.Exists)
            {
                return;
            }

            Console.WriteLine("Delete directory '" + target + "'.");
            DeleteDirectory(dirInfo);
        }

        /// <summary>
        /// Files are deleted one at a time with their read-only flag cleared first, because
        /// deleting a read-only file fails; subfolders are handled the same way by recursion before
        /// the emptied folder itself is removed.
        /// </summary>
        public static void DeleteDirectory(DirectoryInfo target)
        {
            if (!target.Exists)
            {
                return;
            }

            var files = target.GetFiles();
            foreach (FileInfo file in files)
            {
                if (file.IsReadOnly)
                {
                    file.IsReadOnly = false;
                }
                file.Delete();
            }

            var subDirs = target.GetDirectories();
            foreach (var subDir in subDirs)
            {
                DeleteDirectory(subDir);
            }

            target.Delete(true);
        }
    }
}
