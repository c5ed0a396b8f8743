/*
 * Converts each file in the working directory whose name matches the pattern "*ocx" by passing its
 * lines to Updater and writing the result, with a "_updatedTo287.3dOcx" suffix, into an
 * UpdatedFiles subfolder. The folder is prepared before the loop so that earlier outputs are
 * cleared first.
 */
namespace OcxTo287Updater;

class Program
{
    static void Main(string[] args)
    {
        var directoryName = SetupOutputDirectory();

        foreach (var file in Directory.GetFiles(Directory.GetCurrentDirectory(), "*ocx", SearchOption.TopDirectoryOnly))
        {
            Console.WriteLine($"Updating {file}");
            // The whole file is read into memory as a list of lines, which Updater keeps unchanged
            // as the source its indices refer to.
            var updater = new Updater([.. File.ReadLines(file)]);
            var updatedFile = updater.Update();
            File.WriteAllLines(Path.Combine(directoryName, Path.GetFileNameWithoutExtension(file) + "_updatedTo287.3dOcx"), updatedFile);
            Console.WriteLine($"Done.");
        }

        Console.WriteLine("Files updated.");
    }

    private static string SetupOutputDirectory()
    {
        var directoryName = Path.Combine(Directory.GetCurrentDirectory(), "UpdatedFiles");

        if (!Directory.Exists(directoryName))
        {
            Directory.CreateDirectory(directoryName);
        }
        else
        {
            // The warning appears if the folder holds any file, but only names matching *.3dOcx
            // are deleted.
            if (Directory.GetFiles(directoryName).Any())
            {
                Console.WriteLine($"Directory {directoryName} contains OCX model files. The files will be deleted.");

                foreach (var file in Directory.GetFiles(directoryName, "*.3dOcx"))
                {
                    File.Delete(file);
                }
            }
        }

        return directoryName;
    }
}
