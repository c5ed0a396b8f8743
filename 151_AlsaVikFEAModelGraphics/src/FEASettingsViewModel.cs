/*
 * Holds editable copies of the FEA display settings (opacity, label background transparency and
 * label text size) for the Options page. The constructor copies them from the static
 * FEADisplayOptions, so the page opens on the values currently in effect. Edits change only these
 * fields until Save writes them to the preference store and then to FEADisplayOptions. The static
 * LoadPreferences does the same apply step at startup without needing an instance. Opacity is one
 * field on a 0..1 scale, shown through two percent properties that always stay complementary.
 */
using System;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using AlsaVik.FEAModelGraphics.Graphics;

namespace AlsaVik.FEAModelGraphics
{
    /// <summary>
    /// View model for FEA display settings in Options.
    /// Opacity is stored on a 0..1 scale in FEADisplayOptions.Opacity.
    /// When bound, TransparencyPercent = (1 - Opacity)*100: at 0% transparency the FEA is opaque; at higher values it is transparent.
    /// </summary>
    public class FEASettingsViewModel : Observable, IOptionsEntryViewModel
    {
        private readonly IPreferencesService _preferencesService;
        /// <summary>
        /// Single backing value for both OpacityPercent and TransparencyPercent, on a 0..1 scale.
        /// </summary>
        private double _opacity;
        private bool _labelBackgroundTransparent;
        private double _labelTextSize;

        public FEASettingsViewModel(IPreferencesService preferencesService)
        {
            _preferencesService = preferencesService;
            Name = "Finite Element View";
            _opacity = FEADisplayOptions.Opacity;
            _labelBackgroundTransparent = FEADisplayOptions.LabelBackgroundTransparent;
            _labelTextSize = FEADisplayOptions.LabelTextSize;
        }

        /// <summary>
        /// Load saved preferences and apply them to FEADisplayOptions.
        /// </summary>
        public static void LoadPreferences(IPreferencesService preferencesService)
        {
            // With no service, FEADisplayOptions keeps whatever values it already holds.
            if (preferencesService == null) return;

            // Falls back to 1.0 (fully opaque) when no opacity has been saved yet.
            double opacity = preferencesService.Get("FEADisplayOptions.Opacity", 1.0);
            FEADisplayOptions.Opacity = opacity;
            // Highlights are capped at 0.5: saved opacity 0.8 gives highlight 0.5, while 0.3 gives
            // 0.3.
            FEADisplayOptions.HighlightOpacity = Math.Min(opacity, 0.5);
            FEADisplayOptions.LabelBackgroundTransparent = preferencesService.Get("FEADisplayOptions.LabelBackgroundTransparent", true);
            FEADisplayOptions.LabelTextSize = preferencesService.Get("FEADisplayOptions.LabelTextSize", 15.0);
        }

        public string Name { get; }

        /// <summary>
        /// Opacity bound to the slider (0-100, represented in %). 100% = fully opaque, 0% = fully transparent.
        /// </summary>
        public double OpacityPercent
        {
            // For example, a stored opacity of 0.4 reads as 40.
            get => _opacity * 100.0;
            set
            {
                double newOpacity = value / 100.0;
                // The exact comparison skips redundant notifications when the slider reports the
                // same value again.
                if (newOpacity == _opacity)
                {
                    return;
                }

                _opacity = newOpacity;
                // Both properties derive from _opacity, so a control bound to the other one must
                // refresh as well.
                RaisePropertyChanged(nameof(OpacityPercent));
                RaisePropertyChanged(nameof(TransparencyPercent));
            }
        }

        /// <summary>
        /// Transparency percentage (0-100) used by the slider.
        /// 0% = fully opaque FEA, 100% = fully transparent FEA.
        /// </summary>
        public double TransparencyPercent
        {
            get => (1.0 - _opacity) * 100.0;
            set
            {
                // For example, 25% transparency stores an opacity of 0.75, which OpacityPercent
                // then reads as 75.
                double newOpacity = 1.0 - value / 100.0;
                if (newOpacity == _opacity)
                {
                    return;
                }

                _opacity = newOpacity;
                RaisePropertyChanged(nameof(TransparencyPercent));
                RaisePropertyChanged(nameof(OpacityPercent));
            }
        }

        public bool LabelBackgroundTransparent
        {
            get => _labelBackgroundTransparent;
            set
            {
                if (value == _labelBackgroundTransparent)
                {
                    return;
                }

                _labelBackgroundTransparent = value;
                RaisePropertyChanged(nameof(LabelBackgroundTransparent));
            }
        }

        public double LabelTextSize
        {
            get => _labelTextSize;
            set
            {
                if (value == _labelTextSize)
                {
                    return;
                }

                _labelTextSize = value;
                RaisePropertyChanged(nameof(LabelTextSize));
            }
        }

        /// <summary>
        /// Save current settings to preferences and update FEADisplayOptions immediately.
        /// </summary>
        public void Save()
        {
            // These keys and the ones read in LoadPreferences must match, or the next startup
            // would fall back to the defaults.
            _preferencesService.Set("FEADisplayOptions.Opacity", _opacity);
            _preferencesService.Set("FEADisplayOptions.LabelBackgroundTransparent", _labelBackgroundTransparent);
            _preferencesService.Set("FEADisplayOptions.LabelTextSize", _labelTextSize);

            // Preferences are written before the live options change, so a failure here throws
            // before anything is applied.
            _preferencesService.Save();

            // Apply immediately
            FEADisplayOptions.Opacity = _opacity;
            // Highlight opacity never exceeds the base opacity
            FEADisplayOptions.HighlightOpacity = Math.Min(_opacity, 0.5);
            FEADisplayOptions.LabelBackgroundTransparent = _labelBackgroundTransparent;
            FEADisplayOptions.LabelTextSize = _labelTextSize;
        }

        internal void ResetToDefault()
        {
            // Goes through the property setters so bound controls refresh. Transparency 0 gives
            // opacity 1.0, the same default LoadPreferences uses. Nothing is persisted until Save.
            TransparencyPercent = 0.0;
            LabelBackgroundTransparent = true;
            LabelTextSize = 15.0;
        }

        /// <summary>
        /// There is no validation step, so saving is always allowed.
        /// </summary>
        public bool CanSave() { return true; }
    }
}
