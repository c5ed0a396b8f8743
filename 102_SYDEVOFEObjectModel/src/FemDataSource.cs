/*
 * Loads a finite-element model from a .FEM or SIN-format file into in-memory collections: nodes,
 * beam sections, thicknesses, loads, material densities, elements and named sets. ExecuteLoading
 * is the entry point. It puts the input into a temporary "_tmp.SIN" direct-access file, converting
 * .FEM input and copying any other input. It then reads the cards in a fixed order, because later
 * steps look up what earlier ones stored. Elements need the section, thickness and density
 * dictionaries, sets need the element dictionary, and total mass needs the elements. Beam
 * densities can come from RefStructure, so it has to be assigned before loading.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using System.Linq;
//using SYDEVO.Base.Utils;
using SYDEVO.FE.ObjectModel.Loads;
using GALDALOR.Belvara.TextLogger;
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using SYDEVO.Base.Structure;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using Element = SYDEVO.FE.ObjectModel.Vessel.Element;
using Load = SYDEVO.FE.ObjectModel.Vessel.Load;
using System.IO;

namespace SYDEVO.FE.ObjectModel
{
    /// <summary>
    /// FemDataSource Class contains reference to instances of all .FEM files read.
    /// </summary>
    public class FemDataSource : IHasFemCards
    {
        // Path to the model file
        private readonly string path;

        // Special dictionary with densities
        private readonly Dictionary<int,double> materialIdAndDensities = new Dictionary<int, double>();

        // Special dictionary with beam section cards objects
        private readonly Dictionary<int, Gbeamg> gbeamgDict = new Dictionary<int, Gbeamg>();

        // Special dictionary with thickness cards objects
        private readonly Dictionary<int, Gelth> gelthsDict = new Dictionary<int, Gelth>();

        // Contains mapping of element ids to instances of element objects
        private readonly Dictionary<int, Element> idElements = new Dictionary<int, Element>();

        // Dictionary of loads mapped to load ids
        private readonly Dictionary<int, Load> loads = new Dictionary<int, Load>();

        // Dict of loads mapped to load names.
        private readonly Dictionary<string, int> loadsByName = new Dictionary<string, int>();

        // List of all nodes.
        private readonly List<Node> nodes = new List<Node>();

        /// <summary>
        /// Reference beams that AssignDensityToBeam consults while elements are read. Assign this
        /// before ExecuteLoading for it to have any effect. With no reference beams, beams use the
        /// material or default density instead.
        /// </summary>
        public RefStructure RefStructure { get; set; } = new RefStructure();

        /// <summary> </summary>
        /// <param name="path"> Path to '.fem' file location to be parsed.</param>
        public FemDataSource(string path) => this.path = path;

        /// <summary>
        /// Beam section cards keyed by geometry number. ReadGbeamgs fills it, and ReadElements uses
        /// it to attach sections to beams and trusses.
        /// </summary>
        public Dictionary<int, Gbeamg> Gbeamgs => gbeamgDict;

        /// <summary>
        /// Thickness cards keyed by geometry number. ReadThickness fills it, and ReadElements uses
        /// it for flat shells.
        /// </summary>
        public Dictionary<int, Gelth> Gelths => gelthsDict;

        /// <summary>Mapping of element ids to element instances.</summary>
        /// <value> Dictionary of element instances and their ids.</value>
        /// <remarks>.FEM reference: ELMT1</remarks>
        public Dictionary<int, Element> IdElements => idElements;

        /// <summary>Returns all nodes where key is node id, value is node object.</summary>
        /// <remarks>.FEM reference: NODE-C</remarks>
        public Dictionary<int, Node> IdNodes { get; private set; }

        /// <summary>Dictionary of loads mapped to load ids.</summary>
        public Dictionary<int, Load> Loads => loads;

        /// <summary>Dictionary of loads mapped to load names.</summary>
        public Dictionary<string, int> LoadsByName => loadsByName;

        /// <summary>Node corrseponding to boundary condition for translation in X direction and aft in FEM geometry.</summary>
        public Node NodeAft { get; private set; }

        /// <summary>Node containing boundary condition for translation in X direction.</summary>
        public Node NodeFixedX { get; private set; }

        /// <summary>Node corrseponding to boundary condition for translation in X direction and fore in FEM geometry.</summary>
        public Node NodeFore { get; private set; }

        /// <summary>List of nodes describing model.</summary>
        /// <remarks>Type: GNODE</remarks>
        public List<Node> Nodes => nodes;

        /// <summary>
        /// Direct-access reader over the temporary .SIN file. It stays null until ExecuteLoading
        /// has run, and CopyTo and LoadCardSource depend on it.
        /// </summary>
        public IReadStream Reader { get; private set; }
        /// <summary>Mapping from set name to dictionary of element ids in set and element instances.</summary>
        public Dictionary<string, Dictionary<int, Element>> SetElements { get; private set; }

        /// <summary>Mapping from set name to collection of node ids in set.</summary>
        public Dictionary<string, List<int>> SetNodes { get; private set; }

        /// <summary>
        /// Sum of Mass over the elements kept in IdElements, accumulated by CalculateTotalMass.
        /// Element types that are skipped, and beams without a section, add nothing to it.
        /// </summary>
        public double TotalMass { get; private set; }

        /// <summary>
        /// Writer over the same temporary .SIN file that Reader uses. It has a public setter, so
        /// callers can replace it.
        /// </summary>
        public IWriteStream Writer { get; set; }


        /// <summary>
        /// Built last in ExecuteLoading, from Reader, once every other card group has been read.
        /// </summary>
        public LoadCardSource LoadCardSource { get; private set; }

        /// <summary>
        /// Opens the input, then fills the object model in dependency order and logs counts along
        /// the way. DivideByZeroException and NotInitializedException raised while reading end the
        /// process. Any other exception raised while reading propagates to the caller.
        /// </summary>
        public void ExecuteLoading()
        {
            try
            {
                // Uppercasing lets ".fem" match as well. Any other extension is treated as a file
                // that can be opened directly as SIN.
                var ext = Path.GetExtension(path).ToUpper();
                if (ext == ".FEM")
                {
                    // Conversion writes a "_tmp.SIN" file next to the input, and both streams are
                    // then acquired on that file.
                    DirectAccessFile sinDAFile = ConvertFemToSin();
                    Logger.Info(this, "{CONVERSION OK}");
                    Logger.Info(this, string.Empty);

                    this.Reader = SifStreamFactory.GetInstance().AquireReader(sinDAFile);
                    this.Writer = SifStreamFactory.GetInstance().AquireWriter(sinDAFile);
                    
                }
                else
                {
                    // trying fix for locking I/O of '.SIN', '.SFI' and '.SFU' files 
                    var tmpPathSin = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_tmp.SIN");
                    // Path.Combine with a single argument returns that argument unchanged.
                    var tmpFilePathSin = Path.Combine(tmpPathSin);
                    // The copy overwrites any earlier "_tmp.SIN", so the reader and writer work on
                    // the copy rather than on the file at path.
                    File.Copy(path, tmpFilePathSin, true);
                    var sinDAFile = SifStreamFactory.GetInstance().OpenDirectAccess(tmpFilePathSin, false);
                    
                    this.Reader = SifStreamFactory.GetInstance().AquireReader(sinDAFile);
                    this.Writer = SifStreamFactory.GetInstance().AquireWriter(sinDAFile);
                }

                try
                {
                    // Nodes are read first and are independent of the other cards.
                    ReadNodes(Reader);
                    ReadGbeamgs(Reader);
                    // Boundary-condition cards build their own Node instances from the reader;
                    // they do not use IdNodes.
                    FindBothNodesWithFixedBoundaryConditions(Reader);
                    // Thicknesses must be in gelthsDict before ReadElements, or every flat shell
                    // would get zero thickness.
                    ReadThickness(Reader);
                    Logger.Info(this, string.Empty);
                    Logger.Info(this, "{BEGIN LOADING " + ext + " FILE} - " + path);
                    Logger.IncreaseIndent();
                    Logger.Info(this, "... loading loads information ...");
                    // TDLOAD cards go into loads and loadsByName. A repeated id or name makes
                    // Dictionary.Add throw.
                    ReadTdloads(Reader);
                    // Material densities must be stored before ReadElements, because density
                    // assignment happens as each element is created.
                    ReadTdmaters(Reader);

                    Logger.Info(this, "{OK}" + string.Format(" Number of loads read {0} .", loads.Count));
                    Logger.Info(this, "... loading elements ...");

                    // Beams and trusses look up Gbeamgs, so ReadGbeamgs has to run before this.
                    ReadElements(Reader);
                    Logger.Info(this, "{OK}" + string.Format(" Number of elements read {0} .", idElements.Count));

                    Logger.Info(this, "... loading sets ...");
                    // Sets are read after elements because element sets keep only ids that are
                    // already in IdElements.
                    ReadSets(Reader, out var setNodes, out var setElements);
                    this.SetNodes = setNodes;
                    this.SetElements = setElements;

                    Logger.Info(this, "{OK}" + string.Format(" Number of sets read {0} .", setElements.Count));
                    Logger.Info(this, "... calculating total mass ...");
                    // Uses only elements that were stored, so it has to follow ReadElements.
                    CalculateTotalMass();
                    Logger.Info(this, "{OK}" + string.Format(" Total mass of fem model: {0}", Env.FormatMass(TotalMass, true)));
                    // Only logs a warning; cards of unsupported types are not removed.
                    WarnUnsupportedLoads(Reader);

                    // Created after all reading, from the same Reader.
                    this.LoadCardSource = new LoadCardSource(Reader);
                }
                catch (DivideByZeroException)
                {
                    // wrong random error when the SIN file is opened by other software tool.
                    Logger.Info(this, "SIN file is opened by another tool. Eg. Extract, GeniE, Sestra.");
                    // Terminates the whole process with exit code -1 instead of returning to the
                    // caller.
                    Environment.Exit(-1);
                }
                catch (NotInitializedException ex)
                {
                    // The exception message is appended to the log line before the process exits.
                    Logger.Info(this, "Problem with initalisation os siftool. " + ex.Message);
                    // Terminates the whole process with exit code -1, the same as the
                    // DivideByZeroException case.
                    Environment.Exit(-1);
                }

                // Reached only when every reading step finished, since both handlers above exit
                // the process.
                Logger.DecreaseIndent();
                Logger.Info(this, "{LOADING FEM FILE OK}");
            }
            catch (PermissionNotGrantedException)
            {
                // The original exception is not attached as an inner exception.
                throw new NotInitializedException();
            }

        }

        
        /// <summary>
        /// Streams every card of the sequential .FEM file into a new direct-access SIN file and
        /// returns that file. For example, "model/hull.FEM" becomes "model/hull_tmp.SIN".
        /// </summary>
        private DirectAccessFile ConvertFemToSin()
        {
            var sourceFile = SifStreamFactory.GetInstance().OpenSequential(path, false);
            var streamFactory = SifStreamFactory.GetInstance();

            DirectAccessFile sinDAFile;
            // Same naming as the copy branch in ExecuteLoading, so both paths produce one
            // "_tmp.SIN" per model.
            var sinFilePath = Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_tmp.SIN");
            var sinFilePathFull = Path.Combine(sinFilePath);
            // Creates the target direct-access file that is filled below.
            sinDAFile = streamFactory.NewDirectAccess(sinFilePathFull);

            Logger.Info(this, string.Empty);
            Logger.Info(this, "{BEGIN FEM -> SIN CONVERSION}");
            var reader = SifStreamFactory.GetInstance().AquireReader(sourceFile);
            var writer = SifStreamFactory.GetInstance().AquireWriter(sinDAFile);
            // CopyTo transfers every card. The writer is closed afterwards, before the file is
            // handed back to be reopened for reading and writing.
            reader.CopyTo(writer);
            writer.Close();

            return sinDAFile;
        }

        /// <summary>
        /// Counts cards of each listed load type and logs one combined warning if any are present.
        /// </summary>
        private void WarnUnsupportedLoads(IReadStream reader)
        {
            var unsupportedLoads = new Type[]
            {
                typeof (Beiste), typeof (Bellax), typeof (Beuvlo), typeof (Bewakin), typeof (Bewalo1), typeof (Bnacclo), typeof (Bninco) ,typeof (Bnloax), typeof (Bntemp), typeof (Bnwalo),
            };

            // Collects the names of the types that were found, each preceded by a space, e.g. "
            // Bntemp Bnwalo".
            var countLoads = new StringBuilder();
            foreach (var cardType in unsupportedLoads)
            {
                // Card names in the file are matched through the uppercased type name, e.g. Bntemp
                // becomes "BNTEMP".
                if (reader.CountAll(cardType.Name.ToUpperInvariant()) > 0)
                {
                    countLoads.Append(" ");
                    countLoads.Append(cardType.Name);
                }
            }

            // An empty builder means no listed type occurred, and then nothing is logged.
            if (countLoads.ToString() != string.Empty)
            {
                Logger.Warn(null,string.Format("Your model contains loads of type:{0} that is not supported by SYDEVO. These loads will not be taken under consideration in calculation of local loads as in CSR-H rules.", countLoads));
            }
        }

        /// <summary>
        /// Adds each stored element's Mass to TotalMass.
        /// </summary>
        private void CalculateTotalMass()
        {
            foreach (var item in this.idElements)
            {
                TotalMass += item.Value.Mass;
            }
        }

        /// <summary>
        /// Sets NodeFixedX, NodeAft and NodeFore from the BNBCD boundary-condition cards. Fix
        /// entries 0, 1 and 2 are read as the x, y and z directions, as the inline comments say.
        /// </summary>
        private void FindBothNodesWithFixedBoundaryConditions(IReadStream reader)
        {
            // Next foreach will find both nodes with fixed constraint.
            // note that one is fixed only in x-direction.
            var fixedNodes = new List<Node>();
            foreach (var item in reader.ReadAll<Bnbcd>())
            {
                // Cards with no fixed direction are ignored.
                if (item.Fix.Contains(BcFix.Fixed))
                {
                    // fix in at least one direction
                    if ((item.Fix[1] == BcFix.Fixed) || (item.Fix[2] == BcFix.Fixed))
                    {
                        // fix in y or z
                        var node = new Node(reader, item.Nodeno);

                        // The node is built from the reader, so it is a separate instance from the
                        // one in IdNodes.
                        fixedNodes.Add(node);
                    }
                    else if (item.Fix[0] == BcFix.Fixed)
                    {
                        // fix in x
                        var node = new Node(reader, item.Nodeno);
                        // If several nodes are fixed only in x, the last card read wins.
                        this.NodeFixedX = node;
                    }
                }
            }

            // Sorts by ascending X. Example: nodes at X=120 and X=5 become [5, 120], so the
            // smallest X is aft and the largest is fore.
            fixedNodes.Sort((a, b) => Math.Sign(a.Gcoord.X - b.Gcoord.X));

            // At least two y/z-fixed nodes are needed. With zero or one, NodeAft and NodeFore are
            // not assigned by this call and only an error is logged.
            if (fixedNodes.Count > 1)
            {
                this.NodeAft = fixedNodes[0];
                this.NodeFore = fixedNodes[fixedNodes.Count - 1];
            }
            else
            {
                Logger.Error(this, "Unable to identify nodes with boundary condition with proper Fixed states as required by rules.");
            }
        }

        /// <summary>
        /// Builds an Element for each GELMNT1 card whose type code is handled below, attaches its
        /// section or thickness and density, and stores it by element number.
        /// </summary>
        private void ReadElements(IReadStream reader)
        {
            // go through all elements in file
            foreach (var gelmnt1 in reader.ReadAll<Gelmnt1>())
            {
                Element element = null;

                // Codes not listed fall through with element left null and are reported as
                // unsupported.
                switch ((int)gelmnt1.Eltyp)
                {
                    // get Flat Shell / Plate
                    case 24:
                    // Codes 24, 25, 28 and 26 all become flat shells; the inline comments mark 28
                    // and 26 as triangular.
                    case 25:
                    case 28: // triangular
                    case 26: // triangular
                        {
                            element = new FlatShell(reader, gelmnt1);
                            // A GeonoOpt of -1 means the element has no geometry reference. The
                            // exception is not caught in ExecuteLoading, so it aborts the whole
                            // load.
                            if (element.Gelref1.GeonoOpt == -1)
                            {
                                Logger.Info(this, "Problem with FEM model. Unable to map flat shell with its thickness parameters.");
                                throw new GeometryException(this, "Problem with FEM model. Unable to map flat shell with its thickness parameters.");
                            }

                            // When a thickness card is found, the converted thickness and the
                            // density are set.
                            if (Gelths.TryGetValue(element.Gelref1.GeonoOpt, out var gelth))
                            {
                                ((FlatShell)element).Thickness = GetThicknessInMeters(gelth);

                                //Assign density to element
                                this.AssignDensityToElement(element);
                            }
                            else 
                            { 
                                // An element without a thickness card is still stored, with zero
                                // thickness, and no density assignment runs for it.
                                Logger.Info(this, "ERROR: Element number " + element.Gelmnt1.Elnox + " has zero thickness");
                                ((FlatShell)element).Thickness = 0.0;
                            }
                        }
                        // The shell is stored below, whether or not a thickness card was found.
                        break;

                    // Beam
                    case 15:
                    // Codes 15 and 23 become beams.
                    case 23:
                        {
                            // Beams get the same -1 check as shells, then need a section from
                            // Gbeamgs.
                            element = new Beam(reader, gelmnt1);
                            if (element.Gelref1.GeonoOpt == -1)
                            {
                                Logger.Info(this, "Problem with FEM model. Unable to map beam with its element data (parameters).");
                                throw new GeometryException(this, "Problem with FEM model. Unable to map beam with its element data (parameters).");
                            }

                            // A beam whose section number is missing from Gbeamgs is dropped below
                            // rather than stored without a section.
                            if (Gbeamgs.TryGetValue(element.Gelref1.GeonoOpt, out var gbeam))
                            {
                                ((Beam)element).Gbeamg = gbeam;

                                //Assign density to beam element 
                                this.AssignDensityToBeam((Beam)element);
                            }
                            else
                            {

                                // Nulling the element sends it to the unsupported branch, so it is
                                // neither stored nor counted in TotalMass.
                                element = null;
                            }
                        }

                        // Only beams that found a section reach the storing step below.
                        break;

                    // Truss
                    case 10:
                        {
                            // Trusses use the indexer, so a section number absent from Gbeamgs
                            // throws KeyNotFoundException and ends loading.
                            element = new Truss(reader, gelmnt1);
                            ((Truss)element).Gbeamg = Gbeamgs[element.Gelref1.GeonoOpt];
                            
                            //Assign density to element
                            this.AssignDensityToElement(element);
                        }
                        // Trusses take their density through AssignDensityToElement, never from
                        // reference beams.
                        break;
                }

                // Elements are stored by Elno. A later card with the same number replaces the
                // earlier one.
                if (element != null)
                {
                    // Print runs for every element that is kept.
                    element.Print();
                    // Later set reading looks elements up here by the same Elno key.
                    idElements[element.Gelmnt1.Elno] = element;
                }
                else
                {
                    // The per-element message is suppressed when logger verbosity is ERROR.
                    if (Logger.Verbocity != Severity.ERROR)
                    {
                        Logger.Info(this, "Element not supported in calculation of type: " + gelmnt1.Eltyp);
                    }
                }
            }
        }

        /// <summary>
        /// Uses reference-beam matching only when RefStructure holds at least one reference beam;
        /// otherwise falls back to the material or default density.
        /// </summary>
        private void AssignDensityToBeam(Beam beam)
        {
            // A null list and an empty list are treated alike.
            if(this.RefStructure.RefBeams == null || this.RefStructure.RefBeams.Count == 0)
            {
                // Same path as shells and trusses.
                this.AssignDensityToElement(beam);
            }
            else
            {
                // When matching runs, the material and default density path is not used for this
                // beam.
                this.AssignDensityToBeamIfMatchesRefBeam(beam);
            }
        }

        /// <summary>
        /// With the adjuster enabled, takes the density stored for the element's material number;
        /// in every other case uses Env.Density.
        /// </summary>
        private void AssignDensityToElement(Element element)
        {
            // updating densities for HEA adjusted structures depending on the material id used for beam as ordered by ruleconsole. 
            if (Env.SydevoAdjusterEnabled)
            {
                // The material number of the element's reference card is the key into
                // materialIdAndDensities.
                var beamMatId = element.Gelref1.Matno;

                // Dictionary keys are unique, so at most one entry can match.
                var foundDensities = this.materialIdAndDensities.Where(m => m.Key == beamMatId);
                if (foundDensities.Count() > 0)
                {
                    // The returned density bypasses the Env.Density default below.
                    element.Density = foundDensities.First().Value;
                    return;
                }
            }
            // Reached when the adjuster is off or the material has no stored density.
            element.Density = Env.Density;
        }
        /// <summary>
        /// Gives a beam the material density of the first reference beam with matching
        /// cross-section area whose polyline contains both end nodes within tolerance. If none
        /// matches, or the beam has fewer than two nodes, Density is not set here.
        /// </summary>
        private void AssignDensityToBeamIfMatchesRefBeam(Beam beam)
        {
            // Fewer than two nodes give no segment to test.
            if(beam.Nodes.Count < 2)
            {
                // The beam keeps whatever Density it already had.
                return;
            }

            // Tolerance in coordinate units, applied on each axis of the segment bounding boxes.
            var distTol = 1e-3;
            // Maximum absolute difference between a reference beam's Area and the beam section's
            // Area.
            var areaTol = 1e-6;
            // Non-null and non-empty here, as checked by AssignDensityToBeam.
            var refBeams = this.RefStructure.RefBeams;

            // Any exception during matching is swallowed, and the beam keeps its current Density.
            try
            {
                // Only the first and last nodes are tested; interior nodes are not.
                var point = new List<Vector3d>() { beam.Nodes.First().Gcoord, beam.Nodes.Last().Gcoord };

                // Area filter first, e.g. areas 0.0125 and 0.0125004 differ by 4e-7 and pass.
                foreach (var refBeam in refBeams
                                        .Where((refB) => Math.Abs(refB.Area - beam.Gbeamg.Area) < areaTol).ToList())
                {
                    // Each end may lie near a different segment of the same reference polyline.
                    var isEntireBeamOnCurve = (point.All((x) => this.IsPointRoughlyOnCurve(x, refBeam.Points, distTol)));

                    // A mismatch moves on to the next candidate with a matching area.
                    if (isEntireBeamOnCurve)
                    {
                        // The first matching reference beam wins, and the search stops.
                        beam.Density = refBeam.Material.Density;
                        // Returns at once, so later reference beams with the same area are not
                        // tested.
                        return;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// True when the point lies in the tolerance-expanded box of any consecutive pair of curve
        /// points. A curve with fewer than two points returns false.
        /// </summary>
        private bool IsPointRoughlyOnCurve(Vector3d targetPnt, List<Vector3d> curvePoints, double tol)
        {
            // Stops at Count - 1 so that i + 1 stays a valid index.
            for (int i = 0; i < curvePoints.Count - 1; i++)
            {
                // Stops at the first segment whose box contains the point.
                if (this.IsPointInBoundingBoxOfAnotherTwo(targetPnt, curvePoints[i], curvePoints[i + 1], tol))
                    return true;
            }
            // Reached when no segment box contains the point, including curves with fewer than two
            // points.
            return false;
        }

        /// <summary>
        /// Axis-aligned box test. For ends (0,0,0) and (10,0,0) with tol 0.001, the point
        /// (5,0.0005,0) is inside and (5,2,0) is not. For a diagonal segment, points off the line
        /// but inside its box also count.
        /// </summary>
        private bool IsPointInBoundingBoxOfAnotherTwo(Vector3d targetPnt, Vector3d bbPnt1, Vector3d bbPnt2, double tol)
        {
            // Min and max make the test independent of the order of the two ends.
            var x1 = Math.Min(bbPnt1.X, bbPnt2.X) - tol;
            var x2 = Math.Max(bbPnt1.X, bbPnt2.X) + tol;
            var y1 = Math.Min(bbPnt1.Y, bbPnt2.Y) - tol;
            var y2 = Math.Max(bbPnt1.Y, bbPnt2.Y) + tol;
            var z1 = Math.Min(bbPnt1.Z, bbPnt2.Z) - tol;
            var z2 = Math.Max(bbPnt1.Z, bbPnt2.Z) + tol;
            // Boundaries are inclusive on all six faces.
            return targetPnt.X >= x1 && targetPnt.X <= x2 &&
                   targetPnt.Y >= y1 && targetPnt.Y <= y2 &&
                   targetPnt.Z >= z1 && targetPnt.Z <= z2;
        }

        /// <summary>
        /// Multiplies the card thickness by the length conversion factor. ValidateThicknessValue
        /// and ReadElements both use this value.
        /// </summary>
        private static double GetThicknessInMeters(Gelth gelth)
        {
            // The result is compared against limits in metres in ValidateThicknessValue.
            return gelth.Th*UnitConverter.OutToInLengthConv;
        }

        /// <summary>
        /// Stores section cards by Geono. A later card with the same number replaces an earlier
        /// one.
        /// </summary>
        private void ReadGbeamgs(IReadStream reader)
        {
            // All section cards are read in one pass.
            var gbeamgc = reader.ReadAll<Gbeamg>();
            foreach (var gbeamg in gbeamgc)
            {
                // The indexer rather than Add, so duplicates overwrite instead of throwing.
                gbeamgDict[gbeamg.Geono] = gbeamg;
            }
        }

        /// <summary>
        /// Wraps each TDLOAD card in a Load, keyed by its Iref and, separately, its Text.
        /// </summary>
        private void ReadTdloads(IReadStream reader)
        {
            var tdLoads = reader.ReadAll<Tdload>();
            foreach (var tdLoad in tdLoads)
            {
                var load = new Load(tdLoad);
                // Dictionary.Add throws ArgumentException on a repeated Iref.
                loads.Add(load.Tdload.Iref, load);
                // Dictionary.Add throws ArgumentException on a repeated Text as well.
                loadsByName.Add(load.Tdload.Text, load.Tdload.Iref);
            }
        }

        /// <summary>
        /// Stores a converted density for each TDMATER card whose number has a matching MISOSEL
        /// card. Materials without one are skipped and later use Env.Density.
        /// </summary>
        private void ReadTdmaters(IReadStream reader)
        {
            var tdMaterials = reader.ReadAll<Tdmater>();
            // All MISOSEL cards are read once and searched for each material.
            var tdMisosels = reader.ReadAll<Misosel>();
            foreach (var tdmater in tdMaterials)
            {
                // Linear search; only the first match is used below.
                var query = tdMisosels.Where((m) => m.MaterialNo == tdmater.Iref).ToList();

                // Materials without a MISOSEL card are left out of the dictionary.
                if (query.Count > 0)
                {
                    // The stored value is Density × force conversion ÷ (length conversion)⁴ ×
                    // 0.001. Add throws if a TDMATER number repeats.
                    materialIdAndDensities.Add(tdmater.Iref, query.First().Density*UnitConverter.OutToInForceConv/Math.Pow(UnitConverter.OutToInLengthConv, 4)*0.001);
                }
            }
        }

        /// <summary>
        /// Builds a Node for each GNODE card, indexes them by Id, then sorts the list.
        /// </summary>
        private void ReadNodes(IReadStream reader)
        {
            // Nodes are created in file order.
            foreach (var gnode in reader.ReadAll<Gnode>())
            {
                // Each node is constructed from the reader by its number.
                var node = new Node(reader, gnode.Nodeno);
                nodes.Add(node);
            }

            // IdNodes is built before sorting, so it does not depend on list order. ToDictionary
            // throws on a repeated Id.
            IdNodes = nodes.ToDictionary(node => node.Id, node => node);
            // Afterwards Nodes is ordered by ascending X, not by file order.
            nodes.Sort(new NodeComparer());
        }

        /// <summary>
        /// Groups GSETMEMB cards by their lowercased TDSETNAM name into node-id lists and element
        /// dictionaries, then warns if the shear or bending sets are missing or empty.
        /// </summary>
        private void ReadSets(IReadStream reader, out Dictionary<string, List<int>> nodesByName,
            out Dictionary<string, Dictionary<int, Element>> elementsByName)
        {
            nodesByName = new Dictionary<string, List<int>>();
            elementsByName = new Dictionary<string, Dictionary<int, Element>>();
           
            foreach (var set in reader.ReadAll<Gsetmemb>())
            {
                // The set's name comes from the TDSETNAM card selected by the set's Isref.
                var setname = reader.ReadSelected<Tdsetnam>(new int[] { set.Isref });

                // Sets without a name card are only logged, not stored.
                if (setname.Length > 0)
                {
                    // Set names are lowercased, so the sydevo_hgbe and sydevo_hgse lookups below match
                    // case-insensitively only if the vessel-provided names are already lowercase.
                    var setName = setname[0].Text.ToLower();
                    // Istype 1 is treated as a node set and 2 as an element set; other values are
                    // ignored.
                    if (set.Istype == 1)
                    {
                        // The list is created on first use, so later cards with the same name add
                        // to it.
                        if (!nodesByName.ContainsKey(setName))
                        {
                            nodesByName[setName] = new List<int>();
                        }

                        // Ids are appended without a duplicate check, so a node can appear twice.
                        nodesByName[setName].AddRange(set.Irmemb);
                    }
                    else if (set.Istype == 2)
                    {
                        // Element sets hold only ids already present in idElements.
                        var elements = new Dictionary<int, Element>();
                        foreach (var elementId in set.Irmemb)
                        {
                            // Ids of elements that were skipped or unsupported are silently
                            // dropped.
                            if (idElements.TryGetValue(elementId, out var element))
                            {
                                // The set's own dictionary starts fresh, so Add cannot meet a
                                // duplicate unless Irmemb repeats an id.
                                elements.Add(elementId, element);
                            }
                        }

                        // The first card with a given name is stored as is.
                        if (!elementsByName.ContainsKey(setName))
                        {
                            // A later card with the same name goes through the merge branch
                            // instead.
                            elementsByName[setName] = elements;
                        }
                        else
                        {
                            // A repeated name is combined through MergeLeft with a selector that
                            // returns its second argument, and the result replaces the stored
                            // dictionary.
                            var newElements = elementsByName[setName].MergeLeft((x, y) => y, elements);
                            // The merged dictionary replaces the one stored under that name.
                            elementsByName[setName] = newElements;
                        }
                    }
                }
                else
                {
                    // Logs the set's index and name; the set is not stored.
                    Logger.Info(this, "Warning: Empty isRef SetName for set: " + set.Index + " " + set.Name);
                }
            }

            // Vessel-specific names are used when Env.Vessel is set, otherwise the fixed defaults.
            var hgbeSetName = Env.Vessel == null ? "sydevo_hgbe" : Env.Vessel.SydevoHgbeName;
            // Same fallback for the shear set name.
            var hgseSetName = Env.Vessel == null ? "sydevo_hgse" : Env.Vessel.SydevoHgseName;

            // Reset to false once the shear warning has been printed, and checked before the
            // bending warning.
            var shearSetEmptyOrMissing = true;
            // Exact, case-sensitive match against keys that were lowercased above.
            var foundAndShearElements = elementsByName.Where(eb => eb.Key == hgseSetName).ToList();
            // A missing set and a set with no stored elements get the same warning.
            if (foundAndShearElements.Count == 0 || foundAndShearElements.First().Value.Count == 0)
            {
                // The shear warning starts with a blank line.
                Logger.NewLine();
                Logger.Info(null, "WARNING: No Set for shear force efficient members was found in the FE model, or the set is empty.");
                Logger.Info(null, "It is strongly recommended to include this set to specify what structures that should be included in the shear flow calculations");
                Logger.NewLine();
                // Records that the shear warning, which ends with a blank line, was printed.
                shearSetEmptyOrMissing = false;
            }

            // Same lookup for the bending set.
            var foundAndBendElements = elementsByName.Where(eb => eb.Key == hgbeSetName).ToList();
            // A missing set and a set with no stored elements get the same warning.
            if (foundAndBendElements.Count == 0 || foundAndBendElements.First().Value.Count == 0)
            {
                // True here only when the shear warning was not printed.
                if (shearSetEmptyOrMissing)
                {
                    // Adds the leading blank line only when no shear warning came before.
                    Logger.NewLine();
                }
                // Printed only when the bending set is missing or holds no elements.
                Logger.Info(null, "WARNING: No Set for bending moment efficient members was found in the FE model, or the set is empty.");
                Logger.Info(null, "It is strongly recommended to include this set to specify what structures that should be included in the bending moment calculations");
                // The bending warning always ends with a blank line.
                Logger.NewLine();
            }
        }

        /// <summary>
        /// Stores thickness cards by Geono and checks each one. An implausible value is only logged
        /// and still stored.
        /// </summary>
        private void ReadThickness(IReadStream reader)
        {
            // All GELTH cards are read in one pass.
            foreach (var gelth in reader.ReadAll<Gelth>())
            {
                // A later card with the same number replaces an earlier one.
                gelthsDict[gelth.Geono] = gelth;
                // Runs after storing, so a rejected value is still kept.
                ValidateThicknessValue(gelth);
            }
        }

        /// <summary>
        /// Logs an error when the converted thickness falls outside 0.0001 to 1.0 m.
        /// </summary>
        private void ValidateThicknessValue(Gelth gelth)
        {
            // Uses the same conversion that ReadElements applies to flat shells.
            double thicknessInMeters = GetThicknessInMeters(gelth);
            // Example: a card value of 12 with a conversion factor of 0.001 gives 0.012 m and
            // passes; with a factor of 1 it gives 12 m and is logged.
            if (thicknessInMeters > 1.0 || thicknessInMeters < 0.0001)
            {
                // Logged with Logger.Error, and reading continues.
                Logger.Error(this, "Thickness value is not realistic (" + thicknessInMeters + " m). Please check if ruleload.xml and GeniE analysis have the same length unit.");
            }
        }

        /// <summary>
        /// Copies every card from the loaded SIN file to the given writer. Reader must already be
        /// set by ExecuteLoading.
        /// </summary>
        public void CopyTo(IWriteStream writer)
        {
            // Delegates entirely to Reader.CopyTo.
            this.Reader.CopyTo(writer);
        }

        #region NodeComparer

        /// <summary>
        /// Orders nodes by ascending global X; ReadNodes uses it to sort Nodes.
        /// </summary>
        private class NodeComparer : IComparer<Node>
        {
            /// <summary>
            /// Y and Z are not compared, so nodes with equal X compare as equal.
            /// </summary>
            public int Compare(Node x, Node y)
            {
                // Returns -1, 0 or 1 from the sign of the X difference. List.Sort is not stable,
                // so nodes with equal X have no fixed relative order.
                return Math.Sign(x.Gcoord.X - y.Gcoord.X);
            }
        }

        #endregion
    }
}
