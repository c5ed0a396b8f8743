/*
 * Builds the scalar arrays that color an unstructured grid model, either from mesh properties
 * (element type, material, shell thickness, beam section) or from analysis results for one load
 * case, and remembers which color case is currently applied. Each Apply method first calls Clear.
 * It then takes the current state's first geometry and its result group, builds one
 * DataResultScalar, and replaces every scalar in the group with it. It also replaces all Generic
 * result infos in the directory with a single entry under result id 1. Element results get one
 * part per element family present, in the order flat shells, beams, trusses. Node displacements
 * get one part per geometry part. MeshColorCaseHelper builds the legend lists once in Initialize
 * and then maps each element to a float.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.UnstructGrid;
using AlsaVik.FEAModelGraphics.Graphics;
using AlsaVik.FEAModelGraphics.NET10;
using MELVENIX.Belvara.SifApi.DataTypes;
using FlatShell = AlsaVik.FEAModelGraphics.NET10.FlatShell;

namespace AlsaVik.FEAModelGraphics
{
    public class ColorCodeManager
    {
        /// <summary>
        /// Every scalar and result info written by this class uses this id, so only one color
        /// result is registered at a time; GetResultColorCase and GetMeshColorCase return None for
        /// any other id.
        /// </summary>
        private const int ColorCodeResultId = 1;
        private FEMModelColorCase currentMeshColorCase;
        /// <summary>
        /// After ApplyMeshColorCaseForModel this can hold the helper's own list object rather than
        /// a copy, so callers of GetMeshColorCaseNamesWithIds see the same instance that Clear
        /// later empties in place.
        /// </summary>
        private List<(string, int)> currentMeshColorNamesWithIds = new List<(string, int)>();
        /// <summary>
        /// Sorted, duplicate-free rounded shell thicknesses, filled only for the Thickness mesh
        /// case.
        /// </summary>
        private SortedSet<double> currentMeshColorUsedValues = new SortedSet<double>();
        /// <summary>
        /// -1 paired with a None color case is the cleared state, but -1 is also the load case
        /// number labelled "Worst case", so the color case is what tells them apart.
        /// </summary>
        private int currentResultLoadCase = -1;
        private FEMModelResultColorCase currentResultColorCase;

        public bool IsSameMeshColorCase(FEMModelColorCase colorCase)
        {
            return currentMeshColorCase == colorCase;
        }

        /// <summary>
        /// Both the load case and the color case must match; a different load case with the same
        /// color case counts as different.
        /// </summary>
        public bool IsSameResultColorCase(int loadCaseNo, FEMModelResultColorCase colorCase)
        {
            return currentResultLoadCase == loadCaseNo && currentResultColorCase == colorCase;
        }

        public int GetColorCodeResultId()
        {
            return ColorCodeResultId;
        }

        /// <summary>
        /// Any id other than 1 yields None, so callers cannot read a color case back under another
        /// id.
        /// </summary>
        public FEMModelResultColorCase GetResultColorCase(int resultId)
        {
            return resultId == ColorCodeResultId ? currentResultColorCase : FEMModelResultColorCase.None;
        }

        public FEMModelColorCase GetMeshColorCase(int resultId)
        {
            return resultId == ColorCodeResultId ? currentMeshColorCase : FEMModelColorCase.None;
        }

        public void SetCurrentMeshColorCase(FEMModelColorCase colorCase)
        {
            currentMeshColorCase = colorCase;
        }

        public void SetCurrentResultColorCase(int loadCaseNo, FEMModelResultColorCase colorCase)
        {
            currentResultLoadCase = loadCaseNo;
            currentResultColorCase = colorCase;
        }

        public FEMModelColorCase GetCurrentMeshColorCase()
        {
            return currentMeshColorCase;
        }

        public int GetCurrentResultLoadCase()
        {
            return currentResultLoadCase;
        }

        public FEMModelResultColorCase GetCurrentResultColorCase()
        {
            return currentResultColorCase;
        }

        /// <summary>
        /// The color case argument is not used: every mesh case shares result id 1.
        /// </summary>
        public int GetMeshColorCaseResultId(FEMModelColorCase colorCase)
        {
            return ColorCodeResultId;
        }

        /// <summary>
        /// Returns the live list for whatever mesh case was last applied, whatever case is passed
        /// in; an empty list means no legend entries were produced.
        /// </summary>
        public List<(string, int)> GetMeshColorCaseNamesWithIds(FEMModelColorCase colorCase)
        {
            return currentMeshColorNamesWithIds;
        }

        public SortedSet<double> GetMeshColorCaseUsedValues(FEMModelColorCase colorCase)
        {
            return currentMeshColorUsedValues;
        }

        /// <summary>
        /// Returns an initialized helper without touching this manager's current state.
        /// </summary>
        public MeshColorCaseHelper CreateMeshColorHelper(FEMModelColorCase colorCase, FEMDataProvider femDataProvider)
        {
            var helper = new MeshColorCaseHelper(colorCase, femDataProvider);
            helper.Initialize();
            return helper;
        }

        /// <summary>
        /// Lists are cleared in place, so any list returned earlier, including a helper's settings
        /// list adopted by ApplyMeshColorCaseForModel, is emptied too.
        /// </summary>
        public void Clear()
        {
            currentMeshColorCase = FEMModelColorCase.None;

            currentMeshColorNamesWithIds.Clear();
            currentMeshColorUsedValues.Clear();

            currentResultLoadCase = -1;
            currentResultColorCase = FEMModelResultColorCase.None;
        }

        /// <summary>
        /// Pre-check for whether a mesh case would color anything. Example: a model with only beams
        /// returns false for Thickness, because no FlatShell has a thickness above 0. Section cases
        /// need a beam whose Gelref1 is set and has GeonoOpt above 0.
        /// </summary>
        public static bool CanShowMeshColorCase(FemDataSource dataSource, FEMModelColorCase colorCase)
        {
            if (dataSource == null || colorCase == FEMModelColorCase.None)
                return false;

            switch (colorCase)
            {
                case FEMModelColorCase.ElementType:
                    return dataSource.Elements.Any();
                case FEMModelColorCase.Material:
                    return dataSource.Elements.Any(e => e.Gelref1 != null);
                case FEMModelColorCase.Thickness:
                case FEMModelColorCase.ThicknessAndMaterial:
                    return dataSource.Elements.OfType<FlatShell>().Any(fs => fs.Thickness > 0);
                case FEMModelColorCase.Section:
                case FEMModelColorCase.SectionAndMaterial:
                    return dataSource.Elements.OfType<Beam>().Any(b => b.Gelref1 != null && b.Gelref1.GeonoOpt > 0);
                default:
                    return false;
            }
        }

        public static bool CanShowResultColorCase(FemDataSource dataSource, int loadCaseNo,
            FEMModelResultColorCase colorCase)
        {
            // && binds tighter than ||, so the load case test rejects only numbers below -1: -2
            // returns false, while -1 (worst case) and 0 or above go on to the data checks.
            if (dataSource == null || loadCaseNo < 0 && loadCaseNo != -1 ||
                colorCase == FEMModelResultColorCase.None)
                return false;

            // The stress branch is tested first and returns either way, so force data is never
            // consulted for a color case that ElementStress supports.
            if (ElementStress.IsSupportedColorCase(colorCase))
            {
                if (!dataSource.ResultContainer.ElementStressByLoadcase.ContainsKey(loadCaseNo))
                    return false;
                var stressResults = dataSource.ResultContainer.ElementStressByLoadcase[loadCaseNo];
                if (!stressResults.Any()) return false;
                // True as soon as one stress result belongs to an element that FEAHelper says fits
                // the color case.
                return stressResults.Any(er => FEAHelper.ElementMatchesStressColorCase(er.Element, colorCase));
            }

            if (ElementForce.IsSupportedColorCase(colorCase))
            {
                if (!dataSource.ResultContainer.ElementForcesByLoadcase.ContainsKey(loadCaseNo))
                    return false;
                // Force results count only if at least one belongs to a Beam; force results for
                // other element kinds alone give false.
                return dataSource.ResultContainer.ElementForcesByLoadcase[loadCaseNo]
                    .Any(er => er.Element is Beam);
            }

            // Displacements need a non-empty result list stored under this exact load case number.
            if (FEMColorCodeHelper.IsNodeDisplacementColorCase(colorCase))
            {
                return dataSource.ResultContainer.NodeDisplacementsByLoadcase.ContainsKey(loadCaseNo)
                       && dataSource.ResultContainer.NodeDisplacementsByLoadcase[loadCaseNo].Any();
            }

            return false;
        }

        /// <summary>
        /// A null model returns before Clear, so the previously applied color case stays recorded.
        /// </summary>
        public void ApplyMeshColorCaseForModel(FEMModelColorCase colorCase, UnstructGridModel unstructModel,
            FemDataSource femDataSource, FEMDataProvider femDataProvider)
        {
            if (unstructModel == null)
                return;

            // Clear runs before any new data is built, so the current case reads as None until
            // SetCurrentMeshColorCase near the end.
            Clear();

            var helper = new MeshColorCaseHelper(colorCase, femDataProvider);
            helper.Initialize();

            var resultId = ColorCodeResultId;
            var dataSource = unstructModel.dataSource();
            var directory = dataSource.directory();
            var state = dataSource.currentState(unstructModel);
            var geometry = state.firstGeometry();
            var resultGroup = state.results(geometry);

            // Element-mapped result: one value per element, with parts added by
            // CreateMeshColorParts in family order.
            var scalarResult = new DataResultScalar(resultId, ResultMapping.ResultOnElements);
            CreateMeshColorParts(scalarResult, femDataSource, helper);

            // Removing all scalars first leaves exactly one scalar in the group, the one just
            // built.
            resultGroup.removeAllScalars();
            resultGroup.addScalar(scalarResult);

            // Only Generic result infos are removed; the new info is then registered under the
            // same id 1 with the mesh legend header as its name.
            directory.removeAllResultInfos(ResultType.Generic);

            var internalName = FEMColorCodeHelper.GetMeshLegendHeader(colorCase);
            var resultInfo = new ResultInfo(ResultType.Generic, resultId, internalName, ResultMapping.ResultOnElements);
            directory.setResultInfo(resultInfo);

            SetCurrentMeshColorCase(colorCase);

            // The legend lists are adopted by reference from the helper, and only when non-empty;
            // otherwise they stay empty after the clears. Section cases leave UsedValues empty,
            // and Thickness leaves NamesWithIds empty.
            currentMeshColorNamesWithIds.Clear();
            currentMeshColorUsedValues.Clear();
            if (helper.Settings.NamesWithIds != null && helper.Settings.NamesWithIds.Any())
                currentMeshColorNamesWithIds = helper.Settings.NamesWithIds;
            if (helper.Settings.UsedValues != null && helper.Settings.UsedValues.Any())
                currentMeshColorUsedValues = helper.Settings.UsedValues;
        }

        /// <summary>
        /// A part is added for every family the model has, even when the helper gives no values for
        /// it, so the part count depends only on which families exist. Example: Thickness on a
        /// model with shells and beams yields a shell part of thickness values followed by an empty
        /// beam part.
        /// </summary>
        private void CreateMeshColorParts(DataResultScalar scalarResult, FemDataSource femDataSource,
            MeshColorCaseHelper helper)
        {
            if (femDataSource.HasFlatShells)
            {
                var scalarPart = new DataPartScalar();
                if (helper.HasFlatShellValues())
                {
                    var values = new DoubleArr();
                    // Pass 0 writes all 4-node shells and pass 1 all 3-node shells, so values run
                    // quads first, then triangles, rather than in element order. Shells with any
                    // other node count are not written.
                    for (var shellShapeCounter = 0; shellShapeCounter < 2; shellShapeCounter++)
                    {
                        var noOfNodes = shellShapeCounter == 1 ? 3 : 4;
                        foreach (var flatShell in femDataSource.Elements.OfType<FlatShell>()
                                     .Where(fs => fs.Nodes.Count == noOfNodes))
                            values.Add(helper.GetFlatShellValue(flatShell));
                    }

                    scalarPart.setValues(values);
                }

                scalarResult.addPart(scalarPart);
            }

            if (femDataSource.HasBeams)
            {
                var scalarPart = new DataPartScalar();
                if (helper.HasBeamValues())
                {
                    var values = new DoubleArr();
                    // One value per Beam, in the order they appear in Elements.
                    foreach (var beam in femDataSource.Elements.OfType<Beam>()) values.Add(helper.GetBeamValue(beam));

                    scalarPart.setValues(values);
                }

                scalarResult.addPart(scalarPart);
            }

            if (femDataSource.HasTrusses)
            {
                var scalarPart = new DataPartScalar();
                if (helper.HasTrussValues())
                {
                    var values = new DoubleArr();
                    // One value per Truss, in element order; only ElementType and Material give
                    // truss values.
                    foreach (var truss in femDataSource.Elements.OfType<Truss>()) values.Add(helper.GetTrussValue(truss));

                    scalarPart.setValues(values);
                }

                scalarResult.addPart(scalarPart);
            }
        }

        /// <summary>
        /// A null model returns before Clear, leaving the previous state recorded.
        /// </summary>
        public void ApplyScalarResultForLoadCase(int loadCaseNo, FEMModelResultColorCase colorCase,
            UnstructGridModel unstructModel, FemDataSource femDataSource,
            FEMUnitConverter unitConverter, ElementIdHelper elementIdHelper)
        {
            if (unstructModel == null)
                return;

            Clear();

            var resultId = ColorCodeResultId;
            var dataSource = unstructModel.dataSource();
            var directory = dataSource.directory();
            var state = dataSource.currentState(unstructModel);
            var geometry = state.firstGeometry();
            var resultGroup = state.results(geometry);

            // Node displacement cases are written per node by a separate path and return early;
            // they still record the current case.
            if (FEMColorCodeHelper.IsNodeDisplacementColorCase(colorCase))
            {
                ApplyNodeDisplacementScalarResult(loadCaseNo, colorCase, resultId,
                    geometry, resultGroup, directory, femDataSource, unitConverter, elementIdHelper);

                SetCurrentResultColorCase(loadCaseNo, colorCase);
                return;
            }

            // Each Create*Part returns an empty part when the color case does not apply to that
            // family or the load case has no matching results, so the part is added regardless.
            var scalarResult = new DataResultScalar(resultId, ResultMapping.ResultOnElements);

            if (femDataSource.HasFlatShells)
            {
                var shellPart = CreateFlatShellPart(loadCaseNo, colorCase, femDataSource, unitConverter);
                scalarResult.addPart(shellPart);
            }

            if (femDataSource.HasBeams)
            {
                var beamPart = CreateBeamPart(loadCaseNo, colorCase, femDataSource, unitConverter);
                scalarResult.addPart(beamPart);
            }

            if (femDataSource.HasTrusses)
            {
                var trussPart = CreateTrussPart(loadCaseNo, colorCase, femDataSource, unitConverter);
                scalarResult.addPart(trussPart);
            }

            resultGroup.removeAllScalars();
            resultGroup.addScalar(scalarResult);

            directory.removeAllResultInfos(ResultType.Generic);

            // Example: loadCaseNo -1 gives the legend header followed by " Worst case"; loadCaseNo
            // 3 gives the header followed by " LC:3".
            var internalName = loadCaseNo == -1
                ? FEMColorCodeHelper.GetResultLegendHeader(colorCase) + " Worst case"
                : FEMColorCodeHelper.GetResultLegendHeader(colorCase) + $" LC:{loadCaseNo}";
            var resultInfo = new ResultInfo(ResultType.Generic, resultId, internalName, ResultMapping.ResultOnElements);
            directory.setResultInfo(resultInfo);

            SetCurrentResultColorCase(loadCaseNo, colorCase);
        }

        #region Node Displacement Helpers

        /// <summary>
        /// Writes one value per node of each geometry part, taken from the displacement chosen by
        /// the selector for this color case. The result name embeds the legend header text that
        /// comes with the selector.
        /// </summary>
        private void ApplyNodeDisplacementScalarResult(
            int loadCaseNo,
            FEMModelResultColorCase colorCase,
            int resultId,
            DataGeometry geometry,
            DataResultGroup resultGroup,
            DataSourceDirectory directory,
            FemDataSource femDataSource,
            FEMUnitConverter unitConverter,
            ElementIdHelper elementIdHelper)
        {
            var (selector, legendHeader) = FEMColorCodeHelper
                                               .GetNodeDisplacementSelector(colorCase, unitConverter);

            var scalarResult = new DataResultScalar(resultId, ResultMapping.ResultOnNodes);

            // With no displacements for this load case, the scalar has no parts, but it still
            // replaces the existing scalars and result info.
            if (femDataSource.ResultContainer.NodeDisplacementsByLoadcase.TryGetValue(loadCaseNo,
                    out var nodeResults))
            {
                // Indexed by Node for constant-time lookups; if a node appears twice, the later
                // entry wins.
                var lookup = new Dictionary<Node, NodeDisplacementResult>(nodeResults.Count);
                foreach (var entry in nodeResults) lookup[entry.Node] = entry;

                // Geometry part index equals the position in PartIds, and each part's local node
                // ids are mapped back to model nodes through IdNodes.
                for (var partIndex = 0; partIndex < elementIdHelper.PartIds.Count; partIndex++)
                {
                    var dataPart = geometry.part((uint)partIndex);
                    var nodeCount = dataPart.nodes().NodeCount;

                    var arr = new DoubleArr((int)nodeCount);

                    for (uint n = 0; n < nodeCount; n++)
                    {
                        var nodeId = dataPart.nodes().nodeId(n);
                        var node = femDataSource.IdNodes[nodeId];

                        // Nodes without a displacement entry get 0, so each array length always
                        // equals the part's node count.
                        arr.Add(lookup.TryGetValue(node, out var disp)
                            ? selector(disp.Displacement)
                            : 0);
                    }

                    var partScalar = new DataPartScalar();
                    partScalar.setValues(arr);
                    scalarResult.addPart(partScalar);
                }
            }

            resultGroup.removeAllScalars();
            resultGroup.addScalar(scalarResult);

            directory.removeAllResultInfos(ResultType.Generic);
            var loadCaseLabel = loadCaseNo == -1
                ? " Worst case"
                : $" LC:{loadCaseNo}";
            // Example: for load case 2 the name reads as the result header, then the selector's
            // legend header in square brackets, then " LC:2".
            var internalName = $"{FEMColorCodeHelper.GetResultLegendHeader(colorCase)} [{legendHeader}]{loadCaseLabel}";
            var resultInfo = new ResultInfo(ResultType.Generic, resultId, internalName, ResultMapping.ResultOnNodes);
            directory.setResultInfo(resultInfo);
        }

        #endregion Node Displacement Helpers

        #region Result Part Creation

        /// <summary>
        /// Only the four shell stress cases produce values; any other case returns an empty part.
        /// Values are in N/mm², quads first, then triangles. One value is written per shell that
        /// has a stress result, not per shell in the model.
        /// </summary>
        private DataPartScalar CreateFlatShellPart(int loadCaseNo,
            FEMModelResultColorCase colorCase, FemDataSource femDataSource, FEMUnitConverter unitConverter)
        {
            if (!(colorCase is FEMModelResultColorCase.ElementStressSigXX
                  or FEMModelResultColorCase.ElementStressSigYY
                  or FEMModelResultColorCase.ElementStressTauXY
                  or FEMModelResultColorCase.ElementStressVMises))
                return new DataPartScalar();

            if (!femDataSource.ResultContainer.ElementStressByLoadcase.TryGetValue(loadCaseNo,
                    out var stressResults))
                return new DataPartScalar();

            var arr = new DoubleArr();

            for (var shellShapeCounter = 0; shellShapeCounter < 2; shellShapeCounter++)
            {
                var noOfNodes = shellShapeCounter == 1 ? 3 : 4;
                foreach (var er in stressResults.Where(er =>
                             er.Element is FlatShell flatShell && flatShell.Nodes.Count == noOfNodes))
                    arr.Add(unitConverter.ConvertStressToNewtonOverSquareMillimeter(
                        er.Stress.GetStress(colorCase)));
            }

            var partScalar = new DataPartScalar();
            partScalar.setValues(arr);
            return partScalar;
        }

        /// <summary>
        /// Writes one value per beam force result. Stress-type cases go through GetBeamStress and
        /// become N/mm², moments become kNm, and all other supported force cases become kN. The
        /// stress check must come first, because the moment and force branches read GetForce.
        /// </summary>
        private DataPartScalar CreateBeamPart(int loadCaseNo,
            FEMModelResultColorCase colorCase, FemDataSource femDataSource, FEMUnitConverter unitConverter)
        {
            if (!ElementForce.IsSupportedColorCase(colorCase))
                return new DataPartScalar();

            if (!femDataSource.ResultContainer.ElementForcesByLoadcase.TryGetValue(loadCaseNo,
                    out var forceResults))
                return new DataPartScalar();

            var arr = new DoubleArr();

            foreach (var er in forceResults.Where(er => er.Element is Beam))
            {
                if (ElementForce.IsSupportedStressColorCase(colorCase))
                {
                    var stress = er.Force.GetBeamStress(colorCase, er.Element as Beam);
                    arr.Add(unitConverter.ConvertStressToNewtonOverSquareMillimeter(stress));
                }
                else if (ElementForce.IsMomentColorCase(colorCase))
                    arr.Add(unitConverter.ConvertMomentToKiloNewtonMeter(er.Force.GetForce(colorCase)));
                else
                    arr.Add(unitConverter.ConvertForceToKiloNewton(er.Force.GetForce(colorCase)));
            }

            var partScalar = new DataPartScalar();
            partScalar.setValues(arr);
            return partScalar;
        }

        /// <summary>
        /// Only TrussStressSigXX and TrussForceNXX produce values. Both read the element stress
        /// results for the load case, not the force results.
        /// </summary>
        private DataPartScalar CreateTrussPart(int loadCaseNo,
            FEMModelResultColorCase colorCase, FemDataSource femDataSource, FEMUnitConverter unitConverter)
        {
            if (colorCase != FEMModelResultColorCase.TrussStressSigXX
                && colorCase != FEMModelResultColorCase.TrussForceNXX)
                return new DataPartScalar();

            if (!femDataSource.ResultContainer.ElementStressByLoadcase.TryGetValue(loadCaseNo,
                    out var stressResults))
                return new DataPartScalar();

            var arr = new DoubleArr();

            foreach (var er in stressResults.Where(er => er.Element is Truss truss && truss != null))
            {
                // The axial force is derived from the truss and its SigXX stress through
                // ElementStress.GetNXX, then converted to kN.
                if (colorCase == FEMModelResultColorCase.TrussForceNXX)
                {
                    var truss = er.Element as Truss;
                    arr.Add(unitConverter.ConvertForceToKiloNewton(ElementStress.GetNXX(truss, er.Stress.SigXX)));
                }
                else
                    arr.Add(unitConverter.ConvertStressToNewtonOverSquareMillimeter(
                        er.Stress.GetStress(colorCase)));
            }

            var partScalar = new DataPartScalar();
            partScalar.setValues(arr);
            return partScalar;
        }

        #endregion Result Part Creation

        /// <summary>
        /// NamesWithIds holds legend (name, id) pairs, UsedValues holds the thickness set, and
        /// MaterialNamesWithIds is a material lookup used only to build the combined thickness or
        /// section with material names.
        /// </summary>
        public class MeshColorCaseSettings
        {
            public List<(string, int)> NamesWithIds { get; set; } = new List<(string, int)>();

            public SortedSet<double> UsedValues { get; set; } = new SortedSet<double>();

            public List<(string, int)> MaterialNamesWithIds { get; set; } = new List<(string, int)>();
        }

        /// <summary>
        /// Initialize must run before any Get*Value call, since the getters search lists and caches
        /// that Initialize fills. Most getters return a position in NamesWithIds, -1 when not
        /// found. The Thickness getter returns the rounded thickness itself.
        /// </summary>
        public class MeshColorCaseHelper
        {
            private readonly FEMModelColorCase _colorCase;
            private readonly MeshColorCaseSettings _settings;
            /// <summary>
            /// Per-beam legend positions, filled by CreateSectionIds so that each beam's section
            /// name is resolved once.
            /// </summary>
            private Dictionary<Beam, int> _beamSectionIndexCache;
            /// <summary>
            /// Per-beam legend positions for the combined section and material names, filled by
            /// CreateSectionMaterialNames.
            /// </summary>
            private Dictionary<Beam, int> _beamSectionMaterialIndexCache;
            private FEMDataProvider _femDataProvider;
            private Dictionary<string, int> _nameToIndexMap;
            private Dictionary<string, int> _sectionMaterialToIndexMap;

            public MeshColorCaseHelper(FEMModelColorCase colorCase, FEMDataProvider femDataProvider)
            {
                _colorCase = colorCase;
                _settings = new MeshColorCaseSettings();
                _femDataProvider = femDataProvider;
            }

            public MeshColorCaseSettings Settings => _settings;

            /// <summary>
            /// None and any unlisted case fill nothing, leaving every settings collection empty.
            /// </summary>
            public void Initialize()
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                        CreateElementTypeIds();
                        break;
                    case FEMModelColorCase.Material:
                        CreateMaterialIds();
                        break;
                    case FEMModelColorCase.Thickness:
                        CreateThicknessValues();
                        break;
                    case FEMModelColorCase.ThicknessAndMaterial:
                        CreateThicknessMaterialNames();
                        break;
                    case FEMModelColorCase.Section:
                        CreateSectionIds();
                        break;
                    case FEMModelColorCase.SectionAndMaterial:
                        CreateSectionMaterialNames();
                        break;
                }
            }

            /// <summary>
            /// Shells get values for every mesh case except the two section cases.
            /// </summary>
            public bool HasFlatShellValues()
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                    case FEMModelColorCase.Material:
                    case FEMModelColorCase.Thickness:
                    case FEMModelColorCase.ThicknessAndMaterial:
                        return true;
                }

                return false;
            }

            public float GetFlatShellValue(FlatShell flatShell)
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                        return FlatShellElementTypeGetter(flatShell);
                    case FEMModelColorCase.Material:
                        return FlatShellMaterialGetter(flatShell);
                    case FEMModelColorCase.Thickness:
                        return FlatShellThicknessGetter(flatShell);
                    case FEMModelColorCase.ThicknessAndMaterial:
                        return FlatShellThicknessMaterialGetter(flatShell);
                }

                // 0 is returned for cases that have no shell value; CreateMeshColorParts only asks
                // when HasFlatShellValues is true.
                return 0;
            }

            /// <summary>
            /// Beams get values for all cases except the two thickness cases.
            /// </summary>
            public bool HasBeamValues()
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                    case FEMModelColorCase.Material:
                    case FEMModelColorCase.Section:
                    case FEMModelColorCase.SectionAndMaterial:
                        return true;
                }

                return false;
            }

            public float GetBeamValue(Beam beam)
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                        return BeamElementTypeGetter(beam);
                    case FEMModelColorCase.Material:
                        return BeamMaterialGetter(beam);
                    case FEMModelColorCase.Section:
                        return BeamSectionGetter(beam);
                    case FEMModelColorCase.SectionAndMaterial:
                        return BeamSectionMaterialGetter(beam);
                }

                return 0;
            }

            /// <summary>
            /// Trusses get values only for ElementType and Material.
            /// </summary>
            public bool HasTrussValues()
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                    case FEMModelColorCase.Material:
                        return true;
                }

                return false;
            }

            public float GetTrussValue(Truss truss)
            {
                switch (_colorCase)
                {
                    case FEMModelColorCase.ElementType:
                        return TrussElementTypeGetter(truss);
                    case FEMModelColorCase.Material:
                        return TrussMaterialGetter(truss);
                }

                return 0;
            }

            /// <summary>
            /// Entries are added in the order quad, triangle, beam, truss, only for kinds present,
            /// with ids counting up from 0. Example: a model with triangles and beams only gives
            /// triangle 0 and beam 1.
            /// </summary>
            private void CreateElementTypeIds()
            {
                var index = 0;
                var quad = _femDataProvider.DataSource.Elements.OfType<FlatShell>().FirstOrDefault(f => f.Nodes.Count == 4);
                if (quad != null)
                    _settings.NamesWithIds.Add((FEAHelper.GetElementTypeText(quad), index++));

                var tri = _femDataProvider.DataSource.Elements.OfType<FlatShell>().FirstOrDefault(f => f.Nodes.Count == 3);
                if (tri != null)
                    _settings.NamesWithIds.Add((FEAHelper.GetElementTypeText(tri), index++));

                var beam = _femDataProvider.DataSource.Elements.OfType<Beam>().FirstOrDefault();
                if (beam != null)
                    _settings.NamesWithIds.Add((FEAHelper.GetElementTypeText(beam), index++));

                var truss = _femDataProvider.DataSource.Elements.OfType<Truss>().FirstOrDefault();
                if (truss != null)
                    _settings.NamesWithIds.Add((FEAHelper.GetElementTypeText(truss), index++));
            }

            /// <summary>
            /// The id equals the list position here, since ids were assigned in insertion order; an
            /// element whose type text is missing from the list gets -1.
            /// </summary>
            private float FlatShellElementTypeGetter(FlatShell flatShell)
            {
                var elementType = FEAHelper.GetElementTypeText(flatShell);
                return _settings.NamesWithIds.FindIndex(s => s.Item1 == elementType);
            }

            private float BeamElementTypeGetter(Beam beam)
            {
                var elementType = FEAHelper.GetElementTypeText(beam);
                return _settings.NamesWithIds.FindIndex(s => s.Item1 == elementType);
            }

            private float TrussElementTypeGetter(Truss truss)
            {
                var elementType = FEAHelper.GetElementTypeText(truss);
                return _settings.NamesWithIds.FindIndex(s => s.Item1 == elementType);
            }

            private void CreateMaterialIds()
            {
                CreateMaterialIdList(_settings.NamesWithIds);
            }

            /// <summary>
            /// The id is the material number itself, not a position, and entries follow the
            /// enumeration order of Materials; the paired value of each entry is ignored.
            /// </summary>
            private void CreateMaterialIdList(List<(string, int)> list)
            {
                foreach (var (matNo, (_, _)) in _femDataProvider.DataSource.Materials)
                {
                    var matName = FEAHelper.GetMaterialName(matNo, _femDataProvider);
                    list.Add((matName, matNo));
                }
            }

            /// <summary>
            /// Find on a list of tuples returns a default tuple when nothing matches, so an unknown
            /// material number yields a null name, which concatenates as nothing.
            /// </summary>
            private string GetMaterialName(int matNo)
            {
                if (_settings.MaterialNamesWithIds == null || !_settings.MaterialNamesWithIds.Any())
                    return string.Empty;
                return _settings.MaterialNamesWithIds
                    .Find(s => s.Item2 == matNo).Item1;
            }

            /// <summary>
            /// Returns the list position of the shell's material, not its material number. Example:
            /// materials 5 and 7 listed in that order give a shell with Matno 7 the value 1.
            /// </summary>
            private float FlatShellMaterialGetter(FlatShell flatShell)
            {
                var index = _settings.NamesWithIds
                    .FindIndex(s => s.Item2 == flatShell.Gelref1.Matno);
                return index;
            }

            private float BeamMaterialGetter(Beam beam)
            {
                var index = _settings.NamesWithIds
                    .FindIndex(s => s.Item2 == beam.Gelref1.Matno);
                return index;
            }

            private float TrussMaterialGetter(Truss truss)
            {
                var newindex = _settings.NamesWithIds
                    .FindIndex(s => s.Item2 == truss.Gelref1.Matno);
                return newindex;
            }

            /// <summary>
            /// The SortedSet drops duplicates and keeps ascending order, so each distinct rounded
            /// thickness appears once.
            /// </summary>
            private void CreateThicknessValues()
            {
                foreach (var flatShell in _femDataProvider.DataSource.Elements.OfType<FlatShell>())
                    _settings.UsedValues.Add(GetRoundedThickness(flatShell.Thickness));
            }

            /// <summary>
            /// Scales the converted value by 1000 and rounds to two decimals. Example: a converted
            /// value of 0.012341 becomes 12.341 and then 12.34. Legend values and per-shell values
            /// both pass through here, so they match exactly.
            /// </summary>
            private float GetRoundedThickness(double t)
            {
                const int decimals = 2;
                const int mFactor = 1000;
                var rounded = (float)Math.Round(_femDataProvider.UnitConverter.ConvertDoubleToFloat(t) * mFactor,
                    decimals);
                return rounded;
            }

            /// <summary>
            /// Unlike the other getters this returns the value itself, so shells are colored by
            /// thickness rather than by a legend position.
            /// </summary>
            private float FlatShellThicknessGetter(FlatShell flatShell)
            {
                return GetRoundedThickness(flatShell.Thickness);
            }

            /// <summary>
            /// MaterialNamesWithIds is filled first because FlatShellThicknessMaterialGetName looks
            /// material names up in it. Combined names are sorted by the default string comparer
            /// and numbered from 0 in that order.
            /// </summary>
            private void CreateThicknessMaterialNames()
            {
                _settings.MaterialNamesWithIds = new List<(string, int)>();
                CreateMaterialIdList(_settings.MaterialNamesWithIds);

                var namesWithIds = new SortedSet<string>();
                foreach (var flatShell in _femDataProvider.DataSource.Elements.OfType<FlatShell>())
                    namesWithIds.Add(FlatShellThicknessMaterialGetName(flatShell));

                var index = 0;
                foreach (var name in namesWithIds) _settings.NamesWithIds.Add((name, index++));
            }

            /// <summary>
            /// The name is the rounded thickness in the ThicknessAndMaterial numeric format, then
            /// ", ", then the material name. Building and lookup both use this method, so matching
            /// names compare equal.
            /// </summary>
            private string FlatShellThicknessMaterialGetName(FlatShell flatShell)
            {
                var thickness = GetRoundedThickness(flatShell.Thickness);
                var matName = GetMaterialName(flatShell.Gelref1.Matno);
                return thickness.ToString(FEMColorCodeHelper.GetNumericFormat(FEMModelColorCase
                                              .ThicknessAndMaterial)) + ", " +
                       matName;
            }

            /// <summary>
            /// The name is rebuilt for each shell and found by a linear search; -1 if absent.
            /// </summary>
            private float FlatShellThicknessMaterialGetter(FlatShell flatShell)
            {
                var name = FlatShellThicknessMaterialGetName(flatShell);
                return _settings.NamesWithIds.FindIndex(s => s.Item1 == name);
            }

            /// <summary>
            /// Returns early when the facade or its names are missing, leaving the cache null so
            /// every beam gets -1. Names are sorted and numbered by position, and if a name occurs
            /// twice the map keeps the later index.
            /// </summary>
            private void CreateSectionIds()
            {
                var names = _femDataProvider.UnstructModelFacade?.CrossSectionNames;
                if (names == null || !names.Any())
                    return;

                _settings.NamesWithIds = new List<(string, int)>();
                _nameToIndexMap = new Dictionary<string, int>();
                var sorted = names.OrderBy(n => n).ToList();
                for (var i = 0; i < sorted.Count; i++)
                {
                    _settings.NamesWithIds.Add((sorted[i], i));
                    _nameToIndexMap[sorted[i]] = i;
                }

                _beamSectionIndexCache = new Dictionary<Beam, int>();
                foreach (var beam in _femDataProvider.DataSource.Elements.OfType<Beam>())
                {
                    var name = BeamSectionParameters.From(beam, _femDataProvider).Name;
                    // Beams whose section name is not among the listed cross-section names are
                    // cached as -1.
                    _beamSectionIndexCache[beam] = _nameToIndexMap.TryGetValue(name, out var idx) ? idx : -1;
                }
            }

            /// <summary>
            /// A null cache (no section names) or an uncached beam gives -1.
            /// </summary>
            private float BeamSectionGetter(Beam beam)
            {
                return _beamSectionIndexCache != null && _beamSectionIndexCache.TryGetValue(beam, out var idx)
                    ? idx
                    : -1;
            }

            /// <summary>
            /// Material names are built first because BeamSectionMaterialGetName reads them. Each
            /// beam's name is computed once and reused by position for the cache, so
            /// BeamSectionParameters.From runs once per beam here.
            /// </summary>
            private void CreateSectionMaterialNames()
            {
                _settings.MaterialNamesWithIds = new List<(string, int)>();
                CreateMaterialIdList(_settings.MaterialNamesWithIds);

                var beamElements = _femDataProvider.DataSource.Elements.OfType<Beam>().ToList();
                var beamNames = beamElements.Select(b => BeamSectionMaterialGetName(b)).ToList();

                // The sorted set removes duplicate names, so beams sharing a section and material
                // share one legend entry.
                var namesWithIds = new SortedSet<string>(beamNames.Where(n => !string.IsNullOrEmpty(n)));
                _sectionMaterialToIndexMap = new Dictionary<string, int>();
                var index = 0;
                foreach (var name in namesWithIds)
                {
                    _settings.NamesWithIds.Add((name, index));
                    _sectionMaterialToIndexMap[name] = index;
                    index++;
                }

                // beamNames[i] belongs to beamElements[i], since both lists come from the same
                // ordered sequence.
                _beamSectionMaterialIndexCache = new Dictionary<Beam, int>(beamElements.Count);
                for (var i = 0; i < beamElements.Count; i++)
                {
                    var name = beamNames[i];
                    _beamSectionMaterialIndexCache[beamElements[i]] = !string.IsNullOrEmpty(name) &&
                                                                      _sectionMaterialToIndexMap.TryGetValue(name,
                                                                          out var matIdx)
                        ? matIdx
                        : -1;
                }
            }

            /// <summary>
            /// Combines the section name and the material name with ", ", in the same format as the
            /// thickness variant.
            /// </summary>
            private string BeamSectionMaterialGetName(Beam beam)
            {
                var sectionParameters = BeamSectionParameters.From(beam, _femDataProvider);
                var volumeName = sectionParameters.Name;
                var matName = GetMaterialName(beam.Gelref1.Matno);
                return volumeName + ", " + matName;
            }

            /// <summary>
            /// Falls back to -1 when the cache was not built or the beam is missing from it.
            /// </summary>
            private float BeamSectionMaterialGetter(Beam beam)
            {
                return _beamSectionMaterialIndexCache != null &&
                       _beamSectionMaterialIndexCache.TryGetValue(beam, out var idx)
                    ? idx
                    : -1;
            }
        }
    }
}
