using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Entities implementing this interfaces have the LocalizationService property
    /// that allows for localization of labels and notifications.
    /// </summary>
    /// <seealso cref="ILocalizationService" />
    public interface ILocalizable
    {
        /// <summary>
        /// Gets the localization service.
        /// </summary>
        ILocalizationService LocalizationService { get; }
    }
}
