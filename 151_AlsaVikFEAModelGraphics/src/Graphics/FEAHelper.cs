/*
 * Turns finite-element model data and results into display text and geometry for the graphics
 * layer: unit-converted, rounded value strings, load case names, element type, material and
 * section labels, tooltip lines and displaced node positions. Values are read from a
 * FEMDataProvider's ResultContainer and passed to a formatter for their kind, which converts units
 * and rounds. The text can then get a result label prefix and, for worst-case results, the name of
 * the load case that produced it. Entry points first check the current result color case and the
 * load case number, where 0 means no case and -1 means worst case. The Build...Lookups methods run
 * those checks once and index results by id, so the label methods that take lookups can be called
 * per node or element without repeating the checks and searches.
 */
using System.Linq;
using MELVENIX.Belvara.SifApi.DataTypes;
using AlsaVik.FEAModelGraphics.NET10;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.Graphics;

internal static class FEAHelper
{
    /// <summary>
    /// Round a float to given decimals front and to the given number of digits for the output string. 
    /// The two parameter roundingDigits and outputDigits should only differ when the value is rounded to zero. 
    /// For example RoundToString(999.99, 1, 3) will result in "1,000.000" and RoundToString(999.99, 0, 3) will result in "1,000.000". 
    /// </summary>
    /// <param name="value"></param>
    /// <param name="roundingDigits"></param>
    /// <param name="outputDigits"></param>
    /// <returns></returns>
    private static string RoundToString(double value, int roundingDigits, int outputDigits)
    {
        // Rounds first with Math.Round, which uses banker's rounding at exact midpoints, then
        // formats with the "N" specifier, which pads to outputDigits decimals and inserts the
        // current culture's group separators. For example 1234.56 with 1 and 1 rounds to 1234.6
        // and prints as "1,234.6" under a culture that groups with commas. With 2 and 2, a value
        // of 0.0049 rounds to 0 and prints "0.00".
        return (Math.Round(value, roundingDigits) + 0.0).ToString($"N{outputDigits}"); // Adding 0.0 to reduce risk of -0.0
    }

    public static string FormatPressure(FEMUnitConverter unitConverter, double pressure, bool includeUnitText = true)
    {
        // Pressure, force, moment and stress all convert to a fixed display unit, then round and
        // print with one decimal, so 12.345 in the target unit shows as "12.3".
        string displayText = RoundToString(unitConverter.ConvertPressureToKiloNewtonOverSquareMeter(pressure), 1, 1);
        return includeUnitText ? displayText + " kN/m²" : displayText;
    }

    public static string FormatForce(FEMUnitConverter unitConverter, double force, bool includeUnitText = true)
    {
        string displayText = RoundToString(unitConverter.ConvertForceToKiloNewton(force), 1, 1);
        return includeUnitText ? displayText + " kN" : displayText;
    }

    public static string FormatMoment(FEMUnitConverter unitConverter, double moment, bool includeUnitText = true)
    {
        string displayText = RoundToString(unitConverter.ConvertMomentToKiloNewtonMeter(moment), 1, 1);
        return includeUnitText ? displayText + " kNm" : displayText;
    }

    public static string FormatStress(FEMUnitConverter unitConverter, double stress, bool includeUnitText = true)
    {
        string displayText = RoundToString(unitConverter.ConvertStressToNewtonOverSquareMillimeter(stress), 1, 1);
        return includeUnitText ? displayText + "  N/mm²" : displayText;
    }

    public static string FormatThickness(FEMUnitConverter unitConverter, double thickness, bool includeUnitText = true)
    {
        // Unlike the formatters above, thickness uses the default ToString after rounding to two
        // decimals, so there is no padding or group separator: 12.0 prints "12" and 8.456 prints
        // "8.46".
        string displayText = Math.Round(unitConverter.ConvertToMM(thickness), 2).ToString();
        return includeUnitText ? displayText + " mm" : displayText;
    }

    public static string? FormatNodeCoordinates(FEMUnitConverter unitConverter, Point3D coord)
    {
        // An undefined point yields null instead of text, so callers can leave out the coordinate
        // line entirely.
        if (Point3D.IsUndefined(coord))
        {
            return null;
        }

        var converted = unitConverter.Convert(coord);
        // F3 gives exactly three decimals with no group separators, e.g. 1234.5 becomes
        // "1234.500".
        return $"X={converted.X:F3}, Y={converted.Y:F3}, Z={converted.Z:F3}";
    }

    public static string FormatArea(FEMUnitConverter unitConverter, double area, bool includeUnitText = true)
    {
        // Area is rounded to six decimals and printed with the default ToString, so trailing zeros
        // are dropped rather than padded.
        string displayText = Math.Round(unitConverter.ConvertArea(area), 6).ToString();
        return includeUnitText ? displayText + " m²" : displayText;
    }

