/*
 * Data for a progress dialog: a message, a cancel action and command, an indeterminate flag, and
 * Progress, the only property set through SetValue.
 */
using System;
using System.Windows.Input;

namespace GALDALOR.Belvara.Manager.Presentation.Core.ViewModels
{
    public class ProgressBarDialogViewModel : ViewModelBase
    {
        public string Message { get; set; }
        public Action CancelAction { get; set; }
        public bool IsIndeterminate { get; set; }

        private double _progress;
        public double Progress { get { return _progress; } set { SetValue(ref _progress, value, () => Progress); } }
        public ICommand CancelCommand { get; set; }
    }
}
