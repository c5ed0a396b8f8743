/*
 * Reads a finite-element model from a SIF-format file through SifApiReader and keeps it in memory
 * as nodes, elements, named sets, geometry and material tables, loads and results.
 * ReadSINorFEMFile runs a fixed order of steps. It reads units and nodes first, then the lookup
 * tables keyed by geometry, transformation and eccentricity numbers, then elements linked to those
 * tables and to the node map, and finally sets. Loads and results go into LoadContainer and
 * ResultContainer, either in that same call or later through ReadLoadsAndResultsAsync. The async
 * path opens its own reader, and three flags under one lock track its progress while events report
 * completion or failure. The result readers join raw value rows to their descriptor records by
 * reference numbers, and translate each row's result id into a load case through a combination
 * table that is read first. TryPeekUnits reads only the two unit factors, without building a
 * model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MELVENIX.Belvara.SifApi.Core;
using MELVENIX.Belvara.SifApi.DataTypes;
using OBBEBEX.One.Geometry;
using GALDALOR.Nauticus.SifWrapper;
using RdstressCompRef = MELVENIX.Belvara.SifApi.Core.CoreDefinitions.RdstressCompRef;
using RdforcesCompRef = MELVENIX.Belvara.SifApi.Core.CoreDefinitions.RdforcesCompRef;

namespace AlsaVik.FEAModelGraphics.NET10
{
    /// <summary>
    /// One instance belongs to one file path. The Read methods fill its dictionaries and lists in
    /// place, and the properties return those same collection instances, not copies.
    /// </summary>
    public class FemDataSource
    {
        private string _path;
        /// <summary>
        /// Keyed by Geono. ReadElements looks beams and trusses up here by their Gelref1 GeonoOpt,
        /// and a later record with the same number replaces an earlier one.
        /// </summary>
        private readonly Dictionary<int, Gbeamg> _gbeamgDict = new Dictionary<int, Gbeamg>();
        /// <summary>
        /// Keyed by Transno. A beam's TransnoOpt selects the vector that is copied into its
        /// LocalZAxis.
        /// </summary>
        private readonly Dictionary<int, Gunivec> _gunivecDict = new Dictionary<int, Gunivec>();
        /// <summary>
        /// Keyed by Eccno. These entries supply the end eccentricity vectors of beams.
        /// </summary>
        private readonly Dictionary<int, Geccen> _geccenDict = new Dictionary<int, Geccen>();
        /// <summary>
        /// In each of these three section tables, the string is the trimmed Tdsect name whose Id
        /// equals the Geono, or an empty string when no Tdsect matches.
        /// </summary>
        private readonly Dictionary<int, (string,Gbarm)> _gbarmDict = new Dictionary<int, (string,Gbarm)>();
        private readonly Dictionary<int, (string, Glsec)> _glsecDict = new Dictionary<int, (string,Glsec)>();
        private readonly Dictionary<int, (string, Giorh)> _giorhDict = new Dictionary<int, (string,Giorh)>();
        /// <summary>
        /// Keyed by Geono. A flat shell takes Th from the entry that matches its GeonoOpt.
        /// </summary>
        private readonly Dictionary<int, Gelth> _gelthsDict = new Dictionary<int, Gelth>();
        public Dictionary<int, Gbeamg> Gbeamgs => _gbeamgDict;
        public Dictionary<int, Gunivec> Gunivecs => _gunivecDict;
        public Dictionary<int, Geccen> Geccens => _geccenDict;
        public Dictionary<int, (string GeometryName, Gbarm)> Gbarms => _gbarmDict;
        public Dictionary<int, (string GeometryName, Glsec)> Glsecs => _glsecDict;
        public Dictionary<int, (string GeometryName, Giorh)> Giorhs => _giorhDict;
        public Dictionary<int, Gelth> Gelths => _gelthsDict;
        public Units Units => _units;
        private Units _units;
        private readonly Dictionary<int, Element> _idElements = new Dictionary<int, Element>();
        /// <summary>
        /// Not readonly, because ReadNodes replaces it with a dictionary built from _nodes once all
        /// nodes are read.
        /// </summary>
        private Dictionary<int, Node> _idNodes = new Dictionary<int, Node>();
        private readonly List<Node> _nodes = new List<Node>(); 
        private readonly List<Element> _elements = new List<Element>(); 
        /// <summary>
        /// Both set maps share the same keys: ReadSets adds each set name to both, with element ids
        /// in one and node ids in the other.
        /// </summary>
        private readonly Dictionary<string, List<int>> _setElements = new Dictionary<string, List<int>>();
        private readonly Dictionary<string, List<int>> _setNodes = new Dictionary<string, List<int>>();
        /// <summary>
        /// Keyed by Matno. Each value pairs the trimmed Tdmater name, or an empty string, with the
        /// Misosel record.
        /// </summary>
        private readonly Dictionary<int, (string, Misosel)> _materials = new System.Collections.Generic.Dictionary<int, (string, Misosel)>();
        public readonly LoadContainer LoadContainer = new LoadContainer();
        public readonly ResultContainer ResultContainer = new ResultContainer();

        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The same list that ReadNodes fills, in Gnode record order.
        /// </summary>
        public List<Node> Nodes
        {
            get { return _nodes; }
        }

        /// <summary>
        /// The bounds are the union of every node's Gcoord, so they depend on ReadNodes having run.
        /// </summary>
        public Rect3D GetBoundsRect3D()
        {

            return Rect3D.Union(_nodes.Select(n => n.Gcoord));

        }


        public List<Element> Elements
        {
            get { return _elements;}
        }

        /// <summary>
        /// The flag is filled from the element list on the first read of the property and kept
        /// afterwards; HasBeams and HasTrusses follow the same pattern.
        /// </summary>
        private bool? _hasFlatShells;
        public bool HasFlatShells
        {
            get
            {
                if(_hasFlatShells == null)
                {
                    _hasFlatShells = _elements.OfType<FlatShell>().Any();
                }
                return (bool)_hasFlatShells;

            }
        }
        private bool? _hasBeams;
        public bool HasBeams
        {
            get
            {
                if (_hasBeams == null)
                {
                    _hasBeams = _elements.OfType<Beam>().Any();
                }
                return (bool)_hasBeams;

            }
        }

        public Dictionary<string,List<int>> SetElements
        {
            get { return _setElements; }
        }

        public Dictionary<int, Element> IdElements
        {
            get { return _idElements; }
        }

        private bool? _hasTrusses;
        public bool HasTrusses
        {
            get
            {
                if (_hasTrusses == null)
                {
                    _hasTrusses = _elements.OfType<Truss>().Any();
                }
                return (bool)_hasTrusses;

            }
        }

        public Dictionary<int, Node> IdNodes
        {
            get
            {
                return _idNodes;
            }
        }

        public Dictionary<string, List<int>> SetNodes
        {
            get { return _setNodes; }
        }

        public Dictionary<int, (string, Misosel)> Materials
        {
            get { return _materials; }
        }

        /// <summary>
        /// The constructor opens a reader on the path straight away. ReadSINorFEMFile reads the
        /// mesh through it.
        /// </summary>
        public FemDataSource(string path)
        {
            _path = path;
            Reader = new GALDALOR.Nauticus.SifWrapper.SifApiReader(_path, false);
        }


        /// <summary>
        /// Should loads and results be loaded synchronously (default) along with the loading of the UNS file (ReadSINorFEMFile)?
        /// If false, they are loaded asynchronously, through a task and callback when they are loaded; the model mesh itself is loaded first.
        /// </summary>
        public static bool ReadLoadsAndResultsSynchronously { get; set; } = true;

        /// <summary>
        /// These three flags are read and written only under _loadingLock, both by the loading code
        /// and by the public properties below.
        /// </summary>
        private bool _areLoadsLoaded;
        private bool _areResultsLoaded;
        private bool _isLoadingLoadsAndResults;
        private readonly object _loadingLock = new object();

        /// <summary>
        /// Raised when loads have been loaded
        /// </summary>
        public event EventHandler? LoadsLoaded;

        /// <summary>
        /// Raised when results have been loaded.
        /// </summary>
        public event EventHandler? ResultsLoaded;

        /// <summary>
        /// Raised with the exception when background loading of loads or results fails, before that
        /// exception is rethrown.
        /// </summary>
        public event EventHandler<Exception>? LoadingError;

        /// <summary>
        /// Only the constructor assigns this reader; ExecuteLoadingLogic disposes it when
        /// background loading ends.
        /// </summary>
        public SifApiReader Reader { get; private set; }

        /// <summary>
        /// Quick peek at UNITS without loading the whole FEM.
        /// </summary>
        public static (double Lenfac, double Forfac)? TryPeekUnits(string path)
        {
            // Files with the .FEM extension, in any letter case, are scanned as text; any other
            // extension goes through SifApiReader. Either way a failure is logged as a warning and
            // reported as null rather than thrown.
            if (string.Equals(Path.GetExtension(path), ".FEM", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    return TryPeekUnitsFromText(path);
                }
                catch (Exception ex)
                {
                    Log.Warn($"Failed peeking units from {path}. {ex.Message}", ex);
                }

                return null;
            }

            try
            {
                using (var reader = new SifApiReader(path, false))
                {
                    // Only the first UNITS record counts. If there is none, the method falls
                    // through and returns null.
                    var cards = reader.ReadSifDataByCardName("UNITS");
                    if (cards.Any())
                    {
                        var units = new Units(cards.First().Data);
                        return (units.Lenfac, units.Forfac);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Warn($"Failed peeking units from {path}. {ex.Message}", ex);
            }

            return null;
        }

        /// <summary>
        /// Looks at no more than the first 128 lines. Each line is read before count++ &lt; 128 is
        /// tested, so the 129th read ends the loop. The first line whose first token is UNITS
        /// decides the result.
        /// </summary>
        private static (double Lenfac, double Forfac)? TryPeekUnitsFromText(string path)
        {
            using (var sr = new StreamReader(path))
            {
                string? line;
                int count = 0;
                while ((line = sr.ReadLine()) != null && count++ < 128)
                {
                    if (!line.StartsWith("UNITS", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // Splitting on null separators with RemoveEmptyEntries splits on any
                    // whitespace, so repeated spaces or tabs between fields give no empty tokens.
                    var tokens = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    // StartsWith alone would also match a line such as "UNITSX ...", so the first
                    // token must equal UNITS exactly.
                    if (tokens.Length == 0 || !tokens[0].Equals("UNITS", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }

                    // The fields are parsed with the invariant culture, so a decimal point is read
                    // the same way on any machine. For the tokens "UNITS a b 1000 1" this returns
                    // (1000, 1).
                    if (tokens.Length >= 5 &&
                        double.TryParse(tokens[3], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double lenfac) &&
                        double.TryParse(tokens[4], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double forfac))
                    {
                        return (lenfac, forfac);
                    }

                    // A UNITS line that is too short or does not parse ends the scan with null,
                    // without looking at later lines.
                    return null;
                }
            }

            return null;
        }

        public bool AreLoadsLoaded
        {
            get
            {
                // Each getter takes the lock, so a value written by the background loader is seen
                // by other threads.
                lock (_loadingLock)
                {
                    return _areLoadsLoaded;
                }
            }
        }

        public bool AreResultsLoaded
        {
            get
            {
                lock (_loadingLock)
                {
                    return _areResultsLoaded;
                }
            }
        }

        public bool IsLoadingLoadsAndResults
        {
            get
            {
                lock (_loadingLock)
                {
                    return _isLoadingLoadsAndResults;
                }
            }
        }


        /// <summary>
        /// Read cards from FEM file and fill model with data.
        /// </summary>
        public void ReadSINorFEMFile(string FileExt)
        {
            // The order matters. Elements are initialized against _idNodes, so nodes come first.
            // The Gbeamg, Gunivec, Geccen, section, thickness and material tables must also be
            // filled before ReadElements looks them up.
            try
            {
                {
                    Log.Info($"{{BEGIN LOADING {FileExt}FILE}} - " + _path);

                    // Read mesh (nodes and elements)
                    ReadUnits(Reader);

                    Log.Info("... loading nodes ...");
                    ReadNodes(Reader);
                    Log.Info($"{{OK}} Number of nodes read {_nodes.Count}.");

                    ReadGbeamgs(Reader);
                    ReadGunivecs(Reader);
                    ReadGeccens(Reader);
                    ReadBeamSections(Reader);
                    ReadThickness(Reader);
                    ReadMaterials(Reader);
                    Log.Info("... loading elements ...");
                    ReadElements(Reader);
                    Log.Info($"{{OK}} Number of elements read {_idElements.Count}.");

                    Log.Info("... loading sets ...");
                    // Sets hold raw ids only and are not checked against the element or node maps.
                    ReadSets(Reader);
                    Log.Info($"{{OK}} Number of sets read {_setElements.Count}.");

                    // Loads are read before results because ReadResults initializes
                    // ResultContainer from LoadContainer. When this setting is false, the reader
                    // stays open and nothing is read until ReadLoadsAndResultsAsync is called.
                    if (ReadLoadsAndResultsSynchronously)
                    {
                        // Read loads
                        Log.Info("... loading loads (synchronous mode) ...");
                        ReadLoads(Reader);
                        lock (_loadingLock)
                        {
                            _areLoadsLoaded = true;
                        }
                        Log.Info("{OK} Loads loaded.");

                        // Read results
                        Log.Info("... loading results (synchronous mode) ...");
                        ReadResults(Reader, LoadContainer);
                        lock (_loadingLock)
                        {
                            _areResultsLoaded = true;
                        }
                        Log.Info("{OK} Results loaded.");

                        // In synchronous mode the constructor's reader is disposed here; otherwise
                        // ExecuteLoadingLogic disposes it.
                        Reader.Dispose();
                    }
                }
            }
            catch (Exception readSifException)
            {
                // Any read failure is logged and rethrown unchanged, so the completion message
                // below is logged only on success.
                Log.Error($"Failed reading cards from {FileExt}file. " + readSifException.Message, readSifException);
                throw;
            }

            Log.Info($"{{LOADING {FileExt} FILE (MESH) OK}}");
        }

        /// <summary>
        /// The loading flag is checked and set inside one lock, so two callers cannot both start
        /// loading. A second call while loading throws, and a call after both parts are loaded
        /// returns a completed task without reading anything.
        /// </summary>
        public System.Threading.Tasks.Task ReadLoadsAndResultsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            lock (_loadingLock)
            {
                if (_isLoadingLoadsAndResults)
                {
                    throw new InvalidOperationException("Loads and results are already being loaded.");
                }

                if (_areLoadsLoaded && _areResultsLoaded)
                {
                    return Task.CompletedTask;
                }

                _isLoadingLoadsAndResults = true;
            }

            var instance = this;
            // In synchronous mode the work runs on the caller's thread. Any exception, including
            // cancellation, comes back as a faulted task instead of being thrown.
            if (ReadLoadsAndResultsSynchronously)
            {
                // Execute synchronously and return completed/faulted task
                try
                {
                    ExecuteLoadingLogic(instance, cancellationToken);
                    return Task.CompletedTask;
                }
                catch (Exception ex)
                {
                    return Task.FromException(ex);
                }
            }
            else
            {
                // If the token is already cancelled, the loading flag is cleared here because the
                // delegate will not run.
                if (cancellationToken.IsCancellationRequested)
                {
                    lock (_loadingLock)
                    {
                        _isLoadingLoadsAndResults = false;
                    }
                    return Task.FromCanceled(cancellationToken);
                }
                // The token is passed to Task.Run as well as to the delegate. Inside the delegate,
                // cancellation is checked once before loads and again before results.
                return Task.Run(() => ExecuteLoadingLogic(instance, cancellationToken), cancellationToken);
            }
        }

        /// <summary>
        /// Static, and given the instance explicitly. It opens a second reader on the stored path,
        /// so it does not use the mesh reader's state.
        /// </summary>
        private static void ExecuteLoadingLogic(FemDataSource instance, System.Threading.CancellationToken cancellationToken)
        {
            GALDALOR.Nauticus.SifWrapper.SifApiReader? reader = null;

            try
            {
                reader = new GALDALOR.Nauticus.SifWrapper.SifApiReader(instance._path, false);

                // Read loads
                {
                    Log.Info("{BEGIN LOADING LOADS AND RESULTS}");

                    cancellationToken.ThrowIfCancellationRequested();

                    // Each part is skipped when already loaded, so a repeat call after results
                    // failed does not read the loads again.
                    if (!instance._areLoadsLoaded)
                    {
                        instance.ReadLoads(reader);

                        lock (instance._loadingLock)
                        {
                            instance._areLoadsLoaded = true;
                        }
                        // The flag is set before the event is raised, and the event is raised
                        // outside the lock. Handlers therefore see AreLoadsLoaded as true, and
                        // their code does not run while the lock is held.
                        System.Threading.Thread.MemoryBarrier();

                        instance.LoadsLoaded?.Invoke(instance, EventArgs.Empty);
                        Log.Info("{LOADS LOADED}");
                    }

                    // Read results
                    cancellationToken.ThrowIfCancellationRequested();

                    if (!instance._areResultsLoaded)
                    {
                        instance.ReadResults(reader, instance.LoadContainer);

                        lock (instance._loadingLock)
                        {
                            instance._areResultsLoaded = true;
                            // The loading flag is cleared in the same lock as the results flag is
                            // set, so a caller reading both under the lock never sees results
                            // loaded while loading is still marked active.
                            instance._isLoadingLoadsAndResults = false;
                        }
                        System.Threading.Thread.MemoryBarrier();

                        instance.ResultsLoaded?.Invoke(instance, EventArgs.Empty);
                        Log.Info("{RESULTS LOADED}");
                    }

                    Log.Info("{LOADING LOADS AND RESULTS OK}");
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation is logged at info level and rethrown without raising LoadingError.
                Log.Info("Loading of loads and results was cancelled.");
                throw;
            }
            catch (Exception ex)
            {
                Log.Error($"Failed loading loads and results: " + ex.Message, ex);
                // Other failures raise LoadingError with the exception before it is rethrown to
                // the task.
                instance.LoadingError?.Invoke(instance, ex);
                throw;
            }
            finally
            {
                // The finally block runs on success, on cancellation and on failure. It disposes
                // this method's reader, clears the loading flag so a later call can start again,
                // and disposes the reader opened by the constructor.
                reader?.Dispose();

                lock (instance._loadingLock)
                {
                    instance._isLoadingLoadsAndResults = false;
                }

                instance.Reader?.Dispose();
            }
        }


        /// <summary>
        /// Joins each Gelmnt1 with its Gelref1 by element number and builds a FlatShell, Beam or
        /// Truss from the type code. It then attaches the geometry records found by number and
        /// registers the element under its Elno.
        /// </summary>
        private void ReadElements(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            var gelmnt1List = reader.ReadAllCard<Gelmnt1>();
            // ToDictionary throws an ArgumentException if two Gelmnt1 records share an Elno.
            var gelmnt1Dictionary = gelmnt1List.ToDictionary(gelmnt1 => gelmnt1.Elno);
            var geltye1Dict = new Dictionary<int, Gelref1>();
            
            // Each Gelref1 is read raw and rebuilt with its element's Eltyp passed to the
            // constructor. Only the first row per element number is kept, and rows whose element
            // has no Gelmnt1 are dropped.
            foreach (var gelref1 in reader.ReadAll<Gelref1>())
            {
                // Field 1 of the raw row is the element number used for the join.
                int eno = (int) gelref1[1];
                Gelmnt1? gelmnt1;
                if (!gelmnt1Dictionary.TryGetValue(eno, out gelmnt1))
                    continue;
                if (geltye1Dict.ContainsKey(eno))
                    continue;
                var gelref1a = new Gelref1(gelmnt1.Eltyp);
                gelref1a.Initialize(gelref1.Data);
                geltye1Dict.Add(eno, gelref1a);
            }

            foreach (var gelmnt1 in gelmnt1List)
            {
                Element element = null;
                Gelref1 gelref1;
                // An element with no Gelref1 row gets null here.
                geltye1Dict.TryGetValue(gelmnt1.Elno, out gelref1);
                // Type codes 24, 25, 26 and 28 become flat shells, 15 and 23 become beams, and 10
                // becomes a truss. Any other code leaves element null.
                if (gelmnt1.Eltyp == 24 || gelmnt1.Eltyp == 25 || gelmnt1.Eltyp == 26 || gelmnt1.Eltyp == 28)
                {
                    //FlatShell
                    element = new FlatShell(gelref1, gelmnt1);
                    // A GeonoOpt of -1 marks a missing reference. In that case, or when the number
                    // is unknown, a message is logged and Thickness is left unset.
                    if (element.Gelref1.GeonoOpt == -1 || !Gelths.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        Log.Info("Problem with FEM model. Unable to map flat shell with its thickness parameters.");
                    }
                    else
                    {
                        ((FlatShell)element).Thickness = Gelths[element.Gelref1.GeonoOpt].Th;
                    }
                }
                else if (gelmnt1.Eltyp == 15 || gelmnt1.Eltyp == 23)
                {
                    //BeamElement
                    element = new Beam(gelref1, gelmnt1);
                    // The same rule applies to beams: without a matching Gbeamg the beam is still
                    // kept, with Gbeamg unset.
                    if (element.Gelref1.GeonoOpt == -1 || !Gbeamgs.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        Log.Info("Problem with FEM model. Unable to map beam with its element data (parameters).");
                    }
                    else
                    {
                        ((Beam) element).Gbeamg = Gbeamgs[element.Gelref1.GeonoOpt];
                    }
                    
                    
                    //Extra datapoint includes but is not limited to: local axis, eccentricity (2 points in addition of 2 end nodes for total of 4 points), beam data (section properties etc.)
                    if (element.Gelref1.TransnoOpt != -1 && Gunivecs.ContainsKey(element.Gelref1.TransnoOpt))
                    {
                        var gunivec = Gunivecs[element.Gelref1.TransnoOpt];
                        ((Beam) element).LocalZAxis = new Vector3D(gunivec.UniX, gunivec.UniY, gunivec.UniZ);     
                    }

                    // A single EccnoOpt sets both ends to the same vector. The two-entry Eccno
                    // checks below run afterwards and override each end separately, so per-end
                    // data wins.
                    if (element.Gelref1.EccnoOpt != -1 && Geccens.ContainsKey(element.Gelref1.EccnoOpt))
                    {
                        var geccen = Geccens[element.Gelref1.EccnoOpt];
                        ((Beam)element).Eccentricity1 = new Vector3D(geccen.Ex, geccen.Ey, geccen.Ez);
                        ((Beam)element).Eccentricity2 = new Vector3D(geccen.Ex, geccen.Ey, geccen.Ez);
                    }
                    
                    if (element.Gelref1.Eccno.Length == 2 && element.Gelref1.Eccno.First() != -1 && Geccens.ContainsKey(element.Gelref1.Eccno.First()))
                    {
                        var geccen1 = Geccens[element.Gelref1.Eccno.First()];
                        ((Beam)element).Eccentricity1 = new Vector3D(geccen1.Ex, geccen1.Ey, geccen1.Ez); 
                    }
                    
                    if (element.Gelref1.Eccno.Length == 2 && element.Gelref1.Eccno.Last() != -1 && Geccens.ContainsKey(element.Gelref1.Eccno.Last()))
                    {
                        var geccen2 = Geccens[element.Gelref1.Eccno.Last()];
                        ((Beam)element).Eccentricity2 = new Vector3D(geccen2.Ex, geccen2.Ey, geccen2.Ez); 
                    }
                    
                    // The same GeonoOpt is tried against all three section tables, so a beam gets
                    // whichever of Gbarm, Glsec or Giorh holds that number, or more than one if
                    // several do.
                    if (element.Gelref1.GeonoOpt != -1 && Gbarms.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        ((Beam)element).Gbarm = Gbarms[element.Gelref1.GeonoOpt].Item2;
                    }

                    if (element.Gelref1.GeonoOpt != -1 && Glsecs.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        ((Beam)element).Glsec = Glsecs[element.Gelref1.GeonoOpt].Item2;
                    }
                    
                    if (element.Gelref1.GeonoOpt != -1 && Giorhs.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        ((Beam)element).Giorh = Giorhs[element.Gelref1.GeonoOpt].Item2;
                    }
                }
                else if (gelmnt1.Eltyp == 10)
                {
                    //Truss
                    element = new Truss(gelref1, gelmnt1);
                    if (element.Gelref1.GeonoOpt == -1 || !Gbeamgs.ContainsKey(element.Gelref1.GeonoOpt))
                    {
                        Log.Info("Problem with FEM model. Unable to map truss with its element data (parameters).");
                    }
                    else
                    {
                        ((Truss) element).Gbeamg = Gbeamgs[element.Gelref1.GeonoOpt];
                    }
                }
                
                if (element != null)
                {
                    element.Print();
                    // The indexer assignment lets a later element with the same Elno replace the
                    // map entry, while _elements keeps both.
                    _idElements[element.Gelmnt1.Elno] = element;
                    _elements.Add(element);
                    // Initialize receives the node map, which is why ReadNodes has to run first.
                    element.Initialize(_idNodes);
                    continue;
                }

                // Unsupported types are logged only when info logging is on, and code 18 is never
                // logged.
                if (Log.IsInfoEnabled && !new[] {18}.Contains(gelmnt1.Eltyp))
                {
                    Log.Info("Element not supported in calculation of type: " + gelmnt1.Eltyp);
                }
            }
        }

        /// <summary>
        /// A later record with the same Geono overwrites an earlier one. ReadGunivecs, ReadGeccens
        /// and ReadThickness follow the same rule for their own keys.
        /// </summary>
        private void ReadGbeamgs(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var gBeamg in reader.ReadAllCard<Gbeamg>())
            {
                _gbeamgDict[gBeamg.Geono] = gBeamg;
            }
        }
        
        private void ReadGunivecs(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var gUniVec in reader.ReadAllCard<Gunivec>())
            {
                _gunivecDict[gUniVec.Transno] = gUniVec;
            }
        }
        
        private void ReadGeccens(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var gEccen in reader.ReadAllCard<Geccen>())
            {
                _geccenDict[gEccen.Eccno] = gEccen;
            }
        }

        private void ReadBeamSections(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // The Tdsect list is read once and shared by the three section readers.
            var tdsects = reader.ReadAllText<Tdsect>();
            ReadGbarms(reader, tdsects);
            ReadGlsecs(reader, tdsects);
            ReadGiorh(reader, tdsects);
        }

        /// <summary>
        /// A linear scan returns the trimmed name of the first Tdsect whose Id matches, or an empty
        /// string. The list arrives as dynamic, and each item is cast back to Tdsect.
        /// </summary>
        private string GetBeamSectionName(dynamic tdsects, int sectionNo)
        {
            foreach (var tdsect in tdsects)
            {
                var section = (Tdsect)tdsect;
                if (section.Id == sectionNo)
                {
                    return section.Gsname.Trim();
                }
            }

            return string.Empty;
        }
        
        private void ReadGbarms(GALDALOR.Nauticus.SifWrapper.SifApiReader reader, dynamic tdsects)
        {
            foreach (var gBarm in reader.ReadAllCard<Gbarm>())
            {
                var name = GetBeamSectionName(tdsects, gBarm.Geono);
                _gbarmDict[gBarm.Geono] = (name, gBarm);
            }
        }
        private void ReadGlsecs(GALDALOR.Nauticus.SifWrapper.SifApiReader reader, dynamic tdsects)
        {
            foreach (var gLsec in reader.ReadAllCard<Glsec>())
            {
                var name = GetBeamSectionName(tdsects, gLsec.Geono);
                _glsecDict[gLsec.Geono] = (name, gLsec);
            }
        }
        private void ReadGiorh(GALDALOR.Nauticus.SifWrapper.SifApiReader reader, dynamic tdsects)
        {
            foreach (var gIorh in reader.ReadAllCard<Giorh>())
            {
                var name = GetBeamSectionName(tdsects, gIorh.Geono);
                _giorhDict[gIorh.Geono] = (name, gIorh);
            }
        }

        private void ReadNodes(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // Bnbcd, Bndof and Gcoord records are grouped by node number before the Gnode records
            // are walked, so each node is built once with its matching records.
            var nodeIdBnbcd = new Dictionary<int, Bnbcd>();
            foreach (var sifData in reader.ReadAll<Bnbcd>())
            {
                int nodeId = (int) sifData[1];
                // Only the first record per node number is kept, and later duplicates are skipped;
                // the Bndof and Gcoord loops below do the same.
                if (nodeIdBnbcd.ContainsKey(nodeId))
                    continue;
                var bnbcd = new Bnbcd();
                bnbcd.Initialize(sifData.Data);
                nodeIdBnbcd.Add(nodeId, bnbcd);
            }
            
            var nodeIdBndof = new Dictionary<int, Bndof>();
            foreach (var sifData in reader.ReadAll<Bndof>())
            {
                int nodeId = (int) sifData[1];
                if (nodeIdBndof.ContainsKey(nodeId))
                    continue;
                var bndof = new Bndof();
                bndof.Initialize(sifData.Data);
                nodeIdBndof.Add(nodeId, bndof);
            }
            
            var nodeIdGcoord = new Dictionary<int, Gcoord>();
            foreach (var sifData in reader.ReadAll<Gcoord>())
            {
                int nodeId = (int) sifData[1];
                if (nodeIdGcoord.ContainsKey(nodeId))
                    continue;
                var gcoord = new Gcoord();
                gcoord.Initialize(sifData.Data);
                nodeIdGcoord.Add(nodeId, gcoord);
            }

            foreach (var gnode in reader.ReadAllCard<Gnode>())
            {
                Bnbcd bnbcd;
                // A node with no record of a given kind gets null for it from TryGetValue.
                nodeIdBnbcd.TryGetValue(gnode.Nodeno, out bnbcd);
                Bndof bndof;
                nodeIdBndof.TryGetValue(gnode.Nodeno, out bndof);
                Gcoord gcoord;
                nodeIdGcoord.TryGetValue(gnode.Nodeno, out gcoord);
                Node node = new Node(gnode.Nodeno, bnbcd, bndof, gcoord, gnode);
                _nodes.Add(node);
            }

            // ToDictionary throws if two Gnode records share a number.
            _idNodes = _nodes.ToDictionary(node => node.Id, node => node);
        }

        private void ReadThickness(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var gelth in reader.ReadAllCard<Gelth>())
            {
                _gelthsDict[gelth.Geono] = gelth;
            }
        }

        private void ReadSets(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // For each Tdsetnam, every Gsetmemb whose Isref equals its Id adds its Irmemb ids:
            // Istype 1 goes to the node list, 2 to the element list, and other values are ignored.
            // Because all members are scanned for each set, the cost is sets times members.
            List<Tdsetnam> tdsetnamList = reader.ReadAllText<Tdsetnam>();
            List<Gsetmemb> gextraList = reader.ReadAllCard<Gsetmemb>();

            foreach (var tdsetnam in tdsetnamList)
            {
                List<int> elementIds = new List<int>();
                List<int> nodesIds = new List<int>();
                foreach (var setmemb in gextraList)
                {
                    if (setmemb.Isref != tdsetnam.Id) continue;

                    if (setmemb.Istype == 1)
                    {
                        foreach (var member in setmemb.Irmemb)
                        {
                            nodesIds.Add(member);
                        }
                    }
                    else if (setmemb.Istype == 2)
                    {
                        foreach (var member in setmemb.Irmemb)
                        {
                            elementIds.Add(member);
                        }
                    }
                }

                string setName = tdsetnam.Gsname.Trim();
                // Repeated names are made unique by appending " (2)" until the name is free, so a
                // third set named "Deck" becomes "Deck (2) (2)".
                while (_setElements.ContainsKey(setName))
                {
                    setName += " (2)";
                }

                _setElements.Add(setName, elementIds);
                // The same key is also free in _setNodes, because both maps always gain keys
                // together.
                _setNodes.Add(setName, nodesIds);
            }
        }

        private void ReadUnits(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // Only the first UNITS record is used. Without one, _units stays null.
            var units = reader.ReadSifDataByCardName("UNITS");
            if (units.Any())
            {
                _units = new Units(units.First().Data);
            }
        }

        private void ReadMaterials(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            var tdmaters = reader.ReadAllText<Tdmater>();
            var misoSels = reader.ReadAllCard<Misosel>();
            foreach (var item in misoSels)
            {
                int materialCode = item.Matno;
                string materialName = string.Empty;
                // Each Misosel takes the name of the first Tdmater with the same Id, or keeps an
                // empty name.
                foreach (var tdMater in tdmaters)
                {
                    if (tdMater.Id == materialCode)
                    {
                        materialName = tdMater.Gsname.Trim();
                        break;
                    }
                }

                // Add throws an ArgumentException on a repeated Matno.
                _materials.Add(materialCode, (materialName, item)); // A dictionary material code, material name/code, material values 

            }
        }


        private void ReadLoads(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // LOADCASES
            Log.Info("... loading loadcases ...");
            // Load cases are read before pressures and node loads, which are grouped by their Llc
            // load-case number.
            ReadLoadcases(reader);

            // BEUSLO (pressures)
            Log.Info("... loading pressures ...");
            ReadBeuslos(reader);

            // BNLOADS (node loads)
            Log.Info("... loading node loads ..."); 
            ReadBnloads(reader);
        }

        private void ReadLoadcases(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            var loadCases = reader.ReadAllText<Tdload>();

            foreach (var caseLoad in loadCases)
            {
                // TryAdd keeps the first record per id and the first id per load-case name, and
                // skips later duplicates without error.
                LoadContainer.LoadCases.TryAdd(caseLoad.Id, caseLoad);
                LoadContainer.LoadCasesByName.TryAdd(LoadContainer.GetLoadCaseName(caseLoad), caseLoad.Id);
            }
        }

        private void ReadBeuslos(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var pressure in reader.ReadAllCard<Beuslo>())
            {
                // Pressures are collected in a list per Llc, created on first use, in file order;
                // ReadBnloads does the same for node loads.
                LoadContainer.BeuslosByLoadCase.GetOrAdd(pressure.Llc, _ => new System .Collections. Generic. List<Beuslo>()).Add(pressure);
            }
        }

        private void ReadBnloads(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            foreach (var load in reader.ReadAllCard<Bnload>())
            {
                LoadContainer.BnloadsByLoadCase.GetOrAdd(load.Llc, _ => new System.Collections. Generic. List<Bnload>()).Add(load);
            }
        }

        private void ReadResults(GALDALOR.Nauticus.SifWrapper.SifApiReader reader, LoadContainer loadContainer)
        {
            // ResultContainer is initialized from the loads first. Result load cases must then be
            // read before the stress, force and displacement readers, because those translate each
            // row's Ires through that table.
            ResultContainer.Initialize(loadContainer);

            Log.Info("... loading result loadcases ...");
            ReadResultLoadCases(reader);
            Log.Info("... loading element stresses ...");
            ReadElementStress(reader);
            Log.Info("... loading beam element forces ...");
            ReadBeamElementForces(reader);
            Log.Info("... loading node displacements ...");
            ReadNodeDisplacements(reader);
        }

        /// <summary>
        /// Resolve loadcases and combinations
        /// </summary>
        private void ReadResultLoadCases(SifApiReader sifReader)
        {
            foreach (var sifData in sifReader.ReadAll<Rblodcmb>())
            {
                // Maps field 1 of each Rblodcmb row to field 4. TryAdd keeps the first mapping if
                // an id repeats.
                ResultContainer.ResultLoadcaseCombinations.TryAdd((int)sifData.Data[1], (int)sifData.Data[4]);
            }
        }

        private void ReadElementStress(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            // Stress value rows are first read without their arrays. Only rows whose element is a
            // FlatShell or Truss are then decoded with the matching Rdstress and Rdpoints
            // descriptors.
            string rvstressCardName = typeof(MELVENIX.Belvara.SifApi.DataTypes.Rvstress).Name.ToUpper();
            var rvstressAllWithoutArrays = reader.ReadSifDataByCardName(rvstressCardName);

            Dictionary<long, Rdstress> rdstressById = new Dictionary<long, Rdstress>();
            foreach (var sifData in reader.ReadAll<Rdstress>())
            {
                var rdstress = new Rdstress();
                rdstress.Initialize(sifData.Data);
                // Keyed by field 1 of the raw row. A later descriptor with the same id overwrites
                // an earlier one.
                rdstressById[(long)sifData[1]] = rdstress;
            }

            Dictionary<(long, long), Rdpoints> rdpointsByReference = new Dictionary<(long, long), Rdpoints>();
            foreach (var rdpoints in reader.ReadAllCard<Rdpoints>())
            {
                // Keyed by the pair (Irpalt, Iielno), which matches fields 3 and 2 of each value
                // row.
                rdpointsByReference[(rdpoints.Irpalt, rdpoints.Iielno)] = rdpoints;
            }

            foreach (var row in rvstressAllWithoutArrays)
            {
                // Fields 2, 3 and 4 of the raw row are the element number, the Rdpoints reference
                // and the Rdstress reference.
                var elno = (int)row[2];
                var irpalt = (long)row[3];
                var irstrs = (long)row[4];

                // Rows for elements that were not read as supported types are skipped.
                if (!IdElements.TryGetValue(elno, out var element))
                {
                    continue;
                }



                if (element is FlatShell flatShell)
                {
                    ReadFlatShellStress(flatShell, irpalt, irstrs, rdstressById, rdpointsByReference, row);
                }
                else if (element is Truss truss)
                {
                    ReadTrussStress(truss, irpalt, irstrs, rdstressById, rdpointsByReference, row);
                }
            }
        }

        /// <summary>
        /// Flat shells have stress results in point sets of (no. of nodes + 1) points; the stresses of the selected point are averaged over the sets.
        /// </summary>
        private void ReadFlatShellStress(FlatShell flatShell, long irpalt, long irstrs, Dictionary<long, Rdstress> rdstressById,
            Dictionary<(long, long), Rdpoints> rdpointsByReference, ISifData data)
        {

            // This is the index into Real of the first point read; each later point is one set
            // further on.
            var useFlatShellElementLoadPointColumnsDefault = 2; //Could use "idalt" or "ica", but this is first defined around element load points and to be reused for lookup in result points, thus "idalt" is chosen.

            // Only three- and four-node shells are handled; others are skipped.
            if (flatShell.Nodes.Count != 3 && flatShell.Nodes.Count != 4)
            {
                return;
            }

            var rdstress = rdstressById[irstrs];
            // The descriptor must list exactly SigmaX, SigmaY and TauXY in that order, so
            // component j below is always one of those three.
            if (rdstress.Icomp.Length != 3
                || rdstress.Icomp[0] != RdstressCompRef.SigmaX
                || rdstress.Icomp[1] != RdstressCompRef.SigmaY
                || rdstress.Icomp[2] != RdstressCompRef.TauXY)
            {
                return;
            }

            var rdpoints = rdpointsByReference[(irpalt, flatShell.Id)];

            // Each of the Nok sets holds one point per node plus one more. Nrp must therefore be
            // Nok*4 for triangles and Nok*5 for quads, and any other layout is skipped.
            if ((flatShell.Nodes.Count == 3 && rdpoints.Nok * 4 != rdpoints.Nrp) ||
                (flatShell.Nodes.Count == 4 && rdpoints.Nok * 5 != rdpoints.Nrp))
            {
                return;
            }

            var rvstress = new Rvstress(rdpoints, rdstress, false);
            rvstress.Initialize(data.Data);
            // Ires is translated to a result load case through the table read by
            // ReadResultLoadCases.
            int resultLoadCase = ResultContainer.ResultLoadcaseCombinations[rvstress.Ires];

            var nodeSums = new double[rdstress.Icomp.Length];
            int pointStart = useFlatShellElementLoadPointColumnsDefault;

            // For a quad with Nok = 2 and Nrp = 10, points 2 and 7 are read, and their three
            // components are summed and divided by 2.
            for (int i = 0; i < rdpoints.Nok; i++)
            {
                var node = rvstress.Real[pointStart];

                for (int j = 0; j < rdstress.Icomp.Length; j++)
                {
                    nodeSums[j] += node[j];
                }
                pointStart += flatShell.Nodes.Count + 1; //centre node is always the first in succession of nodes per nodenumber
            }

            var avg = new double[rdstress.Icomp.Length];
            for (int j = 0; j < rdstress.Icomp.Length; j++)
            {
                avg[j] = nodeSums[j] / rdpoints.Nok;
            }

            ResultContainer.AddElementStress(flatShell, resultLoadCase, avg);

        }

        private void ReadTrussStress(Truss truss, long irpalt, long irstrs, Dictionary<long, Rdstress> rdstressById, 
            Dictionary<(long, long), Rdpoints> rdpointsByReference, ISifData data)
        {
            // A missing descriptor, a component list other than SigmaX alone, or more than one
            // result point makes the row skip.
            if (!rdstressById.TryGetValue(irstrs, out var rdstress))
            {
                return;
            }
            if (!rdpointsByReference.TryGetValue((irpalt, truss.Id), out var rdpoints))
            {
                return;
            }
            if (rdstress.Icomp.Length != 1 || rdstress.Icomp[0] != RdstressCompRef.SigmaX)
            {
                return;
            }
            if (rdpoints.Nrp != 1)
            {
                return;
            }

            var rvstress = new Rvstress(rdpoints, rdstress, false);
            rvstress.Initialize(data.Data);
            int resultLoadCase = ResultContainer.ResultLoadcaseCombinations[rvstress.Ires];
            if (rvstress.Real.Count < 1)
            {
                return;
            }
            var node = rvstress.Real[0];
            if (node.Length < 1)
            {
                return;
            }
            // Stored as a three-value array like the shell result, with the SigmaY and TauXY
            // positions set to 0.
            var avg = new double[3] { node[0], 0, 0 };

            ResultContainer.AddElementStress(truss, resultLoadCase, avg);
        }

        /// <summary>
        /// Forces are kept only for Beam elements. The Rdforces must list at least six components,
        /// starting Fx, Fy, Fz, Tx, Ty, Tz, and the Rdpoints must have exactly three points.
        /// </summary>
        private void ReadBeamElementForces(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            //load points - point, at element, at element important point / derived from point plus a number of eccentricity points
            var useBeamElementLoadPointColumnsDefault = 1;

            string rvforcesCardName = typeof(Rvforces).Name.ToUpper();

            var rvforcesAllWithoutArrays = reader.ReadSifDataByCardName(rvforcesCardName);

            Dictionary<long, Rdforces> rdforcesById = new Dictionary<long, Rdforces>();
            foreach (var sifData in reader.ReadAll<Rdforces>())
            {
                Rdforces column = new Rdforces();
                column.Initialize(sifData.Data);
                // Keyed by field 1. A later descriptor with the same id overwrites an earlier one,
                // as in the stress reader.
                rdforcesById[(long)sifData[1]] = column;
            }

            Dictionary<(long, long), Rdpoints> rdpointsByReference = new Dictionary<(long, long), Rdpoints>();
            foreach (var rdpoints in reader.ReadAllCard<Rdpoints>())
            {
                rdpointsByReference[(rdpoints.Irpalt, rdpoints.Iielno)] = rdpoints;
            }

            foreach (var row in rvforcesAllWithoutArrays)
            {

                var elno = (int)row[2];
                var irpalt = (long)row[3];
                var irstrs = (long)row[4];

                if (!IdElements.TryGetValue(elno, out var element))
                {
                    continue;
                }

                if (element is Beam beam)
                {
                    var rdforces = rdforcesById[irstrs];

                    // Extra components after the first six are allowed; only the order of the
                    // first six is checked.
                    if (rdforces.Icomp.Length < 6
                    || rdforces.Icomp[0] != RdforcesCompRef.Fx || rdforces.Icomp[1] != RdforcesCompRef.Fy || rdforces.Icomp[2] != RdforcesCompRef.Fz
                    || rdforces.Icomp[3] != RdforcesCompRef.Tx || rdforces.Icomp[4] != RdforcesCompRef.Ty || rdforces.Icomp[5] != RdforcesCompRef.Tz)
                    {
                        continue;
                    }

                    var rdpoints = rdpointsByReference[(irpalt, elno)];

                    if (rdpoints.Nrp != 3)
                    {
                        continue;
                    }

                    var rvforces = new Rvforces(rdpoints, rdforces, false);
                    rvforces.Initialize(row.Data);
                    var resultLoadCase = ResultContainer.ResultLoadcaseCombinations[rvforces.Ires];

                    // With three points, index 1 is the middle entry of Real, and that point's
                    // components are what gets stored.
                    ResultContainer.AddElementForce(beam, resultLoadCase, rvforces.Real[useBeamElementLoadPointColumnsDefault]);
                }
            }
        }

        /// <summary>
        /// RDNODRES rows give, for each result id, the order of dof codes in the matching
        /// displacement rows. RVNODDIS rows for known nodes are then spread into six values by that
        /// order.
        /// </summary>
        private void ReadNodeDisplacements(GALDALOR.Nauticus.SifWrapper.SifApiReader reader)
        {
            int[] defaultDofCodeOrder = { 1, 2, 3, 4, 5, 6 }; // Use default if RDNODRES is missing
            Dictionary<long, int[]> dofCodeOrderByRdnodres = new Dictionary<long, int[]>();

            foreach (var sifData in reader.ReadSifDataByCardName("RDNODRES"))
            {
                long resultId = (long)sifData[1];
                // Field 2 holds the component count, and the codes follow from field 3 onward.
                int nrOfComp = (int)sifData[2];
                int[] dofCodeOrder = new int[nrOfComp];
                for (int i = 0; i < nrOfComp; i++)
                {
                    dofCodeOrder[i] = (int)sifData[3 + i];
                }
                dofCodeOrderByRdnodres[resultId] = dofCodeOrder;
            }

            // RVNODDIS rows
            foreach (var sifData in reader.ReadSifDataByCardName("RVNODDIS"))
            {
                var nodeNo = (int)sifData[2];
                // Rows for node numbers that are not in IdNodes are skipped.
                if (IdNodes.TryGetValue(nodeNo, out var node))
                {
                    var rvNodDis = new Rvnoddis(false, sifData.Data);

                    int resultLoadCase = ResultContainer.ResultLoadcaseCombinations[rvNodDis.Ires];

                    // Field 3 of each RVNODDIS row names the RDNODRES entry that gives its
                    // component order.
                    long irdnoreRef = (long)sifData[3];
                    int[] dofCodeOrder;
                    if (!dofCodeOrderByRdnodres.TryGetValue(irdnoreRef, out dofCodeOrder))
                    {
                        // If not found (shouldn't normally happen), use default
                        dofCodeOrder = defaultDofCodeOrder;
                    }

                    // Default to zero if dof code is missing
                    double dx = 0, dy = 0, dz = 0, rx = 0, ry = 0, rz = 0;

                    // Go through each dof code order and assign to the match
                    for (int i = 0; i < dofCodeOrder.Length && i < rvNodDis.Real.Length; i++)
                    {
                        double value = rvNodDis.Real[i];
                        // Codes 1 to 6 fill dx, dy, dz, rx, ry and rz; other codes are ignored,
                        // and the loop stops at the shorter of the two arrays. For codes {1, 2, 3}
                        // and values {0.1, 0.2, 0.3}, this gives dx 0.1, dy 0.2 and dz 0.3 with
                        // zero rotations.
                        switch (dofCodeOrder[i])
                        {
                            case 1: dx = value; break;
                            case 2: dy = value; break;
                            case 3: dz = value; break;
                            case 4: rx = value; break;
                            case 5: ry = value; break;
                            case 6: rz = value; break;
                        }
                    }

                    ResultContainer.AddNodeDisplacement(node, resultLoadCase, dx, dy, dz, rx, ry, rz);
                }
            }
        }
    }
}