    public static string FormatNodeDisplacement(FEMUnitConverter unitConverter, double displacement, bool includeUnitText = true)
    {
        // The precision for every translational component is taken from the Ux color case. The
        // same number is used for rounding and for the printed decimals, so the value is padded to
        // that many places.
        int numericPrecision = FEMColorCodeHelper.GetResultNumericPrecision(FEMModelResultColorCase.NodeDisplacementUx);
        string displayText = RoundToString(unitConverter.ConvertToMM(displacement), numericPrecision, numericPrecision);
        return includeUnitText ? displayText + " mm" : displayText;
    }

    public static string FormatNodeRotation(FEMUnitConverter unitConverter, double rotation, bool includeUnitText = true)
    {
        int numericPrecision = FEMColorCodeHelper.GetResultNumericPrecision(FEMModelResultColorCase.NodeDisplacementRx);
        // Rotations are not passed through the unit converter. The value is rounded and printed as
        // given, with the precision of the Rx color case for all three rotation components.
        string displayText = RoundToString(rotation, numericPrecision, numericPrecision);
        return includeUnitText ? displayText + " rad" : displayText;
    }

    public static string GetLoadCaseName(int sourceLoadCase, LoadContainer loadContainer)
    {
        // Reverse lookup that scans the name-to-number map for the first entry whose number
        // matches. When none matches, FirstOrDefault returns a default pair whose Key is null,
        // which the check below treats like a missing name. If several names map to the same
        // number, the first in the dictionary's enumeration order wins.
        string? name = loadContainer.LoadCasesByName
            .FirstOrDefault(kvp => kvp.Value == sourceLoadCase)
            .Key;
        if (!string.IsNullOrEmpty(name))
        {
            return name;
        }

        // Fallback label built from the number, e.g. load case 7 becomes "LC7".
        return $"LC{sourceLoadCase}";
    }

    public static string AppendWorstCaseSource(string formatted, bool isWorstCase, Dictionary<FEMModelResultColorCase, int>? sourceMap, FEMModelResultColorCase colorCase, LoadContainer? loadContainer, bool includeSourceName = true)
    {
        // The source suffix is only added for worst-case results. Callers pass their
        // includeUnitText flag as includeSourceName, so short labels without units also drop the
        // source.
        if (!isWorstCase || sourceMap == null || !includeSourceName)
        {
            return formatted;
        }

        // A color case with no entry in the map leaves the text unchanged; otherwise the result
        // reads, for example, "12.3 kN (from LC3)".
        if (!sourceMap.TryGetValue(colorCase, out int sourceLoadCase))
        {
            return formatted;
        }

        return formatted + " (from " + GetLoadCaseName(sourceLoadCase, loadContainer!) + ")";
    }

    public static double GetDisplacementScaleFactor(FEMDataProvider femDataProvider, int loadCaseNo)
    {
        // Returns the neutral factor 1 when settings are missing or the load case number is
        // negative; loadCaseNo is not used otherwise.
        if (femDataProvider?.ViewSpecificSettings == null || loadCaseNo < 0)
        {
            return 1;
        }

        // In absolute mode the user's scaling is multiplied by ModelExtent, so scaling 0.05 on a
        // model of extent 40 gives 2. Otherwise DisplacementScaling is returned as it is.
        if (femDataProvider.UnstructModelFacade.IsDisplacementScaleModeAbsoulute)
        {
            // Written as a negated comparison so that a zero, negative or NaN extent all fall back
            // to 1.
            if (!(femDataProvider.ModelExtent > 0))
            {
                return 1;
            }

            return femDataProvider.ViewSpecificSettings.DisplacementScaling * femDataProvider.ModelExtent;
        }

        return femDataProvider.ViewSpecificSettings.DisplacementScaling;
    }

