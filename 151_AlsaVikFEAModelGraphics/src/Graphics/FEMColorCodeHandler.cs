/*
 * Turns a requested FEM color case into a scalar color mapping and legend on the unstructured
 * model, and keeps that coding in step with load case changes. PerformColorCoding resolves a
 * scalar id through GetColorCaseScalarId or GetResultColorCaseScalarId. For mesh cases it refills
 * the shared static color table, writes band borders and colors, and builds legend entries from
 * that table. Result cases requested while loads and results are still loading are parked in the
 * pending fields and replayed from ResultsLoaded. PerformHighLighting reuses the table left by the
 * last mesh coding, and LoadcaseChanged re-derives whatever case the current ScalarResultId
 * belongs to.
 */
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.SurfaceGeometry.Graphics.Helper;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Color = OBBEBEX.One.Graphics.Color;

namespace AlsaVik.FEAModelGraphics.Graphics
{
    /// <summary>
    /// This is the class to be transferred to theea plug-in
    /// </summary>
    internal class FEMColorCodeHandler : ColorCodeHandlerLegendBase, IColorCodeHandler
    {
        /// <summary>
        /// Static, so every handler instance shares one table; each mesh color coding clears and
        /// refills its mapper, and PerformHighLighting and CreateLegend read whatever the last fill
        /// left.
        /// </summary>
        static ColorTable _colorTable = new ColorTable(default(ColorTableStyle));

        /// <summary>
        /// Only the most recent deferred request is kept; a second request during loading
        /// overwrites the first before ResultsLoaded fires.
        /// </summary>
        private IColorPlotDataChanged _pendingColorPlotData;
        private int _pendingSelectedViewCaseIndex;

        /// <summary>
        /// Must be set before any public method is called, because every path dereferences it
        /// without a null check.
        /// </summary>
        public FEMDataProvider femDataProvider { get; set; }
        /// <summary>
        /// Maps a value through the given table and rebuilds the color from its scRGB float
        /// channels, with the alpha replaced by FEADisplayOptions.Opacity, so all mapped colors
        /// share one transparency.
        /// </summary>
        private static Color MapColor(ColorTable actualColorTable, double value)
        {
            var c = actualColorTable.MapColor(value);
            return Color.FromArgb(FEADisplayOptions.Opacity, c.ScR, c.ScG, c.ScB);
        }

