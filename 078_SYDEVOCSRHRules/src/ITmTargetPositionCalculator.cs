/*
 * Produces one ITargetOnPosition; it takes no arguments, so its inputs come from the
 * implementation.
 */
namespace SYDEVO.CSRH.Rules
{
    public interface ITmTargetPositionCalculator
    {
        SYDEVO.Base.ITargetOnPosition Calculate();
    }
}