    public static Vector3D GetNodeDisplacementVector(FEMDataProvider femDataProvider, int nodeId)
    {
        // Each guard returns Vector3D.Undefined rather than a zero vector, which makes
        // GetNodePositionWithDisplacementInMeter place the node at its undeformed position.
        if (femDataProvider == null ||
            femDataProvider.DataSource?.ResultContainer == null ||
            !femDataProvider.ResultsAvailable)
        {
            return Vector3D.Undefined;
        }

        if (!femDataProvider.ViewSpecificSettings.DisplacementResultVisible)
        {
            return Vector3D.Undefined;
        }

        // A negative number, including -1 for the worst case, also gives no displacement, so
        // deformed positions are only produced when a single load case is selected.
        int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
        if (loadCaseNo < 0)
        {
            return Vector3D.Undefined;
        }

        ResultContainer resultContainer = femDataProvider.DataSource.ResultContainer;
        NodeDisplacementResult nodeDisplacement = resultContainer.GetDisplacement(nodeId, loadCaseNo);
        if (nodeDisplacement == null)
        {
            return Vector3D.Undefined;
        }

        // Each component is divided by the largest displacement of the case and then multiplied by
        // the scale factor. The largest displacement is therefore drawn with the scale length. For
        // example, with max 0.02 and scale 5, Ux 0.01 becomes 2.5 before unit conversion. A max of
        // 0 gives a zero vector.
        double maxDisplacementInModelModelUnit = resultContainer.GetMaxDisplacement(loadCaseNo);
        if (maxDisplacementInModelModelUnit == 0)
        {
            return new Vector3D(0, 0, 0);
        }
        double displacementScaleFactor = GetDisplacementScaleFactor(femDataProvider, loadCaseNo);
        // The scale factor goes through ConvertToFEM before it multiplies the normalized
        // components, so the resulting vector can be added to node.Gcoord.
        double displacementScaleFactorInMeter = femDataProvider.UnitConverter.ConvertToFEM(displacementScaleFactor);

        // Only the translational components Ux, Uy and Uz are used; rotations do not move the
        // node.
        Vector3D displacementVectorInMeter = new(
            nodeDisplacement.Displacement.Ux / maxDisplacementInModelModelUnit * displacementScaleFactorInMeter,
            nodeDisplacement.Displacement.Uy / maxDisplacementInModelModelUnit * displacementScaleFactorInMeter,
            nodeDisplacement.Displacement.Uz / maxDisplacementInModelModelUnit * displacementScaleFactorInMeter);

        return displacementVectorInMeter;
    }

    public static Point3D GetNodePositionWithDisplacementInMeter(FEMDataProvider femDataProvider, Node node)
    {
        // The displacement is added in model coordinates and only the sum is converted, so one
        // conversion covers both the base position and the offset.
        Vector3D displacementVectorInMeter = GetNodeDisplacementVector(femDataProvider, node.Id);

        if (!Vector3D.IsUndefined(displacementVectorInMeter))
        {
            return femDataProvider.UnitConverter.Convert(node.Gcoord + displacementVectorInMeter);
        }

        return femDataProvider.UnitConverter.Convert(node.Gcoord);
    }

    public static string? GetElementTypeText(Element element)
    {
        // Dispatches on the runtime type to the typed overloads below; any other element type
        // gives null.
        if (element is FlatShell flatShell)
        {
            return GetElementTypeText(flatShell);
        }
        else if (element is Beam beam)
        {
            return GetElementTypeText(beam);
        }
        else if (element is Truss truss)
        {
            return GetElementTypeText(truss);
        }
        return null;
    }

    /// <summary>
    /// Gets the element type name for a FlatShell element
    /// </summary>
    public static string? GetElementTypeText(FlatShell flatShell)
    {
        // The shell's node count decides the name. A shell with no node list, or with a node count
        // other than 3 or 4, gives null.
        if (flatShell?.Nodes?.Count == 4)
            return "Quad";
        if (flatShell?.Nodes?.Count == 3)
            return "Triangle";
        return null;
    }

    /// <summary>
    /// Gets the element type name for a Beam element
    /// </summary>
    public static string? GetElementTypeText(Beam beam)
    {
        if (beam == null)
        {
            return null;
        }

        return "Beam";
    }

    /// <summary>
    /// Gets the element type name for a Truss element
    /// </summary>
    public static string? GetElementTypeText(Truss truss)
    {
        if (truss == null)
        {
            return null;
        }

        return "Truss";
    }

    /// <summary>
    /// Gets a formatted string representation of the result value for a given element.
    /// Returns null if no result is available for this element.
    /// </summary>
    public static string? GetResultValueTextForElement(Element element, FEMDataProvider femDataProvider, bool includeUnitText = true)
    {
        // A missing settings object is treated like the None color case, so no result text is
        // produced.
        FEMModelResultColorCase resultColorCase = femDataProvider.ViewSpecificSettings?.CurrentResultColorCase ?? FEMModelResultColorCase.None;
        if (resultColorCase == FEMModelResultColorCase.None)
        {
            return null;
        }

        int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
        // 0 means no load case is selected. -1 (worst case) is passed on and handled by the
        // overload below.
        if (loadCaseNo == 0)
        {
            return null;
        }

        return GetResultValueTextForElement(element, femDataProvider, loadCaseNo, resultColorCase, includeUnitText);
    }

