/*
 * Defines the button sets and icons that message boxes accept; OK, OKCancel and Info alias other
 * members, so they share those members' values.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public enum MessageBoxButtons
    {
        Ok,
        OK = Ok,
        OkCancel,
        OKCancel = OkCancel,
        AbortRetryIgnore,
        YesNoCancel,
        YesNo,
        RetryCancel,
        None
    }

    public enum MessageBoxIcon
    {
        None,
        Hand,
        Question,
        Exclamation,
        Asterisk,
        Stop,
        Error,
        Warning,
        Information,
        Info = Information,
        BelvaraManager
    }
}
