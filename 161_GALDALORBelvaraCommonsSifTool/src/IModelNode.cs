/*
 * Read-only view of a model node: its external number and X, Y, Z coordinates.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IModelNode
    {
        int ExternalNodeNumber { get; }
        double X { get; }
        double Y { get; }
        double Z { get; }
    }
}
