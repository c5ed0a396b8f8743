/*
 * Writes a stripped copy of the model to the given output file path.
 */
namespace OcxConceptModel.Interfaces;

public interface IOcxModelStripper
{
    void SaveStripped(string outputFilePath);
}
