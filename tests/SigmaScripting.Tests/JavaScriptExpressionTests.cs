using OBBEBEX.Sigma.Scripting;
using OBBEBEX.Sigma.Scripting.JavaScript;

namespace SigmaScripting.Tests
{
    public class JavaScriptExpressionTests
    {
        private static object Run(string script, JavaScriptExecutionContext context = null)
        {
            var expression = new JavaScriptExpression();
            expression.Parse(script);
            return expression.Evaluate(context ?? new JavaScriptExecutionContext());
        }

        [Test]
        public void Job1_VariablesArithmeticAndDotNetCalls()
        {
            Assert.That(Run("var a = 2*3; a+1;"), Is.EqualTo(7));
            var context = new JavaScriptExecutionContext();
            context.BindVariable("x", 5);
            Assert.That(Run("x*2;", context), Is.EqualTo(10));
            Assert.That(Run("use namespace System; Math.Sqrt(16);"), Is.EqualTo(4.0));
        }
    }
}