    private static string? GetResultValueTextForElement(Element element, FEMDataProvider femDataProvider, int loadCaseNo, FEMModelResultColorCase colorCase, bool includeUnitText = true)
    {
        // -1 marks the worst-case envelope, which enables the "(from ...)" source suffix.
        bool isWorstCase = loadCaseNo == -1;
        // The display name is only used as a "Name: " prefix when units are shown; short labels
        // carry the bare value.
        string? resultLabel = includeUnitText ? FEMColorCodeHelper.GetResultDisplayName(colorCase) : null;
        ResultContainer resultContainer = femDataProvider.DataSource.ResultContainer;

        // Shells and trusses both read element stress results. Beams read section forces and pass
        // the Beam itself so stresses can be derived from it.
        if (element is FlatShell or Truss)
        {
            return FormatStressResult(resultContainer.GetStressResult(element.Id, loadCaseNo), colorCase, isWorstCase, resultLabel, femDataProvider, includeUnitText);
        }
        else if (element is Beam beam)
        {
            return FormatForceResult(resultContainer.GetForceResult(element.Id, loadCaseNo), beam, colorCase, isWorstCase, resultLabel, femDataProvider, includeUnitText);
        }

        return null;
    }

    /// <summary>
    /// Appends the result value to the tooltip text if available for this element
    /// </summary>
    public static string AppendResultValueToTooltip(string baseTooltip, Element element, FEMDataProvider femDataProvider)
    {
        string? resultText = GetResultValueTextForElement(element, femDataProvider);
        // Null and empty result text both leave the tooltip unchanged; otherwise the result is
        // added on a new line.
        if (!string.IsNullOrEmpty(resultText))
        {
            return baseTooltip + "\n" + resultText;
        }
        return baseTooltip;
    }

    public static string AppendResultValueToTooltip(string baseTooltip, Node node, FEMDataProvider femDataProvider)
    {
        string? resultText = GetResultValueTextForNode(node, femDataProvider);
        if (!string.IsNullOrEmpty(resultText))
        {
            return baseTooltip + "\n" + resultText;
        }
        return baseTooltip;
    }

    private static string? GetResultValueTextForNode(Node node, FEMDataProvider femDataProvider)
    {
        FEMModelResultColorCase resultColorCase = femDataProvider.ViewSpecificSettings?.CurrentResultColorCase ?? FEMModelResultColorCase.None;
        // Only the seven node displacement cases produce node text; element result cases give null
        // here.
        if (!IsNodeDisplacementColorCase(resultColorCase))
        {
            return null;
        }

        int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
        if (loadCaseNo == 0)
        {
            return null;
        }

        // The result container is searched on each call, unlike GetNodeLabelText, which reads a
        // prebuilt dictionary.
        NodeDisplacementResult? nodeResult = femDataProvider.DataSource.ResultContainer.GetDisplacement(node.Id, loadCaseNo);
        if (nodeResult == null)
        {
            return null;
        }

        bool isWorstCase = loadCaseNo == -1;
        (Func<NodeDisplacement, double> selector, _) = FEMColorCodeHelper.GetNodeDisplacementSelector(resultColorCase, femDataProvider.UnitConverter);
        bool isRotation = resultColorCase is FEMModelResultColorCase.NodeDisplacementRx or FEMModelResultColorCase.NodeDisplacementRy or FEMModelResultColorCase.NodeDisplacementRz;
        string resultText = isRotation
            ? FormatNodeRotation(femDataProvider.UnitConverter, selector(nodeResult.Displacement))
            : FormatNodeDisplacement(femDataProvider.UnitConverter, selector(nodeResult.Displacement));
        // The display name is always included here, followed by a colon and the value, e.g. "...:
        // 1.25 mm (from LC2)". The source is looked up under the node color case itself.
        return AppendWorstCaseSource(FEMColorCodeHelper.GetResultDisplayName(resultColorCase) + ": " + resultText, isWorstCase, nodeResult.SourceLoadCaseByComponent, resultColorCase, femDataProvider.DataSource.LoadContainer);
    }

