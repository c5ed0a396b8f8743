/*
 * Returns one double for a given position.
 */
namespace SYDEVO.CSRH.Rules
{
    public interface IMomentProvider
    {
        double Get(double position);
    }
}
