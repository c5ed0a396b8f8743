/*
 * Holds a new-versions notification: the title is fixed and the message comes from the caller,
 * both kept in readonly fields set once in the constructor and exposed through read-only
 * properties, while the Id comes from NotificationBase.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    using GALDALOR.Belvara.Manager.Log;
    using MethodBoundaryAspect.Fody.Attributes;
    using System.Runtime.CompilerServices;

    public class NewVersionAvailableNotification : NotificationBase
    {
        private readonly string _message;
        private readonly string _title;

        public NewVersionAvailableNotification(string message)
        {
            // Every instance gets the same title, so only the message tells two of these
            // notifications apart for display.
            _title = "New versions available!";

            _message = message;
        }

        #region INotification

        #region Properties

        /// <summary>
        /// Returns the message exactly as passed to the constructor, null included.
        /// </summary>
        public string Message
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
            get => GetMessage();
        }

        public string Title
        {
            [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
            get => GetTitle();
        }

        #endregion

        #endregion

        #region Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetMessage()
        {
            return _message;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetTitle()
        {
            return _title;
        }

        #endregion
    }
}
