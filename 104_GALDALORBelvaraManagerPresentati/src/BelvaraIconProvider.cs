/*
 * Finds the small icon for a Belvara application from either its enum value or its name as text,
 * by looking up an image resource in this assembly through IconProvider. The text overload parses
 * the name and passes the result to the enum overload. The enum overload falls back to the manager
 * icon for null or unlisted values.
 */
using System;
using System.Windows.Media;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public static class BelvaraIconProvider
	{
		/// <summary>
		/// Each icon lookup pairs this assembly's simple name with the icon name.
		/// </summary>
		static readonly string AssemblyName = typeof(BelvaraIconProvider).Assembly.GetName().Name;

		public static ImageSource GetBelvaraApplicationIcon(string name)
		{
			BelvaraApplication belvaraApplication;
			// TryParse is case-sensitive and also accepts numeric text: "999" parses to an unnamed
			// value, which reaches the default case and gives the manager icon.
			if (Enum.TryParse(name, out belvaraApplication))
			{
				return GetBelvaraApplicationIcon(belvaraApplication);
			}

			// The cast selects the nullable-enum overload, since a bare null would match both
			// overloads.
			return GetBelvaraApplicationIcon((BelvaraApplication?)null);
		}

		/// <summary>
		/// A null application gives the manager icon. Listed applications use an icon named after
		/// the enum value plus "16", for example GeniE16. Passing BelvaraManager itself throws
		/// NotSupportedException.
		/// </summary>
		public static ImageSource GetBelvaraApplicationIcon(BelvaraApplication? belvaraApplication = null)
		{
			var icon = GetBelvaraManagerIcon();

			if (belvaraApplication != null)
			{
				switch ((BelvaraApplication)belvaraApplication)
				{
					case BelvaraApplication.MultiUserEditor:
					case BelvaraApplication.GeniE:
					case BelvaraApplication.Xtract:
					case BelvaraApplication.Haptic:
					case BelvaraApplication.Calmer:
					case BelvaraApplication.Trond:
					case BelvaraApplication.RCS:
						icon = IconProvider.GetIcon(AssemblyName, string.Format("{0}16", belvaraApplication));
						break;
					case BelvaraApplication.BelvaraManager:
						throw new NotSupportedException(BelvaraApplication.BelvaraManager.ToString());
					default:
						icon = GetBelvaraManagerIcon();
						break;
				}
			}
			return icon;
		}

		static ImageSource GetBelvaraManagerIcon()
		{
			return IconProvider.GetIcon(AssemblyName, "Belvara16");
		}
	}
}
