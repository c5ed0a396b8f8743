using System.Reflection;

namespace ConsoleTools.Tests;

/// <summary>Starts a program's Main in a working folder, capturing what it prints.</summary>
internal static class ProgramRunner
{
    public static string Run(Assembly program, string workingDirectory, params string[] args)
    {
        var previousDirectory = Directory.GetCurrentDirectory();
        var previousOut = Console.Out;
        var output = new StringWriter();
        // The current directory and Console.Out belong to the whole process, so both are restored
        // even when Main throws. Otherwise later tests would run in the wrong folder.
        try
        {
            Directory.SetCurrentDirectory(workingDirectory);
            Console.SetOut(output);
            program.EntryPoint!.Invoke(null, new object[] { args });
        }
        finally
        {
            Console.SetOut(previousOut);
            Directory.SetCurrentDirectory(previousDirectory);
        }
        return output.ToString();
    }

    public static string NewFolder()
    {
        var path = Path.Combine(Path.GetTempPath(), "suite-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }
}