        public void PerformColorCoding(IColorPlotDataChanged colorPlotData, int selectedViewCaseIndex,
            out List<ColorCodeLegendEntry> colorcodeLegend)
        {
            // The legend is always assigned first, so callers get an empty list on every early
            // return, including the deferred path.
            colorcodeLegend = new List<ColorCodeLegendEntry>();

            // Data of any other IColorPlotDataChanged type is ignored and the current coding is
            // left untouched.
            if (!(colorPlotData is FEMColorPlotDataChanged femColorData))
                return;

            // Result-based color cases require loaded result data. If loading is still in
            // progress, wait for the results and re-run when they arrive.
            if (femColorData.ResultColorCase != FEMModelResultColorCase.None
                && femDataProvider.DataSource != null
                && femDataProvider.DataSource.IsLoadingLoadsAndResults)
            {
                _pendingColorPlotData = colorPlotData;
                _pendingSelectedViewCaseIndex = selectedViewCaseIndex;
                // Unsubscribing before subscribing keeps at most one handler attached, however
                // many requests arrive during loading.
                femDataProvider.DataSource.ResultsLoaded -= OnPendingResultColorCaseLoaded;
                femDataProvider.DataSource.ResultsLoaded += OnPendingResultColorCaseLoaded;
                // Returning here leaves the old coding in place until the replay, and the replayed
                // call discards its legend.
                return;
            }

            // This runs before the new id is resolved, so it happens even when the lookup below
            // yields -1.
            FEMColorCodeHelper.RemovePreviousColorcoding(femDataProvider);

            // A mesh color case wins. The result case, for the provider's current load case, is
            // resolved only when ColorCase is None, and either helper returns -1 when nothing can
            // be shown.
            var scalarId =
                femColorData.ColorCase != FEMModelColorCase.None
                    ? GetColorCaseScalarId(femColorData.ColorCase)
                    : GetResultColorCaseScalarId(FEMDataCommands.GetLoadCaseNo(femDataProvider),
                        femColorData.ResultColorCase);

            var anyColorCoding = false;
            if (scalarId != -1)
            {
                if (femColorData.ColorCase != FEMModelColorCase.None)
                {
                    var namesWithIds = femDataProvider.UnstructModelFacade.ColorCodeManager.GetMeshColorCaseNamesWithIds(femColorData.ColorCase);
                    var usedValues = femDataProvider.UnstructModelFacade.ColorCodeManager.GetMeshColorCaseUsedValues(femColorData.ColorCase);

                    // Values are rebuilt from scratch. With names they are the indices 0..n-1
                    // (three named sets give 0, 1, 2); otherwise they are the used values the
                    // manager reports. Accuracy is set before any value is added. If neither list
                    // has entries, the mapper stays empty and no mapping is written below.
                    _colorTable.ColorMapper.Clear();
                    _colorTable.ColorMapper.Accuracy = 2;
                    if (namesWithIds != null && namesWithIds.Any())
                    {
                        for (int c = 0; c < namesWithIds.Count; c++)
                        {
                            _colorTable.ColorMapper.AddValue(c);
                            _colorTable.ColorMapper.AddUsedValue(c);
                        }
                    }
                    else if (usedValues != null && usedValues.Any())
                    {
                        foreach (var usedValue in usedValues)
                        {
                            _colorTable.ColorMapper.AddValue(usedValue);
                            _colorTable.ColorMapper.AddUsedValue(usedValue);
                        }
                    }

                    // The legend is built after the mapper is filled because its colors come from
                    // the same table.
                    colorcodeLegend = CreateLegend(femColorData.ColorCase, namesWithIds);

                    femDataProvider.UnstructModelFacade.ScalarResultId = scalarId;
                    // Mesh cases rely on the returned legend entries, so the model's own scalar
                    // legend is switched off.
                    femDataProvider.UnstructModelFacade.IsScalarResultLegendVisibility = false;

                    // A null highlight list means every used value gets its plain mapped color.
                    CreateScalarSettingForMeshColorcase(scalarId, null);
                    femDataProvider.PublishColorCodingChanged(FEMColorCodeHelper.GetMeshLegendHeader(femColorData.ColorCase));
                    anyColorCoding = true;
                }

                if (femColorData.ResultColorCase != FEMModelResultColorCase.None)
                {
                    FEMColorCodeHelper.ShowScalarResultColorcoding(femDataProvider, scalarId, true, femColorData.ResultColorCase);
                    anyColorCoding = true;
                }
            }

            if (!anyColorCoding)
            {
                // Fall back to clearing manager state so the legend shows nothing stale.
                femDataProvider.UnstructModelFacade.ColorCodeManager.Clear();
            }

            // The view is refreshed on every path that passes the type check and the loading
            // check, including when nothing was colored.
            femDataProvider.UpdateViewAfterUnstructModelChanged();
        }

        private void OnPendingResultColorCaseLoaded(object sender, EventArgs e)
        {
            if (femDataProvider.DataSource != null)
            {
                // Unsubscribing first makes this handler run once per deferred request.
                femDataProvider.DataSource.ResultsLoaded -= OnPendingResultColorCaseLoaded;
            }

            // Pending state is taken and cleared before the replay, so a further ResultsLoaded
            // event finds nothing to repeat.
            var pendingColorPlotData = _pendingColorPlotData;
            var selectedViewCaseIndex = _pendingSelectedViewCaseIndex;
            _pendingColorPlotData = null;
            if (pendingColorPlotData == null)
            {
                return;
            }

            // When the event arrives on a thread without dispatcher access, the replay is posted
            // to the application dispatcher. Otherwise, including when there is no Application, it
            // runs inline.
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.BeginInvoke(new Action(() =>
                {
                    PerformColorCoding(pendingColorPlotData, selectedViewCaseIndex, out _);
                }));
                return;
            }

