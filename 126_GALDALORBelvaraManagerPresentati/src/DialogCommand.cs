/*
 * A DelegateCommand that also carries a display name and flags marking it as a dialog's default or
 * cancel command; all three are fixed at construction.
 */
using System;
using GALDALOR.BRIX.Explorer;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class DialogCommand : DelegateCommand
    {
        public DialogCommand(string commandName, Action executeMethod, Func<bool> canExecuteMethod, bool isDefault, bool isCancel)
            : base(executeMethod, canExecuteMethod)
        {
            CommmandName = commandName;
            IsDefault = isDefault;
            IsCancel = isCancel;
        }

        public string CommmandName { get; private set; }

        public bool IsCancel { get; private set; }

        public bool IsDefault { get; private set; }
    }
}
