/*
 * Lets a builder fill an element from its external number and node list.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    public interface IElement
    {
        void inputData(int externalElementNumber, int numberOfNodes, int[] nodes);
    }
}
