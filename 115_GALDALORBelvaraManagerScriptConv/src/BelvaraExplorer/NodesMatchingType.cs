/*
 * Two node matching kinds: NodeToElement is zero, NodeToNode is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum NodesMatchingType
    {
        NodeToElement = 0,
        NodeToNode
    }
}
