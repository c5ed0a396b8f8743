/*
 * Declares showing a message box; only the message is required, and every other argument has a
 * default.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    public interface IMessageBoxService
    {
        DialogResult Show(string message, string title = null, MessageBoxButtons buttons = MessageBoxButtons.Ok, MessageBoxIcon icon = MessageBoxIcon.None, bool mainWindowAsOwner = false);
    }
}
