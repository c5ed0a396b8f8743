/*
 * Maps finite-element model color cases to legend headers, short symbols, decimal precision and
 * node-displacement value selectors, and switches scalar result color coding on or off on a model
 * facade. ShowScalarResultColorcoding sets the facade's scalar result id, configures its legend
 * with GetResultNumericPrecision and publishes the text from GetResultColorCaseName.
 * RemovePreviousColorcoding returns the facade to part colors and clears highlighting and the view
 * legend. Both use -1 as the scalar result id meaning no result is shown. Every lookup falls back
 * to an empty or neutral value for cases it does not list, rather than throwing.
 */
using OBBEBEX.One.Graphics;
using OBBEBEX.Sigma.ModelCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Graphics;
using System;
using System.Collections.Generic;
using AlsaVik.FEAModelGraphics.NET10;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    /// <summary>
    /// Stateless helpers: every method works only on its arguments and the static
    /// FEADisplayOptions, so calls can come in any order.
    /// </summary>
    internal static class FEMColorCodeHelper
    {
        /// <summary>
        /// Covers only mesh coloring cases; any other value gives an empty header, so callers get a
        /// blank title rather than an exception.
        /// </summary>
        public static string GetMeshLegendHeader(FEMModelColorCase colorcase)
        {
            return colorcase switch
            {
                FEMModelColorCase.ElementType            => "Element types",
                FEMModelColorCase.Material               => "Material",
                FEMModelColorCase.Thickness              => "Plate thickness",
                FEMModelColorCase.ThicknessAndMaterial   => "Plate thickness, material",
                FEMModelColorCase.Section                => "Beam profile",
                FEMModelColorCase.SectionAndMaterial     => "Beam profile, material",
                _                                        => string.Empty
            };
        }

        public static string GetNumericFormat(FEMModelColorCase colorCase)
        {
            return string.Empty;
        }

        /// <summary>
        /// Long legend titles for result cases; GetResultDisplayName holds the matching short
        /// symbols, and both switches list the same 23 cases.
        /// </summary>
        public static string GetResultLegendHeader(FEMModelResultColorCase colorcase)
        {
            return colorcase switch
            {
                FEMModelResultColorCase.ElementStressVMises        => "Von Mises membrane stress",
                FEMModelResultColorCase.ElementStressSigXX         => "Normal membrane stress x-direction",
                FEMModelResultColorCase.ElementStressSigYY         => "Normal membrane stress y-direction",
                FEMModelResultColorCase.ElementStressTauXY         => "Shear stress",
                FEMModelResultColorCase.ElementForceNXX            => "Beam axial force",
                FEMModelResultColorCase.ElementForceNXY            => "Beam shear force in local y-direction",
                FEMModelResultColorCase.ElementForceNXZ            => "Beam shear force in local z-direction",
                FEMModelResultColorCase.ElementMomentMXY           => "Beam bending moment about local y-axis",
                FEMModelResultColorCase.ElementMomentMXZ           => "Beam bending moment about local z-axis",
                FEMModelResultColorCase.BeamStressSigXX            => "Beam axial stress",
                FEMModelResultColorCase.BeamStressTauXY            => "Beam shear stress in local y-direction",
                FEMModelResultColorCase.BeamStressTauXZ            => "Beam shear stress in local z-direction",
                FEMModelResultColorCase.BeamStressSigBYX           => "Beam bending stress about local y-axis",
                FEMModelResultColorCase.BeamStressSigBZX           => "Beam bending stress about local z-axis",
                FEMModelResultColorCase.TrussStressSigXX           => "Truss axial stress",
                FEMModelResultColorCase.TrussForceNXX              => "Truss axial force",
                FEMModelResultColorCase.NodeDisplacementUx         => "Displacement in x-direction",
                FEMModelResultColorCase.NodeDisplacementUy         => "Displacement in y-direction",
                FEMModelResultColorCase.NodeDisplacementUz         => "Displacement in z-direction",
                FEMModelResultColorCase.NodeDisplacementRx         => "Rotation about x-axis",
                FEMModelResultColorCase.NodeDisplacementRy         => "Rotation about y-axis",
                FEMModelResultColorCase.NodeDisplacementRz         => "Rotation about z-axis",
                FEMModelResultColorCase.NodeDisplacementTotal      => "Total displacement",
                _                                                  => string.Empty
            };
        }

        /// <summary>
        /// Symbols are not unique across element kinds: ElementStressSigXX, BeamStressSigXX and
        /// TrussStressSigXX all give "σ x", so only the pairing with the header in
        /// GetResultColorCaseName tells them apart.
        /// </summary>
        public static string GetResultDisplayName(FEMModelResultColorCase colorcase)
        {
            return colorcase switch
            {
                FEMModelResultColorCase.ElementStressVMises        => "σ vm",
                FEMModelResultColorCase.ElementStressSigXX         => "σ x",
                FEMModelResultColorCase.ElementStressSigYY         => "σ y",
                FEMModelResultColorCase.ElementStressTauXY         => "τ xy",
                FEMModelResultColorCase.ElementForceNXX            => "N x",
                FEMModelResultColorCase.ElementForceNXY            => "Q y",
                FEMModelResultColorCase.ElementForceNXZ            => "Q z",
                FEMModelResultColorCase.ElementMomentMXY           => "M y",
                FEMModelResultColorCase.ElementMomentMXZ           => "M z",
                FEMModelResultColorCase.BeamStressSigXX            => "σ x",
                FEMModelResultColorCase.BeamStressTauXY            => "τ xy",
                FEMModelResultColorCase.BeamStressTauXZ            => "τ xz",
                FEMModelResultColorCase.BeamStressSigBYX           => "σ my",
                FEMModelResultColorCase.BeamStressSigBZX           => "σ mz",
                FEMModelResultColorCase.TrussStressSigXX           => "σ x",
                FEMModelResultColorCase.TrussForceNXX              => "N x",
                FEMModelResultColorCase.NodeDisplacementUx         => "δ x",
                FEMModelResultColorCase.NodeDisplacementUy         => "δ y",
                FEMModelResultColorCase.NodeDisplacementUz         => "δ z",
                FEMModelResultColorCase.NodeDisplacementRx         => "r x",
                FEMModelResultColorCase.NodeDisplacementRy         => "r y",
                FEMModelResultColorCase.NodeDisplacementRz         => "r z",
                FEMModelResultColorCase.NodeDisplacementTotal      => "δ all",
                _                                                  => string.Empty
            };
        }

        /// <summary>
        /// Joins symbol and header with "  -  ", e.g. ElementStressVMises gives "σ vm  -  Von Mises
        /// membrane stress"; an unlisted case gives just the separator, since both parts are empty.
        /// </summary>
        public static string GetResultColorCaseName(FEMModelResultColorCase colorcase)
        {
            return GetResultDisplayName(colorcase) + "  -  " + GetResultLegendHeader(colorcase);
        }

        /// <summary>
        /// Decimal digits for the scalar legend, passed with the 'f' format character in
        /// ShowScalarResultColorcoding.
        /// </summary>
        public static int GetResultNumericPrecision(FEMModelResultColorCase colorCase)
        {
            switch (colorCase)
            {
                // The three rotation cases, whose values are labelled "rad" in
                // GetNodeDisplacementSelector, get 4 digits; every other case, translations
                // included, gets 1.
                case FEMModelResultColorCase.NodeDisplacementRx:
                case FEMModelResultColorCase.NodeDisplacementRy:
                case FEMModelResultColorCase.NodeDisplacementRz:
                    return 4;

                default:
                    return 1;
            }
        }

        /// <summary>
        /// Lists exactly the seven cases that GetNodeDisplacementSelector handles, so a true result
        /// here means the selector returns a real value and unit.
        /// </summary>
        public static bool IsNodeDisplacementColorCase(FEMModelResultColorCase colorCase)
        {
            return colorCase == FEMModelResultColorCase.NodeDisplacementTotal ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementUx    ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementUy    ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementUz    ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementRx    ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementRy    ||
                   colorCase == FEMModelResultColorCase.NodeDisplacementRz;
        }

        /// <summary>
        /// Returns a function that reads one component of a NodeDisplacement, together with the
        /// unit text to show next to it.
        /// </summary>
        public static (Func<NodeDisplacement, double> func, string uom) GetNodeDisplacementSelector(FEMModelResultColorCase colorCase,
                                                                                                    FEMUnitConverter       unitConverter)
        {
            switch (colorCase)
            {
                // Translations and the total go through unitConverter.ConvertToMM, so their unit
                // string is always "mm" whatever the model's own length unit.
                case FEMModelResultColorCase.NodeDisplacementTotal: return (p => unitConverter.ConvertToMM(p.Total), "mm");
                case FEMModelResultColorCase.NodeDisplacementUx   : return (p => unitConverter.ConvertToMM(p.Ux),    "mm");
                case FEMModelResultColorCase.NodeDisplacementUy   : return (p => unitConverter.ConvertToMM(p.Uy),    "mm");
                case FEMModelResultColorCase.NodeDisplacementUz   : return (p => unitConverter.ConvertToMM(p.Uz),    "mm");
                // Rotations are passed through unconverted and only labelled "rad".
                case FEMModelResultColorCase.NodeDisplacementRx   : return (p => p.Rx, "rad");
                case FEMModelResultColorCase.NodeDisplacementRy   : return (p => p.Ry, "rad");
                case FEMModelResultColorCase.NodeDisplacementRz   : return (p => p.Rz, "rad");
                // Any non-displacement case yields a selector that returns 0.0 for every node and
                // an empty unit, so check IsNodeDisplacementColorCase first to avoid plotting flat
                // zeros.
                default                                           : return (_ => 0.0,  string.Empty);
            }
        }


        /// <summary>
        /// Pairs colors and labels by index into legend entries with an empty third argument.
        /// </summary>
        public static List<ColorCodeLegendEntry> GetLegend(List<Color> colors, List<string> labels)
        {
            var results = new List<ColorCodeLegendEntry>();
            // If the two lists differ in length, no pairing is tried and an empty list is
            // returned; two empty lists also give an empty list.
            if (colors.Count == labels.Count)
            {
                for (var i = 0; i < colors.Count; i++)
                {
                    results.Add(new ColorCodeLegendEntry(colors[i], labels[i], String.Empty));
                }
            }

            return results;
        }

        /// <summary>
        /// Turns off undeformed overlay, lighting and smooth shading, then copies opacity and truss
        /// line width and color from FEADisplayOptions onto the facade.
        /// </summary>
        public static void SetDefaultSettings(UnstructModelFacade facade)
        {
            facade.ShowUndeformedModel = false;
            facade.Lighting            = false;
            facade.SmoothShading       = false;
            facade.Opacity             = FEADisplayOptions.Opacity;
            facade.TrussLineWidth      = FEADisplayOptions.TrussLineWidth;
            facade.TrussColor          = FEADisplayOptions.TrussColor;
        }

        /// <summary>
        /// Extension method that undoes scalar color coding: result id, color source, highlighting
        /// and legend are all reset.
        /// </summary>
        internal static void RemovePreviousColorcoding(this FEMDataProvider femDataProvider)
        {
            // A null provider or a provider without a facade is skipped silently, so this can run
            // before a model is loaded.
            if (femDataProvider?.UnstructModelFacade == null)
                return;

            // -1 is the same "no scalar result" id that ShowScalarResultColorcoding sets when
            // disabled.
            femDataProvider.UnstructModelFacade.ScalarResultId      = -1;
            // Coloring by part restores the plain model colors once no result drives them.
            femDataProvider.UnstructModelFacade.ColorSource         = UnstructModelFacade.ModelColorSource.Part;
            // Highlighting and the view legend are reset too, since both may still reflect the
            // previous coloring.
            femDataProvider.MeshOpacityManager.SetHighlighting(isHighlighting: false);
            femDataProvider.FEAView3D.ResetLegend();
        }

        /// <summary>
        /// Shows or hides one scalar result on the facade; resultId must be an id the facade knows
        /// when enabled is true.
        /// </summary>
        public static void ShowScalarResultColorcoding(FEMDataProvider        femDataProvider,
                                                       int                    resultId,
                                                       bool                   enabled,
                                                       FEMModelResultColorCase colorCase)
        {
            // Disabling maps to -1 whatever resultId is, e.g. resultId 7 with enabled false still
            // sets -1.
            var scalarResultIndex = (enabled) ? resultId : -1;
            femDataProvider.UnstructModelFacade.ScalarResultId = scalarResultIndex;
            // Called for -1 too, so the facade's default color mapping is also refreshed when
            // coloring is turned off.
            femDataProvider.UnstructModelFacade.SetScalarDefaultColorMapping(scalarResultIndex);

            // The legend is made visible and configured only when a real result is shown; when
            // disabled, this method does not change the legend visibility flag.
            if (scalarResultIndex != -1)
            {
                femDataProvider.UnstructModelFacade.IsScalarResultLegendVisibility = true;
                // Label colors come from Primitive3D, and VisibleItems auto-ranging fits the color
                // scale to the visible items.
                femDataProvider.UnstructModelFacade.ConfigureScalarResultLegend(scalarResultIndex,
                                                                                Primitive3D.GetLabelForegroundColor(),
                                                                                Primitive3D.GetLabelForegroundColor(),
                                                                                UnstructModelFacade.ScalarAutoRangeMode.VisibleItems,
                                                                                'f',
                                                                                GetResultNumericPrecision(colorCase));
            }

            // Published in both the enabled and disabled branches, always with the case's combined
            // name, so listeners are notified even when coloring is switched off.
            femDataProvider.PublishColorCodingChanged(GetResultColorCaseName(colorCase));
        }
    }
}