    /// <summary>
    /// Builds per-case node displacement lookups. Replicates GetResultValueTextForNode validation sequence:
    /// CurrentResultColorCase → loadCaseNo → NodeDisplacementsByLoadcase
    /// </summary>
    public static NodeDisplacementLookups? BuildNodeDisplacementLookups(FEMDataProvider femDataProvider)
    {
        // Same gates as GetResultValueTextForNode, run once for the whole view: color case, then
        // load case, then the per-case displacement list.
        FEAViewSettings? vs = femDataProvider.ViewSpecificSettings;
        if (vs == null || !IsNodeDisplacementColorCase(vs.CurrentResultColorCase))
        {
            return null;
        }

        int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
        if (loadCaseNo == 0)
        {
            return null;
        }

        (Func<NodeDisplacement, double> selector, _) = FEMColorCodeHelper.GetNodeDisplacementSelector(vs.CurrentResultColorCase, femDataProvider.UnitConverter);
        bool isRotation = vs.CurrentResultColorCase == FEMModelResultColorCase.NodeDisplacementRx ||
                          vs.CurrentResultColorCase == FEMModelResultColorCase.NodeDisplacementRy ||
                          vs.CurrentResultColorCase == FEMModelResultColorCase.NodeDisplacementRz;

        // If there is no list for the load case, callers receive null and GetNodeLabelText returns
        // empty strings.
        if (!femDataProvider.DataSource.ResultContainer.NodeDisplacementsByLoadcase.TryGetValue(loadCaseNo, out List<NodeDisplacementResult>? displacements))
        {
            return null;
        }

        // The index is keyed by node id. If a node appears twice in the list, the later entry
        // overwrites the earlier one.
        var byId = new Dictionary<int, NodeDisplacementResult>(displacements.Count);
        foreach (NodeDisplacementResult result in displacements)
        {
            byId[result.Node.Id] = result;
        }

        // The rotation flag is stored so each label call can pick the formatter without testing
        // the color case again.
        return new NodeDisplacementLookups
        {
            ColorCase = vs.CurrentResultColorCase,
            Selector = selector,
            IsRotation = isRotation,
            DisplacementByNodeId = byId
        };
    }

    /// <summary>
    /// Covers the total and all six translational and rotational components.
    /// </summary>
    private static bool IsNodeDisplacementColorCase(FEMModelResultColorCase colorCase) => colorCase is
        FEMModelResultColorCase.NodeDisplacementTotal or FEMModelResultColorCase.NodeDisplacementUx or
        FEMModelResultColorCase.NodeDisplacementUy or FEMModelResultColorCase.NodeDisplacementUz or
        FEMModelResultColorCase.NodeDisplacementRx or FEMModelResultColorCase.NodeDisplacementRy or
        FEMModelResultColorCase.NodeDisplacementRz;

    /// <summary>
    /// O(1) single-node label formatter using pre-built lookups. Does not call per-node validation helpers.
    /// </summary>
    public static string GetNodeLabelText(Node node, FEMDataProvider femDataProvider, NodeDisplacementLookups? lookups)
    {
        // Unlike the tooltip path, labels carry no unit text and no worst-case source. They return
        // an empty string rather than null when there is nothing to show.
        if (lookups == null)
        {
            return string.Empty;
        }

        if (!lookups.DisplacementByNodeId.TryGetValue(node.Id, out NodeDisplacementResult? displacementResult))
        {
            return string.Empty;
        }

        if (!lookups.IsRotation)
        {
            return FormatNodeDisplacement(femDataProvider.UnitConverter, lookups.Selector(displacementResult.Displacement), includeUnitText: false);
        }

        return FormatNodeRotation(femDataProvider.UnitConverter, lookups.Selector(displacementResult.Displacement), includeUnitText: false);
    }

    /// <summary>
    /// Builds per-case lookups for the result label path (stress/force). Replicates the validation gate in
    /// GetResultValueTextForElement: CurrentResultColorCase → loadCaseNo → ResultContainer.
    /// Returns null when there is no stress/force result color case or no load case.
    /// </summary>
    public static ResultLookups? BuildResultLookups(FEMDataProvider femDataProvider)
    {
        FEAViewSettings? vs = femDataProvider.ViewSpecificSettings;
        if (vs == null || vs.CurrentResultColorCase == FEMModelResultColorCase.None)
        {
            return null;
        }

        // Node-displacement colorcases have no element lookups.
        if (IsNodeDisplacementColorCase(vs.CurrentResultColorCase))
        {
            return null;
        }

        // 0 means no case. -1 passes through and, stored as LoadCaseNo, sets the worst-case flag
        // in the label formatter.
        int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
        if (loadCaseNo == 0)
        {
            return null;
        }

        ResultContainer resultContainer = femDataProvider.DataSource.ResultContainer;
        // Both the stress and the force index are fetched, because the element type decides per
        // element which one is read. The consumer reads them with null-conditional access, so a
        // null index means no result.
        return new ResultLookups
        {
            LoadCaseNo = loadCaseNo,
            ColorCase = vs.CurrentResultColorCase,
            StressByElementId = resultContainer.GetStressIndex(loadCaseNo),
            ForceByElementId = resultContainer.GetForceIndex(loadCaseNo)
        };
    }

