/*
 * Chooses between two emission targets: MSIL or a code generator.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public enum EmitterType
    {
        MSIL,
        CodeGenerator
    }
}