            PerformColorCoding(pendingColorPlotData, selectedViewCaseIndex, out _);
        }

        private int GetColorCaseScalarId(FEMModelColorCase colorCase)
        {
            if (colorCase != FEMModelColorCase.None)
            {
                // ApplyMeshColorCase runs only when the manager reports a different mesh case, so
                // repeating the same case reuses its existing data.
                if (!femDataProvider.UnstructModelFacade.ColorCodeManager.IsSameMeshColorCase(colorCase))
                {
                    try
                    {
                        femDataProvider.UnstructModelFacade.ApplyMeshColorCase(colorCase, femDataProvider.DataSource, femDataProvider);
                    }
                    catch (Exception)
                    {
                        // Any exception from applying the case is turned into -1, which callers
                        // treat as no coding.
                        return -1;
                    }
                }

                var scalarId = femDataProvider.UnstructModelFacade.ColorCodeManager.GetMeshColorCaseResultId(colorCase);
                // Ids of zero or less count as missing, so valid ids are positive and -1 is the
                // only failure value returned.
                if (scalarId <= 0)
                {
                    return -1;
                }

                return scalarId;
            }

            return -1;
        }

        private int GetResultColorCaseScalarId(int lcNo, FEMModelResultColorCase colorCase)
        {
            if (colorCase != FEMModelResultColorCase.None)
            {
                // The manager is asked about both the load case number and the case;
                // ApplyResultColorCase, with the provider's unit converter, runs only when they do
                // not match.
                if (!femDataProvider.UnstructModelFacade.ColorCodeManager.IsSameResultColorCase(lcNo, colorCase))
                {
                    try
                    {
                        femDataProvider.UnstructModelFacade.ApplyResultColorCase(lcNo, colorCase, femDataProvider.DataSource, femDataProvider.UnitConverter);
                    }
                    catch (Exception)
                    {
                        return -1;
                    }
                }

                // Unlike the mesh path, the id comes from the manager's current color code result
                // rather than from a per-case lookup.
                var scalarId = femDataProvider.UnstructModelFacade.ColorCodeManager.GetColorCodeResultId();
                if (scalarId <= 0)
                {
                    return -1;
                }

                return scalarId;
            }

            return -1;
        }

        private Color GetColor(double value, List<Color> highlightedColors)
        {
            // With highlighting, the mapped color's alpha is replaced by Opacity*255 cast to byte
            // before the comparison (Opacity 0.5 gives (byte)127.5 = 127). Matching values keep
            // their color and all others get NotHighLightedColor; without a list every value keeps
            // its mapped color.
            var color = MapColor(_colorTable, value);
            if (highlightedColors != null && highlightedColors.Any())
            {
                var hlColor = color.ChangeAlpha((byte)(FEADisplayOptions.Opacity * 255));
                if (highlightedColors.Contains(hlColor))
                {
                    return color;
                }
                return FEADisplayOptions.NotHighLightedColor;
            }

            return color;
        }

        private void CreateScalarSettingForMeshColorcase(int scalarId, List<Color> highlightedColors)
        {
            // Highlighting mode is set even when the table is empty and the method returns early.
            femDataProvider.MeshOpacityManager.SetHighlighting(highlightedColors != null && highlightedColors.Any());

            var valueList = _colorTable.ColorMapper.UsedValues.ToList();
            if (valueList.Count == 0)
            {
                return;
            }

            // Each used value gets its own band, with borders one unit outside the ends and
            // halfway between neighbours. Values 0, 1, 2 give borders -1, 0.5, 1.5, 3, so n values
            // yield n+1 borders for n colors. The halfway points assume the values are in
            // ascending order.
            var borders = new List<double>();
            borders.Add(valueList.First() - 1);
            for (var i = 0; i < valueList.Count - 1; i++)
            {
                borders.Add((valueList[i + 1] + valueList[i]) / 2.0);
            }

            borders.Add(valueList.Last() + 1);

            // Colors are produced lazily, in the same order as the values that produced the
            // borders.
            var colors = _colorTable.ColorMapper.UsedValues.Select(v => GetColor(v, highlightedColors));

            femDataProvider.UnstructModelFacade.SetScalarResultColorMapping(scalarId, borders, colors);
        }

