/*
 * Two static equation solvers: Multifront is zero, SuperMatrix is one.
 */
namespace GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer
{
    public enum StaticEquationSolver
    {
        Multifront = 0,
        SuperMatrix
    }   
}
