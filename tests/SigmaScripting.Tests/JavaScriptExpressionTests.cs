using OBBEBEX.Sigma.Scripting;
using OBBEBEX.Sigma.Scripting.JavaScript;

namespace SigmaScripting.Tests
{
    public class JavaScriptExpressionTests
    {
        /// <summary>
        /// Parses, then evaluates in a fresh context unless one is given.
        /// </summary>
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
            // "use namespace System" brings Math into scope. Math.Sqrt returns a double, hence
            // 4.0.
            Assert.That(Run("use namespace System; Math.Sqrt(16);"), Is.EqualTo(4.0));
        }

        [Test]
        public void Job2_FunctionCalledFromLoop_StatementCallbacksGetLineNumbers()
        {
            var expression = new JavaScriptExpression();
            expression.Parse("function add(a, b) { return a + b; }\nvar total = 0;\nvar i = 0;\nwhile (i < 3) { total = add(total, i); i++; }\ntotal;");
            var lines = new List<int>();
            var after = new List<int>();
            expression.NotifyBeforeStatementExecute((s, line) => { lines.Add(line); return true; });
            expression.NotifyOnStatementExecuted((s, line, e) => { after.Add(line); return true; });

            Assert.That(expression.Evaluate(new JavaScriptExecutionContext()), Is.EqualTo(3));
            Assert.That(lines.Distinct(), Is.EqualTo(new[] { 1, 2, 3, 4, 5 }));
            Assert.That(after.Distinct(), Is.EqualTo(new[] { 1, 2, 3, 4, 5 }));
        }

        [Test]
        public void Job2_ClassWithMethod()
        {
            Assert.That(Run("class A { function f(x) { return x*2; } } var a = new A(); a.f(3);"), Is.EqualTo(6));
            // B extends A, so b has k and f from A: 2 * 3 + 1 = 7.
            Assert.That(Run("class A { var k = 3; function f(x) { return x*this.k; } }\nclass B { extends A function g() { return 1; } }\nvar b = new B(); b.f(2) + b.g();"), Is.EqualTo(7));
        }

        [Test]
        public void Job3_SyntaxErrorIsScriptExceptionWithLineAndColumn()
        {
            var ex = Assert.Throws<ScriptException>(() => new JavaScriptExpression().Parse("var a = 1;\nvar b = a +* 2;"));
            // Columns are 1-based. The stray '*' is the 12th character of "var b = a +* 2;".
            Assert.That((ex.Line, ex.Column), Is.EqualTo((2, 12)));
        }

        [Test]
        public void Job4_VariablesRenameAndToScript()
        {
            var expression = new JavaScriptExpression();
            expression.Parse("var total = 0;\nfor (var v in [1, 2, 3]) { total += v; }\ntotal;");
            // Lists the declared names in declaration order.
            Assert.That(expression.Variables, Is.EqualTo(new[] { "total", "v" }));

            expression.RenameVariable("total", "sum");
            // Only the occurrences of the name change, and the rest of the text is kept as
            // written.
            Assert.That(expression.Expression, Is.EqualTo("var sum = 0;\nfor (var v in [1, 2, 3]) { sum += v; }\nsum;"));

            var regenerated = new JavaScriptExpression();
            regenerated.Parse(expression.ToScript());
            Assert.That(regenerated.Evaluate(new JavaScriptExecutionContext()), Is.EqualTo(6));
        }

        [Test]
        public void Subtraction_GroupsLeftToRight()
        {
            // Evaluates as (10 - 4) - 3 = 3, not 10 - (4 - 3) = 9.
            Assert.That(Run("10 - 4 - 3;"), Is.EqualTo(3));
        }

        [Test]
        public void AssigningUndeclaredVariable_IsRefused()
        {
            // A name has to be declared with var before it is assigned.
            Assert.Throws<ScriptException>(() => Run("y = 2;"));
        }

        [Test]
        public void StatementCallbacks_FalseBeforeSkipsStatement_TrueAfterErrorContinues()
        {
            var expression = new JavaScriptExpression();
            expression.Parse("var a = 1;\na = 5;\nundefinedName;\na + 1;");
            expression.NotifyBeforeStatementExecute((s, line) => line != 2);
            Exception seen = null;
            expression.NotifyOnStatementExecuted((s, line, e) => { seen ??= e; return true; });

            Assert.That(expression.Evaluate(new JavaScriptExecutionContext()), Is.EqualTo(2));
            Assert.That(seen, Is.InstanceOf<ScriptException>());
        }

        [Test]
        public void MemberCallTextIsNoTypeName()
        {
            // s is a variable, not a type name. "a,b" with "a" replaced by "bb" gives "bb,b", of
            // length 4.
            Assert.That(Run("var s = \"a,b\"; s.Replace(\"a\", \"bb\").Length;"), Is.EqualTo(4));
        }

        [Test]
        public void ForLoopDeclaringItsCounter()
        {
            // 0 + 1 + 2 + 3 = 6.
            Assert.That(Run("var total = 0;\nfor (var i = 0; i < 4; i++) { total += i; }\ntotal;"), Is.EqualTo(6));
        }
    }
}
