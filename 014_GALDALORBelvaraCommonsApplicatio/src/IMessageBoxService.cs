namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Enumeration for mesasge box result returned from the <see cref="DialogResult"/> by the message boc service
    /// </summary>
    public enum DialogResult
    {
        /// <summary>
        /// Library-owned result type, so callers of IMessageBoxService need no reference to a UI
        /// framework's dialog result.
        /// </summary>
        None,
        OK,
        Cancel,
        Yes,
        No
    }

    /// <summary>
    /// Displays a message box with title, message and optional buttons and icon
    /// </summary>
    public interface IMessageBoxService
    {
        /// <summary>
        /// Shows the specified message box with the supplied parameters.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="title">The title.</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        /// <returns></returns>
        DialogResult Show(string message, string title = null, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None);
    }

    /// <summary>
    /// Enumeration for message box buttons
    /// </summary>
    public enum MessageBoxButtons
    {
        /// <summary>
        /// The chosen button set also limits which DialogResult values the caller needs to handle
        /// after Show returns.
        /// </summary>
        OK,
        OKCancel,
        YesNoCancel,
        YesNo,
    }

    /// <summary>
    /// Enumeration for message box Icon
    /// </summary>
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
        Information
    }
}
