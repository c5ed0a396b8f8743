using OBBEBEX.Sigma.Scripting.JavaScript;

namespace OBBEBEX.Sigma.Scripting
{
    public interface IBlockExecution
    {
        /// <summary>
        /// Evaluate a block of containing elements 
        /// </summary>
        /// <param name="block"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        object EvaluateBlock(JavaScriptElement block, IContext context);
    }

    public interface IBlockObject
    {
        /// <summary>
        /// Called around block evaluation, and the after hook receives the value returned by the
        /// block.
        /// </summary>
        void BeforeEvaluateBlock(IContext context, ObjectBlockExpression expression);
        void AfterEvaluateBlock(IContext context, ObjectBlockExpression expression, object blockReturn );
    }
}
