using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	/// <summary>
	/// This is a set of extension methods that makes use of localizationservices easier for clients.
	/// </summary>
	public static class LocalizationExtensions
	{
		/// <summary>
		/// Gets the localized string, formatted
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		/// <returns>A <see cref="string"/></returns>
		public static string FormatLocalizedString(this ILocalizable o, object key, params object[] args)
		{
			// The key is passed as it is, so a null key causes an ArgumentNullException in the
			// overload called here.
			return string.Format(o.GetLocalizedString(key), args);
		}

		/// <summary>
		/// Gets the localized string, formatted
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="type">The type that describes the scope of the localizable string</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		/// <returns>A <see cref="string"/></returns>
		public static string FormatLocalizedString(this ILocalizable o, Type type, object key, params object[] args)
		{
			return string.Format(o.GetLocalizedString(type, key), args);
		}

		/// <summary>
		/// Gets the localized string, formatted
		/// </summary>
		/// <typeparam name="T">The type that describes the scope of the localizable string</typeparam>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		/// <returns>A <see cref="string"/></returns>
		public static string FormatLocalizedString<T>(this ILocalizable o, object key, params object[] args)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			// The key is turned into a string before lookup, so an enum value uses its name.
			return string.Format(o.GetLocalizedString(typeof(T), key.ToString()), args);
		}

		/// <summary>
		/// Gets a localized string through the ILocalizationService connected to the ILocalizable
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <returns>A <see cref="string"/></returns>
		public static string GetLocalizedString(this ILocalizable o, object key)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			// The scope is the runtime type of o, not its declared type.
			return o.GetLocalizedString(o.GetType(), key.ToString());
		}

		/// <summary>
		/// The key is the member name from the lambda. For example, () =&gt; this.Title gives
		/// "Title".
		/// </summary>
		public static string GetLocalizedString(this ILocalizable o, System.Linq.Expressions.Expression<Func<string>> propertyExpression)
		{
			// The cast throws an InvalidCastException when the lambda body is not a simple member
			// access.
			var key = ((System.Linq.Expressions.MemberExpression)propertyExpression.Body).Member.Name;
			if (key == null)
				throw new ArgumentNullException("key");

			// Without a localization service, the member name itself is returned, not the member's
			// value.
			if (o == null || o.LocalizationService == null)
				return key;

			string result;
			if (o.LocalizationService.TryGetString(key, o.GetType(), out result))
				return result;

			// When no translation is found, the expression is compiled and run, which gives the
			// member's current value.
			return propertyExpression.Compile().Invoke();
		}

		/// <summary>
		/// Creates a new validation result containing a localized string
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		/// <returns>A <see cref="ValidationResult"/></returns>
		public static ValidationResult CreateLocalizedValidationResult(this ILocalizable o, object key, params object[] args)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			return new ValidationResult(o.FormatLocalizedString(key, args));
		}

		/// <summary>
		/// Creates a new validation result containing a localized string
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args.</param>
		/// <returns>A <see cref="ValidationResult"/></returns>
		public static ValidationResult CreateLocalizedValidationResult(this ILocalizable o, object key, Severity severity, params object[] args)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			// The severity name is put in front of the text with a pipe, for example
			// "Warning|text", so it can be split off later.
			return new ValidationResult(severity + "|" + o.FormatLocalizedString(key, args));
		}

		/// <summary>
		/// Appends the localized validation result to the validation result.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="validationResult">The validation result.</param>
		/// <param name="severity">The severity.</param>
		/// <param name="args">The args.</param>
		/// <returns></returns>
		public static ValidationResult AppendLocalizedValidationResult(this ILocalizable o, object key, ValidationResult validationResult, Severity? severity = null, params object[] args)
		{
			// When no severity is given, Information is used.
			if (key == null)
				throw new ArgumentNullException("key");

			if (severity == null)
				severity = Severity.Information;

			var text = o.FormatLocalizedString(key, args);
			// An existing result gets the new entry on a new line. Otherwise a new result is
			// created.
			if (validationResult != null)
				validationResult.ErrorMessage += Environment.NewLine + severity + "|" + text;
			else
				validationResult = new ValidationResult(severity + "|" + text);

			return validationResult;
		}

		/// <summary>
		/// Gets the localized string, formatted
		/// </summary>
		/// <typeparam name="T">The type that describes the scope of the localizable string</typeparam>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <returns>A <see cref="string"/></returns>
		public static string GetLocalizedString<T>(this ILocalizable o, object key)
		{
			return o.GetLocalizedString(typeof(T), key);
		}

		/// <summary>
		/// Gets the localized string, formatted
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="type">The type that describes the scope of the localizable string</param>
		/// <param name="key">The key</param>
		/// <returns>A <see cref="string"/></returns>
		public static string GetLocalizedString(this ILocalizable o, Type type, object key)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			// A null o or a missing service falls back to the key text, so a caller always gets a
			// string.
			if (o == null || o.LocalizationService == null)
				return key.ToString();

			return o.LocalizationService.GetString(key.ToString(), type);
		}

		/// <summary>
		/// Gets a localized string through the ILocalizationService connected to the ILocalizable
		/// </summary>
		/// <param name="localizationService">The localization service instance</param>
		/// <param name="key">The key</param>
		/// <param name="scope">The scope</param>
		/// <returns>A <see cref="string"/></returns>
		public static string GetString(this ILocalizationService localizationService, object key, Type scope)
		{
			if (key == null)
				throw new ArgumentNullException("key");

			if (scope == null)
				throw new ArgumentNullException("scope");

			return localizationService.GetString(key.ToString(), scope);
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceError(this ILocalizable o, object key, params object[] args)
		{
			Trace.TraceError(o.FormatLocalizedString(key, args));
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceInfo(this ILocalizable o, object key, params object[] args)
		{
			Trace.TraceInformation(o.FormatLocalizedString(key, args));
		}

		/// <summary>
		/// Writes a line to the trace listener
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="line">The line to write</param>
		public static void TraceLine(this ILocalizable o, string line = "")
		{
			// No localization is done here. o is only there to allow the extension-method call.
			Trace.WriteLine(line);
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceLocalizedLine(this ILocalizable o, object key, params object[] args)
		{
			o.TraceLocalizedLine(o.GetType(), key, args);
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <typeparam name="T">The type that describes the scope of the localizable string</typeparam>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceLocalizedLine<T>(this ILocalizable o, object key, params object[] args)
		{
			o.TraceLocalizedLine(typeof(T), key, args);
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="type">The type that describes the scope of the localizable string</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceLocalizedLine(this ILocalizable o, Type type, object key, params object[] args)
		{
			// The arguments are formatted with the current culture.
			Trace.WriteLine(string.Format(o.GetLocalizedString(type, key), args));
		}

		/// <summary>
		/// Writes a localized line to the trace listener.
		/// </summary>
		/// <param name="o">The object that implements ILocalizable</param>
		/// <param name="key">The key</param>
		/// <param name="args">The args</param>
		public static void TraceWarning(this ILocalizable o, object key, params object[] args)
		{
			Trace.TraceWarning(o.FormatLocalizedString(key, args));
		}
	}
}
