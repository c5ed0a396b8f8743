/*
 * Holds process-wide rendering settings for the finite element display as mutable static fields
 * that any caller can read or change at runtime: label size and background, highlight and
 * selection colors and opacities, load arrows, scaling defaults, selection markers and truss
 * lines. Most are plain values, but LabelBackgroundColor and HoverMarkerColor are recomputed on
 * each read, and a few defaults are derived from other fields once, when the type initializes.
 */
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.SurfaceGeometry.Graphics;
using System;
using System.Windows;

namespace AlsaVik.FEAModelGraphics.Graphics
{
	/// <summary>
	/// Options for rendering post processed vtn/vdb files
	/// </summary>
	public static class FEADisplayOptions
	{
		#region label
		public static double LabelTextSize = 15;
		/// <summary>
		/// defined in fem units
		/// </summary>
		public static double LabelOffset = 0.03;

		public static bool LabelBackgroundTransparent = true;

		/// <summary>
		/// Recomputed on every read: transparent unless LabelBackgroundTransparent is false, in
		/// which case it picks dim gray or off-white depending on the current dark-mode state.
		/// </summary>
		public static Color LabelBackgroundColor
		{
			get
			{
				if (!LabelBackgroundTransparent)
				{
					return Primitive3D.IsDarkMode() ? Colors.DimGray : Colors.AntiqueWhite;
				}

				return Colors.Transparent;
			}
		}

		public const string OpacityPreferencesKey = "FEADisplayOptions.Opacity";
		public const string LabelTextSizePreferencesKey = "FEADisplayOptions.LabelTextSize";
		public const string LabelBackgroundTransparentPreferencesKey = "FEADisplayOptions.LabelBackgroundTransparent";
		#endregion

		#region colors to be used in all displayed objects
		public static Color HoverMarkerColor => Primitive3D.DefaultHoverColor;

		public static double Opacity = 1;
		public static Color NotHighLightedColor = Colors.LightGray;
		public static bool CanHighlight = true;
		/// <summary>
		/// Computed once at type initialization from Opacity, which is 1 at that point, so these
		/// become 0.5 and 0.3; later changes to Opacity do not update them.
		/// </summary>
		public static double HighlightOpacity = Math.Min(Opacity, 0.5);
		public static double SelectionOpacity = Math.Min(Opacity, 0.3);
		#endregion

		#region load
		public static Color DefaultLoadArrowColor = Colors.Sienna;
		public static double DiameterOfLoadArrow = 0.05;
		public static bool LoadLabelUnitText = false;
		public static bool PropertyUnitText = true;
		public static bool PointLoadScalingLogarithmic = true;

		public static double OverwriteLoadScalingElementSize = 0;
		#endregion

		#region scaling
		public static double DefaultLoadScaling = 1.5;
		public static double DefaultMinLoadScaling = 0.5;
		/// <summary>
		/// Also fixed at initialization: (1.5 - 0.5) / 5 = 0.2, so five increases span the default
		/// range; changing either source field later leaves this at 0.2.
		/// </summary>
		public static double DefaultLoadScalingIncrease = (DefaultLoadScaling - DefaultMinLoadScaling) / 5;
		public static double DefaultDisplacementScaling = 0.05;
		public static double DefaultMinDisplacementScaling = 0.01;
		public static double DefaultDisplacementScalingIncrease = 0.01;
		#endregion

		#region selection marker
		public static Color SelectionMarkerColor = Colors.Yellow;
		public static bool ShowSelectionMarkerArrows = true;
		public static double FlatShellMarkerLineThickness = 3;
		public static int NodeMarkerArrowDivisions = 8;
		public static double BeamMarkerLineThickness = 8;
		public static double TrussMarkerLineThickness = 8;
		public static double NodeMarkerArrowLengthElementMultiplier = 1.5;
		public static double NodeMarkerArrowDiameterMultiplier = 0.25;
		public static bool ShowElementMarkerNodePoints = true;
		#endregion

		#region truss
		public static uint TrussLineWidth = 3;
		public static Color TrussColor = Colors.Cyan;
		#endregion
	}
}
