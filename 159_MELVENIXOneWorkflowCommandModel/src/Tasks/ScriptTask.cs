/*
 * Runs a Python script described by a ScriptContext and stores its captured text output in
 * context.Result. Locally, the embedded script text is written to disk and a Python process is
 * started. In Docker mode, when requested, it first writes a Dockerfile into the uploaded folder
 * and builds an image, then runs the script in a container.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using OBBEBEX.One.TaskExecution.ExecutionModel;

namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class ScriptTask : ExecutableTaskBase<ScriptContext>
{
    protected override void ExecuteTask(IScope scope, ScriptContext context)
    {
        // If the chosen branch lacks its inputs (no embedded script, or any of the three Docker
        // strings null or empty), Result is left unchanged.
        if (!context.RunInDockerContext)
        {
            if (context.EmbeddedScript != null)
            {
                context.Result = RunEmbeddedScript(context.EmbeddedScript);
            }
        }
        else if (!string.IsNullOrEmpty(context.ScriptUploadedPath) && !string.IsNullOrEmpty(context.ScriptFilename)
                                                                   && !string.IsNullOrEmpty(context.DockerImageTagName))
        {
            context.Result = RunScriptInDocker(context.ScriptUploadedPath, context.ScriptFilename,
                context.DockerImageTagName, context.PrepareNewDockerImage);
        }
    }

    private static string? RunScriptInDocker(string scriptUploadedPath, string scriptFilename, string imageTagName, bool prepareDockerImage)
    {
        // The Dockerfile must exist in the folder before the build step runs.
        if (prepareDockerImage)
        {
            PrepareDockerfile(scriptUploadedPath);
            PrepareDockerImage(scriptUploadedPath, imageTagName);
        }

        return RunDockerImage(scriptFilename, imageTagName, scriptUploadedPath);
    }

    private static void PrepareDockerfile(string scriptUploadedPath)
    {
        // WORKDIR matches the mount target used in RunDockerImage, so the installed requirements
        // and the mounted script share /usr/src/app.
        const string dockerfile = @"
FROM python:3.8-slim-buster
WORKDIR /usr/src/app
COPY requirements.txt ./
RUN --mount=type=secret,id=pip_index_url python -m pip install --index-url ""$(cat /run/secrets/pip_index_url)"" --no-cache-dir -r requirements.txt
"
            ;

        // FileMode.Create overwrites any existing Dockerfile in the upload folder.
        using var fs = new FileStream(Path.Combine(scriptUploadedPath, "Dockerfile"), FileMode.Create);
        var info = Encoding.ASCII.GetBytes(dockerfile);
        fs.Write(info, 0, info.Length);
    }

    private static void PrepareDockerImage(string scriptUploadedPath, string imageTag)
    {
        var psi = new ProcessStartInfo();
        psi.FileName = @"C:\Python310\python.exe";
        // The folder and tag are passed as positional arguments to the build script.
        psi.ArgumentList.Add("build_docker_image.py");
        psi.ArgumentList.Add(scriptUploadedPath);
        psi.ArgumentList.Add(imageTag);
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        psi.RedirectStandardError = true;
        using var buildProcess = Process.Start(psi);
        buildProcess?.BeginOutputReadLine();
        using var errorReader = buildProcess?.StandardError;
        // Reading stderr to its end blocks until the build closes that stream, so the image is
        // built before the run step.
        Console.WriteLine(errorReader?.ReadToEnd());
    }

    private static string RunDockerImage(string scriptFilename, string imageTag, string volumeToMount)
    {
        var dockerRun = Process.Start(new ProcessStartInfo
        {
            FileName = "docker",
            ArgumentList = { "run", "-i", "-v", $"{volumeToMount}:/usr/src/app", "--rm", "--name", "test", imageTag, "python", scriptFilename },
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true
        });

        // Stdout is drained asynchronously while stderr is read synchronously, so a full pipe on
        // either stream cannot stall the container.
        var outputTask = dockerRun?.StandardOutput.ReadToEndAsync();
        using var errorReader = dockerRun?.StandardError;
        var result = errorReader?.ReadToEnd();
        using var outputReader = dockerRun?.StandardOutput;
        // The result is stderr followed by stdout.
        result += outputTask?.Result;
        Console.Write(result);
        return result;
    }

    private static string RunEmbeddedScript(string embeddedScript)
    {
        // ExecuteTask never passes null here, so this branch handles only an empty string.
        if (string.IsNullOrEmpty(embeddedScript))
        {
            return "Empty script";
        }

        File.Delete("./embedded_script.py");
        File.WriteAllText("./embedded_script.py", embeddedScript);
        var psi = new ProcessStartInfo();
        psi.FileName = OperatingSystem.IsWindows() ? "python" : "python3";
        psi.Arguments = "sandbox_script.py";
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = true;
        psi.RedirectStandardError = true;
        using var scriptProcess = Process.Start(psi);
        scriptProcess?.BeginOutputReadLine();
        using var errorReader = scriptProcess?.StandardError;
        var result = errorReader?.ReadToEnd();
        Console.Write(result);
        // Only the process's stderr text is returned.
        return result;
    }
}