        private List<ColorCodeLegendEntry> CreateLegend(FEMModelColorCase colorCase, List<(string name, int id)> namesWithIds)
                    {
            var numericformat = FEMColorCodeHelper.GetNumericFormat(colorCase);
            // A visibility helper exists only when the provider filters by visible sets; with a
            // null helper every value is listed.
            var helper = femDataProvider.FilterByVisibleSets()
                ? femDataProvider.UnstructModelFacade.ColorCodeManager.CreateMeshColorHelper(colorCase, femDataProvider)
                : null;

            var usedValues = new List<(double value, string text)>();
            if (namesWithIds != null && namesWithIds.Any())
            {
                // Named cases use the index as the value, matching what PerformColorCoding put
                // into the mapper, and use the name as the text.
                for (var valueIndex = 0; valueIndex < namesWithIds.Count; valueIndex++)
                {
                    if (!IsElementWithValueVisible(helper, valueIndex))
                        continue;

                    usedValues.Add((valueIndex, namesWithIds[valueIndex].name));
                }
            }
            else
            {
                // Unnamed cases list the mapper's used values, formatted with the case's numeric
                // format.
                usedValues = _colorTable.ColorMapper.UsedValues
                    .Where(v => IsElementWithValueVisible(helper, v))
                    .Select(v => (v, v.ToString(numericformat)))
                    .ToList();
            }
            // Legend colors come straight from MapColor, so they do not reflect highlighting.
            var colors = usedValues
                .Select(v => MapColor(_colorTable, v.value))
                .ToList();
            return FEMColorCodeHelper.GetLegend(
                colors,
                usedValues.Select(v => v.text).ToList());
        }

        private bool IsElementWithValueVisible(ColorCodeManager.MeshColorCaseHelper helper, double value)
        {
            if (helper == null)
                return true;

            // A value counts as visible when any visible flat shell, beam or truss carries a value
            // within 1e-5 of it, so 3 matches 3.000004 but not 3.00002. Each call scans the
            // visible elements afresh, and element kinds the helper has no values for are skipped.
            var tolerance = 1.0e-5;
            foreach (var element in femDataProvider.GetVisibleElements())
            {
                if (element is FlatShell flatShell && helper.HasFlatShellValues() && Math.Abs(value - helper.GetFlatShellValue(flatShell)) < tolerance)
                {
                    return true;
                }

                if (element is Beam beam && helper.HasBeamValues() && Math.Abs(value - helper.GetBeamValue(beam)) < tolerance)
                {
                    return true;
                }

                if (element is Truss truss && helper.HasTrussValues() && Math.Abs(value - helper.GetTrussValue(truss)) < tolerance)
                {
                    return true;
                }
            }

            return false;
        }

        public void PerformHighLighting(List<Color> colors, int selectedViewCaseIndex)
        {
            // Highlighting applies to whatever scalar id is current and reuses the static table
            // from the last mesh coding; with a negative id nothing changes.
            var scalarId = femDataProvider.UnstructModelFacade.ScalarResultId;
            if (scalarId >= 0)
            {
                CreateScalarSettingForMeshColorcase(scalarId, colors);
                femDataProvider.UpdateViewAfterUnstructModelChanged();
            }
        }

        public void LoadcaseChanged(string loadcaseName)
        {
            // The whole load case switch runs inside the provider's deferred view update scope,
            // which is disposed when the method returns.
            using var viewUpdate = femDataProvider.DeferViewUpdate();
            LoadcaseChangedCore(loadcaseName);
        }

