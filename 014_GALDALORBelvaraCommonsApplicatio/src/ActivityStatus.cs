/*
 * Values of IActivity.Status: six states, from NotStarted to Faulted.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public enum ActivityStatus
    {
        NotStarted,
        Executing,
        Suspended,
        Completed,
        Aborted,
        Faulted
    }
}
