using System;
using System.Configuration;
using System.Security.Principal;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// Concrete IPreferencesService
	/// </summary>
	public class PreferencesService : IPreferencesService
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PreferencesService"/> class.
		/// </summary>
		public PreferencesService()
			: this(ApplicationUtilities.GetApplicationName(), WindowsIdentity.GetCurrent().ToString().ToUpper())
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="PreferencesService"/> class.
		/// </summary>
		/// <param name="applicationName">The application name.</param>
		/// <param name="scope">The scope.</param>
		/// <returns></returns>
		public static PreferencesService Create(string applicationName, string scope)
		{
			return new PreferencesService(applicationName, scope);
		}

		/// <summary>
		/// Gets the preference.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="key">The key.</param>
		/// <param name="defaultValue">The default value.</param>
		/// <returns></returns>
		public T Get<T>(string key, T defaultValue)
		{
			return this.Get<T>(this.preferencesScope, key, defaultValue);
		}

		/// <summary>
		/// Saves preferences
		/// </summary>
		public void Save()
		{
			lock (this.lockInstance)
			{
				// The instance lock is always taken before the global lock, in Save and Get alike,
				// so the two cannot deadlock each other.
				lock (PreferencesService.LockGlobal)
				{
					// Only values that have been read or set through this instance are written.
					this.provider.SetPropertyValues(this.context, this.values);
				}
			}
		}

		/// <summary>
		/// Sets a preference.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public void Set<T>(string key, T value)
		{
			this.Set<T>(this.preferencesScope, key, value);
		}

		private readonly object lockInstance = new object();

		/// <summary>
		/// Initializes a new instance of the <see cref="PreferencesService"/> class.
		/// </summary>
		/// <param name="applicationName">The application name.</param>
		/// <param name="scope">The scope.</param>
		private PreferencesService(string applicationName, string scope)
		{
			this.preferencesScope = scope;

			this.provider = new LocalFileSettingsProvider();
			// Every instance uses the same empty SettingsKey, and the application name as the
			// settings group.
			this.context = new SettingsContext
				{
					{ "SettingsKey", string.Empty },
					{ "GroupName", applicationName }
				};
			this.values = new SettingsPropertyValueCollection();
		}

		private PreferencesService(SettingsProvider provider, SettingsContext context)
		{
			this.provider = provider;
			this.context = context;
			this.values = new SettingsPropertyValueCollection();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PreferencesService"/> class.
		/// </summary>
		/// <param name="applicationName">The application name.</param>
		/// <param name="identity">The identity.</param>
		private PreferencesService(string applicationName, IIdentity identity)
			: this(applicationName, identity.Name)
		{
		}

		/// <summary>
		/// Completes the key.
		/// </summary>
		/// <param name="scope">The scope.</param>
		/// <param name="key">The key.</param>
		/// <returns></returns>
		private static string CompleteKey(string scope, string key)
		{
			// Keys are given the scope as a prefix. For example, scope "USER" and key "Size" give
			// "USER_Size".
			if (!string.IsNullOrEmpty(scope))
				return scope + "_" + key;
			return key;
		}

		private SettingsProperty CreateProperty<T>(string propertyName)
		{
			SettingsAttributeDictionary attributes = new SettingsAttributeDictionary();
			UserScopedSettingAttribute attribute = new UserScopedSettingAttribute();
			attributes.Add(attribute.TypeId, attribute);
			// Each preference is user-scoped and stored as XML, with default(T) as its default.
			return new SettingsProperty(propertyName, typeof(T), this.provider, false, default(T), SettingsSerializeAs.Xml, attributes, false, false);
		}

		private T Get<T>(string scope, string key, T defaultValue)
		{
			string completeKey = CompleteKey(scope, key);
			lock (this.lockInstance)
			{
				// A value is read from the provider only on first access, and cached after that.
				SettingsPropertyValue value = this.values[completeKey];
				if (value == null)
				{
					SettingsPropertyCollection collection = new SettingsPropertyCollection();
					SettingsProperty property = this.CreateProperty<T>(completeKey);
					collection.Add(property);
					lock (PreferencesService.LockGlobal)
					{
						value = this.provider.GetPropertyValues(this.context, collection)[completeKey];
					}
					if (value != null)
					{
						this.values.Add(value);
					}
				}
				try
				{
					// A value that falls back to its default, or whose stored type differs from T,
					// gives defaultValue instead.
					if ((value?.PropertyValue != null) && !value.UsingDefaultValue)
					{
						if (value.Property.PropertyType == typeof(T))
						{
							return (T)value.PropertyValue;
						}
					}
				}
				catch (Exception)
				{
					// PropertyValue can cause an exception if application have been redeployed with higher version number and properites have changed.
					// In that case, the old property values are ignored.
				}
			}
			return defaultValue;
		}

		private void Set<T>(string scope, string key, T value)
		{
			string completeKey = CompleteKey(scope, key);
			SettingsPropertyValue settingsValue;
			lock (this.lockInstance)
			{
				settingsValue = this.values[completeKey];
				if (settingsValue == null)
				{
					settingsValue = new SettingsPropertyValue(this.CreateProperty<T>(completeKey));
					this.values.Add(settingsValue);
				}
				// The value only changes in memory. Save must be called to write it.
				settingsValue.PropertyValue = value;
			}
			// Reading SerializedValue forces serialization, so a reference value that cannot be
			// serialized is caught now and not at Save.
			if (!typeof(T).IsValueType && value != null && settingsValue.SerializedValue == null)
			{
				throw new ApplicationCoreException("Unable to serialize preference " + key, null);
			}
		}

		private static readonly object LockGlobal = new object();

		private readonly SettingsContext context;
		private readonly SettingsProvider provider;
		private readonly string preferencesScope;
		private readonly SettingsPropertyValueCollection values;
	}
}