        private void LoadcaseChangedCore(string loadcaseName)
        {
            // An empty or null name means no load case: result coding is removed outright, mesh
            // coding is rebuilt, and displacements are hidden.
            if (string.IsNullOrEmpty(loadcaseName))
            {
                if (femDataProvider.UnstructModelFacade.ScalarResultId >= 0)
                {
                    // The current ScalarResultId tells which kind of case is on screen. Result
                    // cases are checked first here and mesh cases first further down.
                    var resultColorCase = femDataProvider.UnstructModelFacade.ColorCodeManager.GetResultColorCase(femDataProvider.UnstructModelFacade.ScalarResultId);
                    if (resultColorCase != FEMModelResultColorCase.None)
                    {
                        FEMDataCommands.ShowNoColorCase(femDataProvider);
                        femDataProvider.UnstructModelFacade.ColorCodeManager.Clear();
                        femDataProvider.UpdateViewAfterUnstructModelChanged();
                    }
                    else
                    {
                        var colorCase = femDataProvider.UnstructModelFacade.ColorCodeManager.GetMeshColorCase(femDataProvider.UnstructModelFacade.ScalarResultId);
                        if (colorCase != FEMModelColorCase.None)
                        {
                            // Clear runs first, so GetColorCaseScalarId compares the mesh case
                            // against cleared manager state rather than the previous one.
                            femDataProvider.UnstructModelFacade.ColorCodeManager.Clear();
                            var colorCaseScalarId = GetColorCaseScalarId(colorCase);
                            if (colorCaseScalarId >= 0)
                            {
                                femDataProvider.UnstructModelFacade.ScalarResultId = colorCaseScalarId;
                                femDataProvider.UpdateViewAfterUnstructModelChanged();
                            }
                        }
                    }
                }

                if (femDataProvider.UnstructModelFacade.AreDisplacementsVisible)
                {
                    // The displacement id is set to -1 and its manager cleared together with the
                    // view setting, so no stale displacement result remains.
                    femDataProvider.UnstructModelFacade.DisplacementResultId = -1;
                    femDataProvider.UnstructModelFacade.DisplacementResultManager.Clear();

                    femDataProvider.ViewSpecificSettings.DisplacementResultVisible = false;
                    femDataProvider.UpdateViewAfterUnstructModelChanged();
                }

                return;
            }

            // Unknown load case names leave coding and displacements unchanged.
            if (!femDataProvider.DataSource.LoadContainer.LoadCasesByName.TryGetValue(loadcaseName, out var lcNo))
            {
                return;
            }

            if (femDataProvider.UnstructModelFacade.ScalarResultId >= 0)
            {
                var colorCase = femDataProvider.UnstructModelFacade.ColorCodeManager.GetMeshColorCase(femDataProvider.UnstructModelFacade.ScalarResultId);
                if (colorCase != FEMModelColorCase.None)
                {
                    femDataProvider.UnstructModelFacade.ColorCodeManager.Clear();
                    var colorCaseScalarId = GetColorCaseScalarId(colorCase);
                    if (colorCaseScalarId >= 0)
                    {
                        femDataProvider.UnstructModelFacade.ScalarResultId = colorCaseScalarId;
                        femDataProvider.UpdateViewAfterUnstructModelChanged();
                    }
                }
                else
                {
                    var resultColorCase = femDataProvider.UnstructModelFacade.ColorCodeManager.GetResultColorCase(femDataProvider.UnstructModelFacade.ScalarResultId);
                    if (resultColorCase != FEMModelResultColorCase.None)
                    {
                        // The legend is reset before the result case is recomputed for the new
                        // load case; if that fails, the legend stays reset.
                        femDataProvider.FEAView3D.ResetLegend();
                        var scalarResultId = GetResultColorCaseScalarId(lcNo, resultColorCase);
                        if (scalarResultId >= 0)
                        {
                            FEMColorCodeHelper.ShowScalarResultColorcoding(femDataProvider, scalarResultId, true, resultColorCase);
                            femDataProvider.UpdateViewAfterUnstructModelChanged();
                        }

                    }

                }
            }

            if (femDataProvider.UnstructModelFacade.AreDisplacementsVisible)
            {
                // Visible displacements are reloaded for the new load case number.
                FEMDataCommands.ShowDisplacementResult(femDataProvider, lcNo, true, true);
            }
        }
    }
}
