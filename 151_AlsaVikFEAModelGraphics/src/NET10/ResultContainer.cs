using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace AlsaVik.FEAModelGraphics.NET10
{
    public class ResultContainer
    {

        public ConcurrentDictionary<int, List<ElmentStressResult>> ElementStressByLoadcase = new ConcurrentDictionary<int, List<ElmentStressResult>>();
        public ConcurrentDictionary<int, List<ElementForceResult>> ElementForcesByLoadcase = new ConcurrentDictionary<int, List<ElementForceResult>>();
        public ConcurrentDictionary<int, List<NodeDisplacementResult>> NodeDisplacementsByLoadcase = new ConcurrentDictionary<int, List<NodeDisplacementResult>>();
        public readonly ConcurrentDictionary<int, int> ResultLoadcaseCombinations = new ConcurrentDictionary<int, int>();
        public int[] Resultcases;
        public const int WorstLoadCaseId = -1;
        public const int UndefinedLoadCaseId = -2;

        // Màster Índex (Lazy Caching) - per evitar GetById lents
        private readonly ConcurrentDictionary<int, Dictionary<int, ElmentStressResult>> _stressIndex = new ConcurrentDictionary<int, Dictionary<int, ElmentStressResult>>();
        private readonly ConcurrentDictionary<int, Dictionary<int, ElementForceResult>> _forceIndex = new ConcurrentDictionary<int, Dictionary<int, ElementForceResult>>();
        private readonly ConcurrentDictionary<int, Dictionary<int, NodeDisplacementResult>> _displacementIndex = new ConcurrentDictionary<int, Dictionary<int, NodeDisplacementResult>>();

        // Cache de MaxDisplacement per evitar Linq.Max en cada lookup
        private readonly ConcurrentDictionary<int, double> _maxDisplacementCache = new ConcurrentDictionary<int, double>();
        /// <summary>
        /// Creates the Resultcases array, numbered from 1, with one entry per load case in the LoadContainer.
        /// </summary>
        /// <param name="loadContainer"></param>
        public void Initialize(LoadContainer loadContainer)
        {
            // Load cases are numbered 1..N, matching positions in LoadCases plus one; e.g. three
            // load cases give {1, 2, 3}. Ids -1 and -2 are kept out of this range.
            Resultcases = new int[loadContainer.LoadCases.Count];
            for (int i = 0; i < Resultcases.Length; i++)
            {
                Resultcases[i] = i + 1;
            }
        }


        public void AddElementStress(Element element, int lcNo, double[] stress)
        {
            // GetOrAdd makes the per-load-case list creation thread-safe, but List.Add itself is
            // not, so concurrent adds to the same load case are not synchronised here.
            var stressList   = ElementStressByLoadcase.GetOrAdd(lcNo, static _ => new List<ElmentStressResult>());
            var elementStress = new ElementStress(stress);
            var elementStressResult = new ElmentStressResult()
                                          {
                                              Element = element,
                                              Stress = elementStress,
                                          };
            // Adding after the index for this load case has been built leaves the index without
            // this element.
            stressList.Add(elementStressResult);
        }


        /// <summary>
        /// Returns the stress result for a specific element in a specific loadcase.
        /// Optimized with lazy caching dictionary (O(1) instead of O(n)).
        /// </summary>
        /// <param name="elementId"></param>
        /// <param name="loadCaseNo"></param>
        /// <returns></returns>
        public ElmentStressResult GetStressResult(int elementId, int loadCaseNo)
        {
            var index = GetStressIndex(loadCaseNo);
            index.TryGetValue(elementId, out var result);
            return result;
        }

        public void AddElementForce(Element element, int lcNo, double[] force)
        {
            var forceList = ElementForcesByLoadcase.GetOrAdd(lcNo, static _ => new List<ElementForceResult>());
            var elementForce = new ElementForce(force);
            var elementForceResult = new ElementForceResult();
            elementForceResult.Element = element;
            elementForceResult.Force = elementForce;
            forceList.Add(elementForceResult);
        }

        /// <summary>
        /// Returns the force result for a specific element in a specific loadcase.
        /// Optimized with lazy caching dictionary (O(1) instead of O(n)).
        /// </summary>
        /// <param name="elementId"></param>
        /// <param name="loadCaseNo"></param>
        /// <returns></returns>
        public ElementForceResult GetForceResult(int elementId, int loadCaseNo)
        {
            var index = GetForceIndex(loadCaseNo);
            index.TryGetValue(elementId, out var result);
            return result;
        }

        public void AddNodeDisplacement(Node node, int lcNo, double ux, double uy, double uz, double rx, double ry, double rz)
        {
            var displacementList = NodeDisplacementsByLoadcase.GetOrAdd(lcNo, static _ => new List<NodeDisplacementResult>());
            var nodeDisplacement = new NodeDisplacement(ux, uy, uz, rx, ry, rz);

            var nodeDisplcementsResult = new NodeDisplacementResult();

            nodeDisplcementsResult.Node = node;
            nodeDisplcementsResult.Displacement = nodeDisplacement;

            displacementList.Add(nodeDisplcementsResult);
        }

        /// <summary>
        /// Returns the displacement result for a specific node in a specific loadcase.
        /// Optimized with lazy caching dictionary (O(1) instead of O(n)).
        /// </summary>
        /// <param name="nodeId"></param>
        /// <param name="loadCaseNo"></param>
        /// <returns></returns>
        public NodeDisplacementResult GetDisplacement(int nodeId, int loadCaseNo)
        {
            // Returning early keeps the GetOrAdd below from caching an empty dictionary for a load
            // case that has no list yet; a later add would otherwise never show up in lookups.
            if (!NodeDisplacementsByLoadcase.ContainsKey(loadCaseNo))
                return null;

            // The index is built once per load case and not refreshed, so displacements added to
            // that load case after the first lookup are not found. For a duplicate node id the
            // later entry wins.
            var index = _displacementIndex.GetOrAdd(loadCaseNo, lc =>
            {
                NodeDisplacementsByLoadcase.TryGetValue(lc, out var list);
                var dict = new Dictionary<int, NodeDisplacementResult>(list?.Count ?? 0);
                if (list != null)
                    foreach (var item in list)
                        dict[item.Node.Id] = item;
                return dict;
            });

            index.TryGetValue(nodeId, out var result);
            return result;
        }

        /// <summary>
        /// Returns the maximum valid displacement value for a specific loadcase.
        /// Caches result to avoid Max() computation on each query.
        /// </summary>
        /// <param name="loadCaseNo"></param>
        /// <returns></returns>
        public double GetMaxDisplacement(int loadCaseNo)
        {
            // A load case with no data, an empty list, or a largest translation of zero or less
            // yields 1.0, so a caller dividing by this value never divides by zero. The value is
            // cached even for a missing load case, so results added afterwards do not change it.
            return _maxDisplacementCache.GetOrAdd(loadCaseNo, lc =>
            {
                if (!NodeDisplacementsByLoadcase.TryGetValue(lc, out var list) || list.Count == 0)
                    return 1.0;

                var maxValue = list.Max(r => r.Displacement.MaxTranslation);
                return maxValue > 0 ? maxValue : 1.0;
            });
        }

        #region Results Indexing

        /// <summary>
        /// Returns stress dictionary indexed by element ID for a loadcase.
        /// Lazy-populated on first access, O(1) lookup afterwards.
        /// </summary>
        public Dictionary<int, ElmentStressResult> GetStressIndex(int loadCaseNo)
        {
            // A fresh empty dictionary is returned without caching, so the load case can still be
            // indexed once results arrive. Callers must not rely on writes to it persisting.
            if (!ElementStressByLoadcase.ContainsKey(loadCaseNo))
                return new Dictionary<int, ElmentStressResult>(0);

            // The cached dictionary is built once; stresses added later to the same load case are
            // missed until the entry is removed, as the worst-case methods do for WorstLoadCaseId.
            return _stressIndex.GetOrAdd(loadCaseNo, lc =>
            {
                ElementStressByLoadcase.TryGetValue(lc, out var list);
                var dict = new Dictionary<int, ElmentStressResult>(list?.Count ?? 0);
                if (list != null)
                    foreach (var item in list)
                        dict[item.Element.Id] = item;
                return dict;
            });
        }

        /// <summary>
        /// Returns force dictionary indexed by element ID for a loadcase.
        /// Lazy-populated on first access, O(1) lookup afterwards.
        /// </summary>
        public Dictionary<int, ElementForceResult> GetForceIndex(int loadCaseNo)
        {
            // Same rule as the stress index: no caching while the load case has no list.
            if (!ElementForcesByLoadcase.ContainsKey(loadCaseNo))
                return new Dictionary<int, ElementForceResult>(0);

            // Built once per load case; for a duplicate element id the last result in the list
            // wins.
            return _forceIndex.GetOrAdd(loadCaseNo, lc =>
            {
                ElementForcesByLoadcase.TryGetValue(lc, out var list);
                var dict = new Dictionary<int, ElementForceResult>(list?.Count ?? 0);
                if (list != null)
                    foreach (var item in list)
                        dict[item.Element.Id] = item;
                return dict;
            });
        }
        #endregion

        #region Worst Case Calculations
        /// <summary>
        /// Calcula de manera eficient el "Worst Case" (pitjor cas) d'esforços (Stress) per a múltiples ColorCases
        /// i un conjunt de Load Cases alhora.
        /// </summary>
        /// <param name="loadCaseNumbers">Els Load Cases seleccionats per l'usuari (ex. 1, 2, 3)</param>
        /// <param name="mode">El criteri de selecció escollit (Min, Max, AbsMax)</param>
        /// <param name="colorCases">Les FEMModelResultColorCases seleccionades (ex. SigXX, TauXY...)</param>
        public void ComputeWorstElementStressBatch(List<int> loadCaseNumbers, WorstLoadCaseMode mode, Graphics.FEMModelResultColorCase[] colorCases)
        {
            // A null or empty selection returns without touching the existing worst-case bucket.
            if (loadCaseNumbers == null || loadCaseNumbers.Count == 0 || colorCases == null || colorCases.Length == 0)
                return;

            int lcCount = loadCaseNumbers.Count;
            int ccCount = colorCases.Length;

            // 1) Agrupem els valors de totes les LC per a cada element i cada component.
            // Les llistes son locals: ningú les comparteix mentre es construeixen.
            var groupedStresses = new Dictionary<Element, Dictionary<Graphics.FEMModelResultColorCase, List<(double Value, int LC)>>>(
                ElementStressByLoadcase.TryGetValue(loadCaseNumbers[0], out var firstList) ? firstList.Count : 0);
            // Keys are Element references, so two distinct Element objects with the same Id are
            // grouped apart; the reuse lookup below goes by Id instead.
            foreach (var lc in loadCaseNumbers)
            {
                if (ElementStressByLoadcase.TryGetValue(lc, out var stresses))
                {
                    foreach (var sResult in stresses)
                    {
                        var element = sResult.Element;
                        var stress = sResult.Stress;

                        if (!groupedStresses.TryGetValue(element, out var elementStresses))
                        {
                            elementStresses = new Dictionary<Graphics.FEMModelResultColorCase, List<(double Value, int LC)>>(ccCount);
                            groupedStresses[element] = elementStresses;
                        }

                        foreach (var colorCase in colorCases)
                        {
                            if (!elementStresses.TryGetValue(colorCase, out var dataList))
                            {
                                // Pre-dimensionat amb el nombre total de load cases APLICANTS,
                                // així eliminem tota l'allocada de memòria d'array redimensionable
                                dataList = new List<(double, int)>(lcCount);
                                elementStresses[colorCase] = dataList;
                            }

                            // The switch reads the common components directly and only falls back
                            // to GetStress for the other colour cases.
                            double val = colorCase switch
                            {
                                Graphics.FEMModelResultColorCase.ElementStressSigXX => stress.SigXX,
                                Graphics.FEMModelResultColorCase.TrussStressSigXX   => stress.SigXX,
                                Graphics.FEMModelResultColorCase.ElementStressSigYY => stress.SigYY,
                                Graphics.FEMModelResultColorCase.ElementStressTauXY => stress.TauXY,
                                Graphics.FEMModelResultColorCase.ElementStressVMises => stress.VonMisesStress,
                                _ => stress.GetStress(colorCase)
                            };
                            dataList.Add((val, lc));
                        }
                    }
                }
            }

            // 2) Índex per element dels resultats Worst Case existents: es reutilitzen
            // i s'actualitzen in place.
            var existingStressLc = new Dictionary<int, ElmentStressResult>();
            // The existing worst-case results are indexed by element id so they can be updated in
            // place rather than reallocated.
            if (ElementStressByLoadcase.TryGetValue(WorstLoadCaseId, out var baseList))
            {
                foreach (var s in baseList) existingStressLc[s.Element.Id] = s;
            }

            var newWorstStressList = new List<ElmentStressResult>(groupedStresses.Count);

            // 3) Generar un nou resultat per a cada element i fer pick del pitjor valor per a cada component
            foreach (var (element, elementStresses) in groupedStresses)
            {
                // An element already in the previous worst-case bucket keeps its result object, so
                // components not in colorCases keep their earlier worst value and source; only the
                // selected components are overwritten.
                if (!existingStressLc.TryGetValue(element.Id, out var worstStressResult))
                {
                    // A new result starts from a three-value stress array; only the components
                    // picked below get set.
                    worstStressResult = new ElmentStressResult
                    {
                        Element = element,
                        Stress = new ElementStress(new double[3])
                    };
                }
                // Elements that appear in no selected load case are not added, so they drop out of
                // the worst-case bucket even if an earlier run held them.
                newWorstStressList.Add(worstStressResult);

                // Només iterem sobre els Color Cases sol·licitats usant els valors pre-agrupats.
                // Només emplenem la font corresponent a cada component seleccionat (no segellem
                // tots els components amb cada LC, només el del mode escollit per l'usuari).
                foreach (var colorCase in colorCases)
                {
                    if (elementStresses.TryGetValue(colorCase, out var dataList))
                    {
                        var (value, source) = GetWorstValueWithSource(dataList, mode);
                        // Components not handled by UpdateStressComponent are left unchanged in
                        // the stress object, yet their source load case is still recorded on the
                        // next line.
                        UpdateStressComponent(worstStressResult.Stress, colorCase, value);
                        worstStressResult.SourceLoadCaseByComponent[colorCase] = source;
                    }
                }
            }

            // 4) Sobreescrivim o creem al diccionari principal per a aquest LoadCase virtual
            ElementStressByLoadcase[WorstLoadCaseId] = newWorstStressList;
            // The cached index for WorstLoadCaseId points at the old list, so it is dropped here;
            // the next GetStressIndex rebuilds it from the new list.
            _stressIndex.TryRemove(WorstLoadCaseId, out _);
        }

        /// <summary>
        /// Calcula "Worst Case" per a múltiples casos de força / moment en un pas.
        /// </summary>
        public void ComputeWorstElementForceBatch(List<int> loadCaseNumbers, WorstLoadCaseMode mode, Graphics.FEMModelResultColorCase[] colorCases)
        {
            // Same early return as the stress batch: the previous worst-case forces are kept.
            if (loadCaseNumbers == null || loadCaseNumbers.Count == 0 || colorCases == null || colorCases.Length == 0)
                return;

            // Local grouping so concurrent renders cannot modify lists mid-build.
            var groupedForces = new Dictionary<Element, Dictionary<Graphics.FEMModelResultColorCase, List<(double Value, int LC)>>>(
                ElementForcesByLoadcase.TryGetValue(loadCaseNumbers[0], out var firstList) ? firstList.Count : 0);
            foreach (var lc in loadCaseNumbers)
            {
                if (ElementForcesByLoadcase.TryGetValue(lc, out var forces))
                {
                    foreach (var fResult in forces)
                    {
                        if (!groupedForces.TryGetValue(fResult.Element, out var elementForces))
                        {
                            elementForces = new Dictionary<Graphics.FEMModelResultColorCase, List<(double, int)>>(colorCases.Length);
                            groupedForces[fResult.Element] = elementForces;
                        }

                        foreach (var cc in colorCases)
                        {
                            if (!elementForces.TryGetValue(cc, out var dataList))
                            {
                                dataList = new List<(double, int)>(loadCaseNumbers.Count);
                                elementForces[cc] = dataList;
                            }
                            // Each entry pairs the component value with the load case it came
                            // from, so the worst pick can report its source.
                            dataList.Add((fResult.Force.GetForce(cc), lc));
                        }
                    }
                }
            }

            // Reuse existing ElementForceResult per element from the prior WorstLoadCaseId bucket
            // (If there was an earlier Worst-Case for forces)
            var existingForceLc = new Dictionary<int, ElementForceResult>();
            if (ElementForcesByLoadcase.TryGetValue(WorstLoadCaseId, out var baseList))
            {
                foreach (var f in baseList) existingForceLc[f.Element.Id] = f;
            }

            var newWorstForcesList = new List<ElementForceResult>(groupedForces.Count);

            foreach (var (element, elementForces) in groupedForces)
            {
                if (!existingForceLc.TryGetValue(element.Id, out var worstForceResult))
                {
                    worstForceResult = new ElementForceResult
                    {
                        Element = element,
                        Force   = new ElementForce(new double[6]),
                    };
                }
                newWorstForcesList.Add(worstForceResult);

                foreach (var colorCase in colorCases)
                {
                    // Only touch the component the user asked for, and record its LC
                    // bound to that specific component (so display labels match).
                    if (elementForces.TryGetValue(colorCase, out var dataList))
                    {
                        var (val, src) = GetWorstValueWithSource(dataList, mode);
                        // Components outside the five handled by UpdateForceComponent keep their
                        // old value while the source is still updated.
                        UpdateForceComponent(worstForceResult.Force, colorCase, val);
                        worstForceResult.SourceLoadCaseByComponent[colorCase] = src;
                    }
                }
            }

            ElementForcesByLoadcase[WorstLoadCaseId] = newWorstForcesList;
            _forceIndex.TryRemove(WorstLoadCaseId, out _);
        }

        private void UpdateStressComponent(ElementStress stress, Graphics.FEMModelResultColorCase colorCase, double value)
        {
            switch (colorCase)
            {
                case Graphics.FEMModelResultColorCase.ElementStressSigXX:
                case Graphics.FEMModelResultColorCase.TrussStressSigXX: stress.SigXX = value; break;
                case Graphics.FEMModelResultColorCase.ElementStressSigYY: stress.SigYY = value; break;
                case Graphics.FEMModelResultColorCase.ElementStressTauXY: stress.TauXY = value; break;
                case Graphics.FEMModelResultColorCase.ElementStressVMises: stress.VonMisesStress = value; break;
            }
        }

        private void UpdateForceComponent(ElementForce force, Graphics.FEMModelResultColorCase colorCase, double value)
        {
            switch (colorCase)
            {
                case Graphics.FEMModelResultColorCase.ElementForceNXX: force.NXX = value; break;
                case Graphics.FEMModelResultColorCase.ElementForceNXY: force.NXY = value; break;
                case Graphics.FEMModelResultColorCase.ElementForceNXZ: force.NXZ = value; break;
                case Graphics.FEMModelResultColorCase.ElementMomentMXY: force.MXY = value; break;
                case Graphics.FEMModelResultColorCase.ElementMomentMXZ: force.MXZ = value; break;
            }
        }
        /// <summary>
        /// Calcula el pitjor valor de desplaçament agrupant múltiples load cases de forma eficient.
        /// </summary>
        /// <param name="loadCaseNumbers">Llista de LoadCases a interpretar en bloc</param>
        /// <param name="mode">Mètode per al càlcul (Min, Max, Amb valor Absolut Màxim)</param>
        public void ComputeWorstNodeDisplacementBatch(List<int> loadCaseNumbers, WorstLoadCaseMode mode)
        {
            // Unlike the stress and force batches, all seven components are always computed, and
            // the list is rebuilt from new objects each time, so earlier worst-case results are
            // not reused.
            if (loadCaseNumbers == null || loadCaseNumbers.Count == 0)
                return;

            int lcCount = loadCaseNumbers.Count;

            // 1) Agrupem els tuples (Valor, LoadCase) de cada component i del Total per a cada Node a totes les LC
            var groupedDisplacements = new Dictionary<Node, (
                List<(double Value, int LC)> UX,
                List<(double Value, int LC)> UY,
                List<(double Value, int LC)> UZ,
                List<(double Value, int LC)> RX,
                List<(double Value, int LC)> RY,
                List<(double Value, int LC)> RZ,
                List<(double Value, int LC)> Total
            )>();

            // Local grouping so concurrent renders cannot modify lists mid-build.
            foreach (var lc in loadCaseNumbers)
            {
                if (NodeDisplacementsByLoadcase.TryGetValue(lc, out var dispList))
                {
                    foreach (var res in dispList)
                    {
                        if (!groupedDisplacements.TryGetValue(res.Node, out var comps))
                        {
                            // Pre-dimensionem les llistes
                            comps = (
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount),
                                new List<(double, int)>(lcCount)
                            );
                            groupedDisplacements[res.Node] = comps;
                        }

                        comps.UX.Add((res.Displacement.Ux, lc));
                        comps.UY.Add((res.Displacement.Uy, lc));
                        comps.UZ.Add((res.Displacement.Uz, lc));
                        comps.RX.Add((res.Displacement.Rx, lc));
                        comps.RY.Add((res.Displacement.Ry, lc));
                        comps.RZ.Add((res.Displacement.Rz, lc));
                        // Total is gathered as its own series, so the worst Total may come from a
                        // different load case than any single component, and it is not recomputed
                        // from the worst components.
                        comps.Total.Add((res.Displacement.Total, lc));
                    }
                }
            }

            var newWorstDisplList = new List<NodeDisplacementResult>(groupedDisplacements.Count);

            // 2) Generar
            foreach (var (node, comps) in groupedDisplacements)
            {
                var (ux, ux_src) = GetWorstValueWithSource(comps.UX, mode);
                var (uy, uy_src) = GetWorstValueWithSource(comps.UY, mode);
                var (uz, uz_src) = GetWorstValueWithSource(comps.UZ, mode);
                var (rx, rx_src) = GetWorstValueWithSource(comps.RX, mode);
                var (ry, ry_src) = GetWorstValueWithSource(comps.RY, mode);
                var (rz, rz_src) = GetWorstValueWithSource(comps.RZ, mode);
                var (total, total_src) = GetWorstValueWithSource(comps.Total, mode);

                // Total is set after construction so the per-component worst Total overrides
                // whatever the constructor derives from ux..rz.
                var worstDispl = new NodeDisplacement(ux, uy, uz, rx, ry, rz)
                {
                    Total = total
                };

                var nodeResult = new NodeDisplacementResult
                {
                    Node = node,
                    Displacement = worstDispl,
                };
                // Bind every component to its own source LC so per-component
                // readouts (e.g. node label heat-map) can show the right LC.
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementUx] = ux_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementUy] = uy_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementUz] = uz_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementRx] = rx_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementRy] = ry_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementRz] = rz_src;
                nodeResult.SourceLoadCaseByComponent[Graphics.FEMModelResultColorCase.NodeDisplacementTotal] = total_src;
                newWorstDisplList.Add(nodeResult);
            }

            // 3) Sobreescriure el diccionari amb el Worst Case virtual
            NodeDisplacementsByLoadcase[WorstLoadCaseId] = newWorstDisplList;
            // Both the index and the cached maximum describe the previous worst-case list and must
            // be dropped together, or lookups and colour scaling would read stale values.
            _displacementIndex.TryRemove(WorstLoadCaseId, out _);
            // GetMaxDisplacement caches per load case forever, so without this removal the scale
            // for the worst case would stay at its first computed value.
            _maxDisplacementCache.TryRemove(WorstLoadCaseId, out _);
        }

        /// <summary>
        /// Obté el (valor, loadCase) que correspon al pitjor cas segons el mode.
        /// Retorna la parella (valor pitjor, LC on es va trobar) per propagar-la al
        /// diccionari SourceLoadCaseByComponent del resultat worst-case.
        /// </summary>
        private (double Value, int LoadCase) GetWorstValueWithSource(List<(double Value, int LC)> dataList, WorstLoadCaseMode mode)
        {
            if (dataList == null || dataList.Count == 0)
                return (0d, -1);

            // MinBy and MaxBy keep the first of equal keys, so on a tie the load case listed
            // earliest in loadCaseNumbers wins. AbsMax returns the signed value: for -7 and 5 it
            // returns (-7, lc), not 7.
            return mode switch
            {
                WorstLoadCaseMode.Min => dataList.MinBy(x => x.Value),
                WorstLoadCaseMode.Max => dataList.MaxBy(x => x.Value),
                WorstLoadCaseMode.AbsMax => dataList.MaxBy(x => Math.Abs(x.Value)),
                _ => throw new ArgumentException($"Unsupported mode: {mode}")
            };
        }
        #endregion
    }
}
