namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Marks an element that may stand before a block (an object or type the block runs against).
    /// </summary>
    public interface IBlockPrefixExpression
    {
    }
}
