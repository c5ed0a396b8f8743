/*
 * Read-only view of a model element: its type number, external number and node numbers.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IModelElement
    {
        int NumberOfElementData { get; }
        int ElementTypeNumber { get; }
        int ExternalElementNumber { get; }
        int NumberOfNodes { get; }
        int[] Nodes { get; }
    }
}
