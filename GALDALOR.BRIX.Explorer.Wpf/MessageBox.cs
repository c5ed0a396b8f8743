using System.Windows;

namespace GALDALOR.BRIX.Explorer.MessageBox
{
    /// <summary>
    /// WPF message box, owned by the given window when there is one.
    /// </summary>
    public class MessageBox
    {
        private readonly Window owner;

        public MessageBox()
        {
        }

        public MessageBox(Window owner)
        {
            this.owner = owner;
        }

        public MessageBoxResult Show(string message, string title, MessageBoxButton buttons, MessageBoxImage image)
        {
            return owner != null
                ? System.Windows.MessageBox.Show(owner, message, title ?? string.Empty, buttons, image)
                : System.Windows.MessageBox.Show(message, title ?? string.Empty, buttons, image);
        }
    }
}
