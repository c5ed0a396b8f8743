using com.calitha.goldparser;
using OBBEBEX.Sigma.Scripting.Core;

namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// "target op= value": evaluates the value, combines it with the target's value for the compound
    /// operators, assigns the result to the target and returns it.
    /// </summary>
    public class AssignmentElement : JavaScriptElement
    {
        public AssignmentElement(Token token)
            : base(token)
        {
            var op = ((NonterminalToken)((NonterminalToken)token).Tokens[1]).Rule.Id;
            switch (op)
            {
                case 119: AssignmentType = AssignmentType.Multiply_Equals; break;
                case 120: AssignmentType = AssignmentType.Divide_Equals; break;
                case 122: AssignmentType = AssignmentType.Plus_Equals; break;
                case 123: AssignmentType = AssignmentType.Minus_Equals; break;
                default: AssignmentType = AssignmentType.Equals; break;
            }
        }

        public AssignmentType AssignmentType { get; }

        public override object Evaluate(IContext context, object input)
        {
            var nt = (NonterminalToken)Token;
            var target = (JavaScriptElement)nt.Tokens[0].UserObject;
            dynamic value = ((JavaScriptElement)nt.Tokens[2].UserObject).Evaluate(context, null);
            if (AssignmentType != AssignmentType.Equals)
            {
                dynamic current = target.Evaluate(context, null);
                switch (AssignmentType)
                {
                    case AssignmentType.Plus_Equals: value = current + value; break;
                    case AssignmentType.Minus_Equals: value = current - value; break;
                    case AssignmentType.Multiply_Equals: value = current * value; break;
                    case AssignmentType.Divide_Equals: value = current / value; break;
                }
            }
            // "name = new Type(...)" declares a new name, as the Manager's scripts do
            // ("GeniE1 = new GeniEActivity();"); other assignments need the name declared.
            var member = target.Token as NonterminalToken;
            var primary = target as PrimaryExpression ?? (member?.Rule.Id == 31 ? member.Tokens[0].UserObject as PrimaryExpression : null);
            if (AssignmentType == AssignmentType.Equals && primary != null && nt.Tokens[2].UserObject is NewInstanceExpression)
            {
                primary.AllowImplicitVariableAssignement = true;
            }
            target.Assign(context, (object)value);
            return value;
        }
    }
}
