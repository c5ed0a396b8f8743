/*
 * Lists dialog outcomes; OK and Ok share value 1, so both compare equal.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public enum DialogResult
    {
        None = 0,
        Ok = 1,
        OK = Ok,
        Cancel = 2,
        Abort = 3,
        Retry = 4,
        Ignore = 5,
        Yes = 6,
        No = 7
    }
}
