/*
 * Shows a message box through the BRIX MessageBox. It translates the application's button and icon
 * enums into WPF MessageBoxButton and MessageBoxImage values, then translates the WPF result back
 * into DialogResult.
 */
using System;
using System.Windows;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class MessageBoxService : IMessageBoxService
    {
        public DialogResult Show(string message, string title = null, MessageBoxButtons buttons = MessageBoxButtons.None, MessageBoxIcon icon = MessageBoxIcon.None, bool mainWindowAsOwner = false)
        {
            // With mainWindowAsOwner the box is given the application's main window as owner;
            // otherwise the parameterless constructor is used.
            var mb = mainWindowAsOwner ? new GALDALOR.BRIX.Explorer.MessageBox.MessageBox(Application.Current.MainWindow) : new GALDALOR.BRIX.Explorer.MessageBox.MessageBox();
            MessageBoxButton bo;
            switch (buttons)
            {
                // MessageBoxButtons.None and any unlisted value show a single OK button.
                default:
                    bo = MessageBoxButton.OK;
                    break;
                case MessageBoxButtons.OK:
                    bo = MessageBoxButton.OK;
                    break;
                case MessageBoxButtons.OKCancel:
                    bo = MessageBoxButton.OKCancel;
                    break;
                case MessageBoxButtons.RetryCancel:
                    // RetryCancel throws here, before anything is shown.
                    throw new NotImplementedException("RetryCancel is not supported.");
                case MessageBoxButtons.YesNo:
                    bo = MessageBoxButton.YesNo;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    bo = MessageBoxButton.YesNoCancel;
                    break;
            }
            MessageBoxImage im;
            // Several icons collapse to three WPF images: Error, Hand and Stop give Hand;
            // Information and Asterisk give Asterisk; Warning and Exclamation give Exclamation.
            // None and unlisted values give no image.
            switch (icon)
            {
                default:
                    im = MessageBoxImage.None;
                    break;
                case MessageBoxIcon.Asterisk:
                    im = MessageBoxImage.Asterisk;
                    break;
                case MessageBoxIcon.Error:
                    im = MessageBoxImage.Hand;
                    break;
                case MessageBoxIcon.Exclamation:
                    im = MessageBoxImage.Exclamation;
                    break;
                case MessageBoxIcon.Hand:
                    im = MessageBoxImage.Hand;
                    break;
                case MessageBoxIcon.Information:
                    im = MessageBoxImage.Asterisk;
                    break;
                case MessageBoxIcon.Stop:
                    im = MessageBoxImage.Hand;
                    break;
                case MessageBoxIcon.Warning:
                    im = MessageBoxImage.Exclamation;
                    break;
                case MessageBoxIcon.Question:
                    im = MessageBoxImage.Question;
                    break;
            }
            var result = mb.Show(message, title, bo, im);
            // Any result other than OK, Cancel, Yes or No maps to DialogResult.None.
            switch (result)
            {
                default:
                    return DialogResult.None;
                case MessageBoxResult.OK:
                    return DialogResult.OK;
                case MessageBoxResult.Cancel:
                    return DialogResult.Cancel;
                case MessageBoxResult.Yes:
                    return DialogResult.Yes;
                case MessageBoxResult.No:
                    return DialogResult.No;
            }
        }
    }
}
