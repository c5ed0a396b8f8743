/*
 * Locates a file by name and optional subdirectory, under the shared folder or the current
 * directory.
 */
namespace MELVENIX.One.Workflow.CommandModel.Tasks;

public class FileSpecification
{
    public bool SharedFolder { get; set; }

    public string? Filename { get; set; }

    public string? Directory { get; set; }
}
