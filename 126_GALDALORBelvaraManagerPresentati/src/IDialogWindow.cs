/*
 * Window abstraction a dialog host uses: a data context, content configuration, modal show and
 * close.
 */
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IDialogWindow
    {
        object DataContext { get; set; }

        void Close();
        void ConfigureContent(object view);
        bool? ShowDialog();
    }
}
