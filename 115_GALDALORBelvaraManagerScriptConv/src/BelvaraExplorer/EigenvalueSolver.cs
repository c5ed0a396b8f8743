/*
 * Four eigenvalue solver choices, numbered zero to three in order.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum EigenvalueSolver
    {
        Householder = 0,
        Lanczos,
        Subspace,
        MultifrontLanczos
    }
}
