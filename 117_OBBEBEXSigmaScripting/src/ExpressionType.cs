/*
 * Names the four script syntaxes an IExpression can report.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public enum ExpressionType
    {
        RuleExpression,
        CompactRulebaseSyntax,
        DispatchExpression,
        JavaScript
    }
}
