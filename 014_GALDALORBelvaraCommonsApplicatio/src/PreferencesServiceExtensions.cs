using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// IPreferencesService extensions
	/// </summary>
	public static class PreferencesServiceExtensions
	{
		/// <summary>
		/// Gets the preference.
		/// </summary>
		/// <typeparam name="T">Type of return value</typeparam>
		/// <param name="service">The service.</param>
		/// <param name="key">The key.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		public static T Get<T>(this IPreferencesService service, object key, T defaultValue)
		{
			// The key is turned into a string, so an enum value uses its name as the key.
			if (key == null)
				throw new ArgumentNullException("key");

			return service.Get<T>(key.ToString(), defaultValue);
		}

		/// <summary>
		/// Sets a preference.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="service">The service.</param>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public static void Set<T>(this IPreferencesService service, object key, T value)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			service.Set<T>(key.ToString(), value);
		}
	}
}
