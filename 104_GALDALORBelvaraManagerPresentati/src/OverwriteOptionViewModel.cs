/*
 * Holds one overwrite-file choice for binding, starting from the value passed to the constructor.
 */
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class OverwriteOptionViewModel : ViewModelBase
    {
        private OverwriteFileOption _overwriteOption;

        public OverwriteOptionViewModel(OverwriteFileOption overwriteOption)
        {
            _overwriteOption = overwriteOption;
        }

        /// <summary>
        /// Read and written through SetValue, so changes reach the bound view.
        /// </summary>
        public OverwriteFileOption OverwriteOption
        {
            get => _overwriteOption;
            set => SetValue(ref _overwriteOption, value, () => OverwriteOption);
        }
    }
}
