/*
 * Marks a parse-tree node as a block prefix expression and adds no members beyond its base
 * element.
 */
using com.calitha.goldparser;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    public class BlockPrefixExpression : JavaScriptElement, IBlockPrefixExpression
    {
        public BlockPrefixExpression(Token token)
            : base(token)
        {
        }
    }
}
