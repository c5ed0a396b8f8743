/*
 * Lists the unary operators: Not and Minus.
 */
namespace OBBEBEX.Sigma.Scripting {
    internal enum UnaryOperator { Not, Minus, }
}
