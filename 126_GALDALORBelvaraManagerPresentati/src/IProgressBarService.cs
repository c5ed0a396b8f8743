/*
 * Shows, updates and dismisses a progress indicator, with an optional cancel action and automatic
 * dismissal on completion.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public interface IProgressBarService
    {
        void Show(string message, Action cancelAction, bool isIndeterminate, bool autoDismissUponComplete);
        void Dismiss();
        void UpdateProgress(double progress);
    }
}
