/*
 * Lists the binary operators that the scripting expressions can represent.
 */
namespace OBBEBEX.Sigma.Scripting
{
    internal enum BinaryOperator {
        Plus, Minus, Times, Division, Power, Mod, Like, And, Or, GT, LT, LE, GE, Eq, NEq, Implicit };
}