    public static string GetElementLabelText(Element element, FEMDataProvider femDataProvider)
    {
        FEAViewSettings? vs = femDataProvider.ViewSpecificSettings;
        // Elements of a hidden kind get an empty label, checked before any result or mesh lookup.
        if (element is FlatShell && !vs.FlatShellsVisible)
        {
            return string.Empty;
        }
        if (element is Beam && !vs.BeamsVisible)
        {
            return string.Empty;
        }
        if (element is Truss && !vs.TrussesVisible)
        {
            return string.Empty;
        }

        // A result color case takes priority over a mesh color case. If a result case is set but
        // the element has no matching result, the label is empty and does not fall back to mesh or
        // id text.
        if (vs?.CurrentResultColorCase != FEMModelResultColorCase.None)
        {
            string? resultText = GetResultValueTextForElement(element, femDataProvider, false);
            return !string.IsNullOrEmpty(resultText) ? resultText : string.Empty;
        }

        if (vs?.CurrentMeshColorCase != FEMModelColorCase.None)
        {
            string? meshText = GetMeshPropertyTextForElement(element, vs.CurrentMeshColorCase, femDataProvider);
            return !string.IsNullOrEmpty(meshText) ? meshText : string.Empty;
        }

        // With neither color case active the label is the element id, e.g. "42".
        return element.Id.ToString();
    }

    /// <summary>
    /// Per-element label formatter used by the bulk tagging path. Mirrors GetElementLabelText but reads from the
    /// supplied O(1) lookup instead of calling ResultContainer.GetStressResult/GetForceResult per fragment.
    /// </summary>
    public static string GetElementLabelText(Element element, FEMDataProvider femDataProvider, ResultLookups? lookups)
    {
        if (lookups == null)
        {
            // Without lookups the per-element path is used, which also covers mesh color cases and
            // the id fallback.
            return GetElementLabelText(element, femDataProvider);
        }

        FEAViewSettings? vs = femDataProvider.ViewSpecificSettings;
        if (element is FlatShell && !vs.FlatShellsVisible)
        {
            return string.Empty;
        }
        if (element is Beam && !vs.BeamsVisible)
        {
            return string.Empty;
        }
        if (element is Truss && !vs.TrussesVisible)
        {
            return string.Empty;
        }

        // Lookups only exist when a stress or force result case and a load case are set. This
        // overload therefore goes straight to result text and never shows mesh or id labels.
        string? resultText = GetResultValueTextForElement(element, femDataProvider, lookups, false);
        return !string.IsNullOrEmpty(resultText) ? resultText : string.Empty;
    }

    private static string? GetResultValueTextForElement(Element element, FEMDataProvider femDataProvider, ResultLookups lookups, bool includeUnitText = true)
    {
        bool isWorstCase = lookups.LoadCaseNo == -1;
        string? resultLabel = includeUnitText ? FEMColorCodeHelper.GetResultDisplayName(lookups.ColorCase) : null;
        if (element is FlatShell or Truss)
        {
            ElmentStressResult? stressResult = null;
            // A missing index, or an id absent from it, leaves the result null, which
            // FormatStressResult turns into a null label.
            lookups.StressByElementId?.TryGetValue(element.Id, out stressResult);
            return FormatStressResult(stressResult, lookups.ColorCase, isWorstCase, resultLabel, femDataProvider, includeUnitText);
        }
        else if (element is Beam beam)
        {
            ElementForceResult? forceResult = null;
            lookups.ForceByElementId?.TryGetValue(element.Id, out forceResult);
            return FormatForceResult(forceResult, beam, lookups.ColorCase, isWorstCase, resultLabel, femDataProvider, includeUnitText);
        }

        return null;
    }

    public static bool ElementMatchesStressColorCase(Element element, FEMModelResultColorCase colorCase)
    {
        // Shell stress cases only apply to FlatShell elements and the truss cases only to Truss
        // elements. Every other color case, including beam ones, gives false.
        if (colorCase is FEMModelResultColorCase.ElementStressSigXX or
            FEMModelResultColorCase.ElementStressSigYY or
            FEMModelResultColorCase.ElementStressTauXY or
            FEMModelResultColorCase.ElementStressVMises)
        {
            return element is FlatShell;
        }

        return colorCase is FEMModelResultColorCase.TrussStressSigXX or FEMModelResultColorCase.TrussForceNXX && element is Truss;
    }

