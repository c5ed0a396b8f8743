/*
 * Tests single bits of PropertyChangedFlags and reads them from property-change event args. Only
 * PropertyChangedEventArgsEx and NotifyTableChangedEventArgs carry flags. For any other args, the
 * render, results and 3D-view checks give false, while ShouldValidate gives true.
 */
using System.ComponentModel;

namespace GALDALOR.Commons.ModelCore
{
	public static class PropertyChangedFlagsExtensions
	{
		/// <summary>
		/// Each flag test masks out its one bit and compares, so other bits set alongside it do not
		/// matter; for example, AffectsRender | NoValidation still passes AffectsRender.
		/// </summary>
		public static bool AffectsRender(this PropertyChangedFlags flags) => (flags & PropertyChangedFlags.AffectsRender) == PropertyChangedFlags.AffectsRender;

		public static bool AffectsResults(this PropertyChangedFlags flags) => (flags & PropertyChangedFlags.AffectsResults) == PropertyChangedFlags.AffectsResults;

		public static bool SkipValidation(this PropertyChangedFlags flags) => (flags & PropertyChangedFlags.NoValidation) == PropertyChangedFlags.NoValidation;

		public static bool Invalidate3DView(this PropertyChangedFlags flags) => (flags & PropertyChangedFlags.Invalidate3DView) == PropertyChangedFlags.Invalidate3DView;

		public static bool AffectsRender(this PropertyChangedEventArgs e)
		{
			if (e is PropertyChangedEventArgsEx propertyChangedEventArgsEx)
			{
				return propertyChangedEventArgsEx.Flags.AffectsRender();
			}

			return e is NotifyTableChangedEventArgs notifyTableChanged && notifyTableChanged.Flags.AffectsRender();
		}

		public static bool AffectsResults(this PropertyChangedEventArgs e)
		{
			if (e is PropertyChangedEventArgsEx propertyChangedEventArgsEx)
			{
				return propertyChangedEventArgsEx.Flags.AffectsResults();
			}

			return e is NotifyTableChangedEventArgs notifyTableChanged && notifyTableChanged.Flags.AffectsResults();
		}

		/// <summary>
		/// This check has the opposite sense: validation runs unless the NoValidation bit is set,
		/// so plain PropertyChangedEventArgs without flags are always validated.
		/// </summary>
		public static bool ShouldValidate(this PropertyChangedEventArgs e)
		{
			if (e is PropertyChangedEventArgsEx propertyChangedEventArgsEx)
			{
				return !propertyChangedEventArgsEx.Flags.SkipValidation();
			}

			return !(e is NotifyTableChangedEventArgs notifyTableChanged) || !notifyTableChanged.Flags.SkipValidation();
		}

		public static bool ShouldInvalidate3DView(this PropertyChangedEventArgs e)
		{
			if (e is PropertyChangedEventArgsEx propertyChangedEventArgsEx)
			{
				return propertyChangedEventArgsEx.Flags.Invalidate3DView();
			}

			return e is NotifyTableChangedEventArgs notifyTableChanged && notifyTableChanged.Flags.Invalidate3DView();
		}

		/// <summary>
		/// Gives the new value only for PropertyChangedEventArgsEx; every other args type, and null
		/// args, give null.
		/// </summary>
		public static object GetNewValue(this PropertyChangedEventArgs e, object instance)
		{
			if (!(e is PropertyChangedEventArgsEx eargs))
			{
				return null;
			}

			return eargs.NewValue;
		}
	}
}
