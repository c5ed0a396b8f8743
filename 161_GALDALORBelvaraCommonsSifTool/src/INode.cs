/*
 * Lets a builder fill a node from its external number and coordinates.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface INode
    {
        void inputData(int externalNodeNumber, double x, double y, double z);
    }
}