    private static string? FormatStressResult(ElmentStressResult? elementResult, FEMModelResultColorCase colorCase, bool isWorstCase, string? resultLabel, FEMDataProvider femDataProvider, bool includeUnitText)
    {
        // Each gate returns null so the caller shows no result: missing stress data, an element
        // that does not match the color case, or a case ElementStress does not support.
        if (elementResult?.Stress == null)
        {
            return null;
        }

        if (!ElementMatchesStressColorCase(elementResult.Element, colorCase))
        {
            return null;
        }

        if (!ElementStress.IsSupportedColorCase(colorCase))
        {
            return null;
        }

        // Truss axial force is derived from the stored SigXX and the truss via
        // ElementStress.GetNXX. Its worst-case source is therefore looked up under
        // TrussStressSigXX rather than TrussForceNXX.
        if (colorCase == FEMModelResultColorCase.TrussForceNXX)
        {
            Truss? truss = elementResult.Element as Truss;
            string appliedForceText = AppendWorstCaseSource(FormatForce(femDataProvider.UnitConverter, ElementStress.GetNXX(truss, elementResult.Stress.SigXX), includeUnitText), isWorstCase, elementResult.SourceLoadCaseByComponent, FEMModelResultColorCase.TrussStressSigXX, femDataProvider.DataSource.LoadContainer, includeUnitText);
            return resultLabel != null ? resultLabel + ": " + appliedForceText : appliedForceText;
        }

        double stressValue;
        // An ArgumentException from GetStress for this color case becomes a missing label instead
        // of propagating.
        try
        {
            stressValue = elementResult.Stress.GetStress(colorCase);
        }
        catch (ArgumentException)
        {
            return null;
        }

        string stressText = AppendWorstCaseSource(FormatStress(femDataProvider.UnitConverter, stressValue, includeUnitText), isWorstCase, elementResult.SourceLoadCaseByComponent, colorCase, femDataProvider.DataSource.LoadContainer, includeUnitText);
        return resultLabel != null ? resultLabel + ": " + stressText : stressText;
    }

    private static string? FormatForceResult(ElementForceResult? elementResult, Beam beam, FEMModelResultColorCase colorCase, bool isWorstCase, string? resultLabel, FEMDataProvider femDataProvider, bool includeUnitText)
    {
        if (elementResult?.Force == null)
        {
            return null;
        }

        string valueText;
        // Beam stress cases are tried first and computed from the section forces and the beam.
        // Force and moment cases follow, with moments printed in kNm and the other forces in kN.
        if (ElementForce.IsSupportedStressColorCase(colorCase))
        {
            valueText = FormatStress(femDataProvider.UnitConverter, elementResult.Force.GetBeamStress(colorCase, beam), includeUnitText);
        }
        else if (ElementForce.IsSupportedColorCase(colorCase))
        {
            double forceValue = elementResult.Force.GetForce(colorCase);
            valueText = ElementForce.IsMomentColorCase(colorCase)
                ? FormatMoment(femDataProvider.UnitConverter, forceValue, includeUnitText)
                : FormatForce(femDataProvider.UnitConverter, forceValue, includeUnitText);
        }
        else
        {
            return null;
        }

        // The color case is mapped through ElementForce.ToForceColorCase before the worst-case
        // source is looked up, so stress cases find the source stored for their force case.
        string forceText = AppendWorstCaseSource(valueText, isWorstCase, elementResult.SourceLoadCaseByComponent, ElementForce.ToForceColorCase(colorCase), femDataProvider.DataSource.LoadContainer, includeUnitText);
        return resultLabel != null ? resultLabel + ": " + forceText : forceText;
    }

    private static string? GetMeshPropertyTextForElement(Element element, FEMModelColorCase colorCase, FEMDataProvider femDataProvider)
    {
        // Thickness cases apply only to flat shells and section cases only to beams; other element
        // kinds give null for those cases.
        switch (colorCase)
        {
            case FEMModelColorCase.ElementType:
                return GetElementTypeText(element);

            case FEMModelColorCase.Thickness:
                if (element is FlatShell flatShell)
                {
                    return FormatThickness(femDataProvider.UnitConverter, flatShell.Thickness, false);
                }
                return null;

            case FEMModelColorCase.Material:
                return GetMaterialName(element, femDataProvider);

            // Material is optional here: a shell whose material has no name still shows its
            // thickness, e.g. "12.5" or "12.5, " followed by the material name.
            case FEMModelColorCase.ThicknessAndMaterial:
                if (element is FlatShell flatShell2)
                {
                    string thicknessStr = FormatThickness(femDataProvider.UnitConverter, flatShell2.Thickness, false);
                    string? materialName = GetMaterialName(flatShell2, femDataProvider);
                    if (!string.IsNullOrEmpty(materialName))
                    {
                        return thicknessStr + ", " + materialName;
                    }
                    return thicknessStr;
                }
                return null;

            case FEMModelColorCase.Section:
                return GetSectionName(element, femDataProvider);

            // Unlike ThicknessAndMaterial, both parts are required. Since GetSectionName returns
            // null for non-beams, only beams get this label.
            case FEMModelColorCase.SectionAndMaterial:
                string? sectionName = GetSectionName(element, femDataProvider);
                string? matName = GetMaterialName(element, femDataProvider);
                if (sectionName != null && matName != null)
                {
                    return sectionName + ", " + matName;
                }
                return null;

            default:
                return null;
        }
    }

