/*
 * Copies an activity and pastes it into a composite activity at an insert position, while CanPaste
 * reports whether a given parent can take a paste.
 */
using GALDALOR.Belvara.Manager.Model.Activities;
using System.Windows;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public interface IActivityClipboardService
    {
        bool CanPaste(CompositeActivity parent);
        void Copy(Activity sourceActivity);
        void Paste(CompositeActivity parent, int insertPosition);
    }
}
