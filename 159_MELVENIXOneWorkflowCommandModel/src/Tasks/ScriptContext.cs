/*
 * Holds settings for running a script: embedded text or uploaded path and file name, Docker
 * options and a result string.
 */
namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class ScriptContext
{
    public string? EmbeddedScript { get; set; }

    public string? ScriptUploadedPath { get; set; }

    public string? ScriptFilename { get; set; }

    public bool RunInDockerContext { get; set; }

    public string? DockerImageTagName { get; set; }

    public bool PrepareNewDockerImage { get; set; }

    public string? Result { get; set; }
}