    internal static string? GetMaterialName(Element? element, FEMDataProvider femDataProvider)
    {
        // Null only when the element or its Gelref1 reference is missing; the number overload
        // below never returns null.
        if (element?.Gelref1 == null)
        {
            return null;
        }

        return GetMaterialName(element.Gelref1.Matno, femDataProvider);
    }

    internal static string GetMaterialName(int matNo, FEMDataProvider? femDataProvider)
    {
        // Without a material table the generic name is used, e.g. material 3 becomes "Mat3".
        if (femDataProvider?.DataSource?.Materials == null)
        {
            return $"Mat{matNo}";
        }

        // Try to look up material name from DataSource first
        if (femDataProvider.DataSource.Materials.TryGetValue(matNo, out (string? Name, Misosel? MaterialOrFE) materialInfo))
        {
            (string? materialName, Misosel? material) = materialInfo;

            if (!string.IsNullOrEmpty(materialName))
            {
                return materialName;
            }

            // If no explicit name, derive from yield strength in MPa
            if (material != null && material.Yield > 0)
            {
                // A yield-based name is only used when MaterialCanUseYieldName holds for the whole
                // table, since materials with equal yield would otherwise get the same derived
                // name.
                if (MaterialCanUseYieldName(femDataProvider.DataSource.Materials, femDataProvider.UnitConverter))
                {
                    return GetMaterialNameFromYield(GetMaterialYieldInNOverMM2(material.Yield, femDataProvider.UnitConverter));
                }
            }
        }

        // Fallback to generic name
        return $"Mat{matNo}";
    }

    private static bool MaterialCanUseYieldName(Dictionary<int, (string? Name, Misosel? MaterialOrFE)> materials, FEMUnitConverter unitConverter)
    {
        // Any material with a non-positive yield disables yield names for all materials. An entry
        // with a null material compares as false here and does not count.
        if (materials.Any(m => m.Value.MaterialOrFE?.Yield <= 0))
        {
            return false;
        }

        // All yield values must be distinct. With yields 235, 355 and 355 there are 2 distinct
        // values against 3 entries, so every material falls back to its stored name or "MatN".
        // Entries without a material share one null key.
        return materials.Count == materials.DistinctBy(m => m.Value.MaterialOrFE?.Yield).Count();
    }

    private static double GetMaterialYieldInNOverMM2(double yield, FEMUnitConverter unitConverter)
    {
        if (unitConverter == null)
        {
            // Without a converter the yield is only divided by 1e6 and rounded, e.g. 355e6 becomes
            // 355. With a converter it is first also divided by the square of Lenfac.
            return Math.Round(yield / 1e6);
        }

        return Math.Round(yield / (unitConverter.Lenfac * unitConverter.Lenfac) / 1e6);
    }

    /// <summary>
    /// Returns the first matching material name for a yield value in N/mm².
    /// </summary>
    private static string GetMaterialNameFromYield(double yieldInNOverMM2)
    {
        // Match against materials using their Yield strength in N/mm² (with small tolerance)
        if (Math.Abs(yieldInNOverMM2 - 235.0) < 1.0)
            return "VL-NS";
        // The input is already rounded to a whole number, so the tolerance of 1 only matches the
        // exact value. The checks run in order and the first match wins; anything else prints the
        // number itself, e.g. "420".
        if (Math.Abs(yieldInNOverMM2 - 315.0) < 1.0)
            return "VL-32";
        if (Math.Abs(yieldInNOverMM2 - 355.0) < 1.0)
            return "VL-36";
        if (Math.Abs(yieldInNOverMM2 - 390.0) < 1.0)
            return "VL-40";
        if (Math.Abs(yieldInNOverMM2 - 460.0) < 1.0)
            return "VL-47";

        // If not a recognized standard material, show the computed yield directly
        return yieldInNOverMM2.ToString();
    }

    internal static string? GetSectionName(Element element, FEMDataProvider femDataProvider)
    {
        if (element is not Beam beam)
        {
            return null;
        }

        // The section name comes from BeamSectionParameters built from the beam and the provider;
        // other element types return null before this point.
        BeamSectionParameters sectionParameters = BeamSectionParameters.From(beam, femDataProvider);
        return sectionParameters.Name;
    }
}
