/*
 * Base for dialog view models. The constructor registers an OK command bound to Submit and
 * CanSubmit and, unless told not to, a Cancel command bound to Cancel and CanCancel, each stored
 * under its name in DialogCommands. It also sets default sizing. The result starts as Cancel.
 * Submit sets it to Ok and closes through DialogWindow, which a host assigns. Cancel resets the
 * result and closes. Accepted reports whether the last recorded outcome was Ok.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public enum DialogResults
    {
        Ok,
        Cancel
    }

    public abstract class DialogViewModel : ViewModelBase
    {
        /// <summary>
        /// The command delegates bind to the virtual Submit and CanSubmit, so a derived class's
        /// overrides are used even though the binding happens before its constructor runs.
        /// </summary>
        protected DialogViewModel(bool includeCancelCommand = true)
        {
            InitializeDialogCommands(includeCancelCommand);
            WindowScale = 1.0;
            SizeToContent = SizeToContent.Manual;
            // NaN is WPF's auto length, so no fixed size applies until a derived dialog sets one.
            Width = double.NaN;
            Height = double.NaN;
            MinWidth = 0;
            MinHeight = 0;
        }

        private SizeToContent _sizeToContent;
        private IDictionary<string, DialogCommand> _dialogCommands;
        /// <summary>
        /// Only Submit sets Ok, so a dialog closed by any other path reports that it was not
        /// accepted.
        /// </summary>
        private DialogResults _dialogResult = DialogResults.Cancel;

        public IDictionary<string, DialogCommand> DialogCommands
        {
            // Created on first access, so the dictionary exists before the constructor registers
            // the default commands.
            get { return _dialogCommands ?? (_dialogCommands = new Dictionary<string, DialogCommand>()); }
        }

        public DialogResults DialogResult
        {
            get { return _dialogResult; }
        }

        /// <summary>
        /// Stays null until a host sets it, and Close does nothing while it is null.
        /// </summary>
        public IDialogWindow DialogWindow { get; protected internal set; }

        public double Height { get; protected set; }

        public double MinHeight { get; protected set; }

        public double MinWidth { get; protected set; }

        public SizeToContent SizeToContent
        {
            get { return _sizeToContent; }
            set
            {
                SetValue(ref _sizeToContent, value, () => SizeToContent);
            }
        }

        public double Width { get; protected set; }

        public double WindowScale { get; private set; }

        protected DialogCommand SubmitCommand
        {
            get;
            private set;
        }

        public bool Accepted()
        {
            return DialogResult == DialogResults.Ok;
        }

        public override bool CanClose()
        {
            return true;
        }

        public virtual void Cancel()
        {
            _dialogResult = DialogResults.Cancel;
            Close();
        }

        public virtual void Close()
        {
            if (DialogWindow != null)
            {
                DialogWindow.Close();
            }
        }

        public virtual void Submit()
        {
            _dialogResult = DialogResults.Ok;
            // Submit closes only when CanClose allows it; the result goes back to Cancel if the
            // window stays open.
            if (CanClose())
                Close();
            else
                _dialogResult = DialogResults.Cancel;
        }

        public void TryClose()
        {
            if (CanClose())
                Close();
        }

        protected void AddCancelCommand(Action execute, Func<bool> canExecute)
        {
            AddDialogCommand("Cancel", new DialogCommand("Cancel", execute, canExecute, false, true));
        }

        /// <summary>
        /// The name goes through ToString, so an enum value or a string can serve as the key.
        /// </summary>
        protected void AddDialogCommand(object commandName, Action execute, Func<bool> canExecute)
        {
            if (commandName == null)
                throw new ArgumentNullException("commandName");

            AddDialogCommand(commandName.ToString(), new DialogCommand(commandName.ToString(), execute, canExecute, false, false));
        }

        protected void AddDialogCommand(object commandName, DialogCommand command)
        {
            // A name that is already present is ignored, so the first command under a name wins.
            // For example, a second AddOkCommand call returns a new command that is never stored
            // in DialogCommands.
            if (DialogCommands.ContainsKey(commandName.ToString()))
                return;

            DialogCommands.Add(commandName.ToString(), command);
        }

        protected DialogCommand AddOkCommand(Action execute, Func<bool> canExecute)
        {
            var c = new DialogCommand("OK", execute, canExecute, true, false);
            AddDialogCommand("OK", c);

            return c;
        }

        protected bool CanCancel()
        {
            return true;
        }

        protected virtual bool CanSubmit()
        {
            return true;
        }

        private void InitializeDialogCommands(bool includeCancelCommand)
        {
            // The OK command is kept in SubmitCommand so derived dialogs can reach it directly.
            // Its key is "OK" and the cancel key is "Cancel".
            SubmitCommand = AddOkCommand(Submit, CanSubmit);
            if (includeCancelCommand)
                AddCancelCommand(Cancel, CanCancel);
        }
    }
}
