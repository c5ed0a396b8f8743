/*
 * Opens a .SIN result file through a basic SIF tool and answers model and result queries about it:
 * sets, result cases, element ids, types, nodes, materials, stresses, surface pressures and beam
 * cross-sections. Construction records the process working directory, switches it to the message
 * file path, opens the file and picks a current superelement; Dispose or the finaliser restores
 * the directory and closes the tool. Most queries first check that the tool was opened, then call
 * static SIFTool functions or scan named cards of the current superelement. Any change of the
 * current superelement redirects every later card-based lookup, so callers should set it before
 * querying surface pressures or beam sections.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Holds one open .SIN file per instance. Because the working directory is process-wide, an
    /// instance changes it for the whole process until it is disposed or finalised.
    /// </summary>
    public class GeneralResultFileReader : IGeneralResultFileReader, System.IDisposable
    {
        /// <summary>
        /// Handle to the opened file; null means the file was not opened, and most public queries
        /// test this before doing any work.
        /// </summary>
        private IBasicSIFTool _basicSifTool;
        /// <summary>
        /// Superelement whose reference selects the cards read by the surface-pressure and
        /// beam-section lookups; set at construction and replaceable through
        /// SetCurrentSuperElement.
        /// </summary>
        private SuperElementData _currentSuperElement;
        /// <summary>
        /// Working directory captured before the constructor changes it, so Dispose and the
        /// finaliser can put it back.
        /// </summary>
        private string _mOriginalCurrentDirectory;
        
        #region constructors and destructors ----------------------------------

        /// <summary>
        /// Uses the system temporary folder as the message file path, so the process working
        /// directory becomes that folder while the reader is open.
        /// </summary>
        public GeneralResultFileReader( string sinFullPathAndFileName )
        {
            var messageFilePath = Path.GetTempPath();
            InitializeResultFileReader( sinFullPathAndFileName, messageFilePath );
        }
        
        /// <summary>
        /// Same as the single-argument constructor, but the caller chooses the directory that
        /// becomes the working directory.
        /// </summary>
        public GeneralResultFileReader( string sinFullPathAndFileName, string messageFilePath )
        {
            InitializeResultFileReader( sinFullPathAndFileName, messageFilePath );
        }
        
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void InitializeResultFileReader( string sinFullPathAndFileName, string messageFilePath )
        {
            // Captured before any change so the directory can be restored later; on the
            // missing-file path it is captured but never changed, so restoring is a no-op.
            _mOriginalCurrentDirectory = Directory.GetCurrentDirectory();
            // The existence check happens before the directory change, so a relative path is
            // resolved against the caller's original working directory, while later opening
            // happens in the message directory.
            if ( File.Exists( sinFullPathAndFileName ) )
            {
                // Change work directory to the message file path.
                Directory.SetCurrentDirectory( messageFilePath );

                // A fresh tool is created and Close is called on it before Open, so Open always
                // starts from a closed handle.
                _basicSifTool = new BasicSIFTool();
                _basicSifTool.Close();

                // The file is opened read-only with the .SIN extension and an empty first
                // argument.
                _basicSifTool.Open( "", sinFullPathAndFileName, ".SIN", "READ" );
                // Contents returns a SortedDictionary, so First yields the superelement with the
                // smallest key; an empty file makes First throw InvalidOperationException out of
                // the constructor.
                var s = _basicSifTool.Contents().First();
                // Defaults the current superelement so card lookups work without calling
                // SetCurrentSuperElement first.
                _currentSuperElement = s.Value;

                // The reference is copied into a local because csel73 takes it by ref, and a
                // property cannot be passed by ref.
                var superElementReference = _currentSuperElement.SuperElementReference;
                // Read all data from the superelement into the cache. This improves performance.
                SIFToolLowerCase.csel73( ref superElementReference );

            }
            else
            {
                // Leaves the tool null so the object is in the not-opened state, then fails
                // construction with FileNotFoundException.
                _basicSifTool = null;
                throw ( new FileNotFoundException( "Error: The specified .SIN file is not found" ) );
            }
        }

        /// <summary>
        /// The finaliser changes the process working directory on the finaliser thread at an
        /// unpredictable time. It does not run after Dispose, because Dispose calls SuppressFinalize.
        /// </summary>
        ~GeneralResultFileReader()
        {
            // Mirrors Dispose; the directory is restored before the tool is closed, and the
            // null-conditional call covers a constructor that failed before the tool existed.
            Directory.SetCurrentDirectory(_mOriginalCurrentDirectory);
            _basicSifTool?.Close();
        }

        /// <summary>
        /// Restores the original working directory, closes the file, and suppresses the finaliser
        /// so the cleanup does not run a second time later.
        /// </summary>
        public void Dispose()
        {
            Directory.SetCurrentDirectory( _mOriginalCurrentDirectory );
            _basicSifTool?.Close();
            // Without this call the finaliser would later restore the directory again, possibly
            // after the caller has changed it.
            System.GC.SuppressFinalize( this );
        }

        #endregion

        #region Public Region Methods

        /// <summary>
        /// Returns the superelement chosen at construction or by the last SetCurrentSuperElement
        /// call; throws a plain Exception rather than FileNotFoundException when the file was not
        /// opened.
        /// </summary>
        public SuperElementData GetCurrentSuperElement()
        {
            if ( _basicSifTool == null )
            {
                throw new System.Exception( "Error: The .SIN file is not correctly opened" );
            }
            return _currentSuperElement;
        }

        /// <summary>
        /// Sets as default the current active superelement
        /// With this we can avoid that we have to specify each time which superelement we are referring to...
        /// </summary>
        /// <param name="superElement">The superelement which is rendered</param>
        public void SetCurrentSuperElement( SuperElementData superElement )
        {
            // The field is replaced before the reference is read, so all later BEUSLO, GELREF1 and
            // section card scans use this superelement's reference.
            _currentSuperElement = superElement;

            //Read all data from the superelement into the cache. This improves performance.
            var superElementReference = _currentSuperElement.SuperElementReference;                    
            // The reference is copied to a local so it can be passed by ref, as in the
            // constructor.
            SIFToolLowerCase.csel73( ref superElementReference );
        }

        /// <summary>
        /// Returns the tool's own sorted map of superelements keyed by integer; the first entry is
        /// the one picked as current at construction.
        /// </summary>
        public SortedDictionary<int, SuperElementData> GetAllSuperElements()
        {
            if ( _basicSifTool == null )
            {
                throw new System.Exception( "Error: The .SIN file is not correctly opened" );
            }

            // The map is returned as the tool provides it, without copying.
            return _basicSifTool.Contents();
        }

        /// <summary>
        /// Builds a map from set id to set name in two steps: first the count and longest name
        /// length, then the ids and names sized from that count.
        /// </summary>
        public Dictionary<int, string> GetSetNames()
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // Stays empty when the file holds no sets, since the loop below then runs zero times.
            Dictionary<int, string> setNames = new Dictionary<int, string>();

            try
            {
                // Both values are filled in by GetSetCount; a count of 0 gives zero-length arrays
                // and an empty result.
                int noOfSets = 0;
                int maxSetNameLength = 0;

                // Get SetCount
                SIFTool.GetSetCount(ref noOfSets, ref maxSetNameLength);

                // Get set names
                int[] setIds = new int[noOfSets];
                string[] setNameArray;
                // The id array is allocated by the caller with noOfSets entries, while the name
                // array is produced by the call; both are read in parallel by index.
                SIFTool.GetSetNames(noOfSets, ref setIds, out setNameArray, maxSetNameLength);
                
                // Example: ids {5, 7} with names {"A", "B"} give {5: "A", 7: "B"}.
                for (int i = 0; i < noOfSets; i++)
                {
                    // A repeated set id makes Dictionary.Add throw ArgumentException, which the
                    // catch below turns into an IOException.
                    setNames.Add( setIds[i], setNameArray[i] );
                }
            }
            catch (System.Exception e)
            {
                // Every failure, including array index errors, is rethrown as IOException carrying
                // only the original message text.
                throw (new IOException("Error: Could not read names of ElementSets, " + e.Message));
            }

            return setNames;
        }

        /// <summary>
        /// Lists the element ids of one set by asking for the set size, allocating an array of that
        /// size and letting the library fill it.
        /// </summary>
        public List<int> GetSetElements(int setId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }
            
            List<int> setElements = new List<int>();

            try
            {
                int setSize = 0;
                // setId is passed by ref, so the library may write back to it; the error message
                // below uses whatever value it then holds.
                SIFTool.GetSetSize(ref setId, ref setSize);
                // A size of 0 gives an empty array, so the copy loop does nothing and an empty
                // list is returned.
                int[] elementIds = new int[setSize];
                SIFTool.GetSetElements(true, ref setId, ref setSize, ref elementIds);

                // For a C# array the bounds are 0 and Length - 1, so this copies every entry in
                // order; for a set of size 3 it copies indices 0, 1 and 2.
                for (int i = elementIds.GetLowerBound(0); i <= elementIds.GetUpperBound(0); i++)
                {
                    setElements.Add(elementIds[i]);
                }
            }
            catch (System.Exception e)
            {
                // Any failure is wrapped as IOException that names the set id.
                throw (new IOException("Error: Could not read element ids in ElementSet " + setId + ", " + e.Message));
            }

            return setElements;
        }

        /// <summary>
        /// Returns the axis-aligned bounding box of a set through six out values filled by the
        /// library.
        /// </summary>
        public void GetSetBoundary(int setId, out double minX, out double minY, out double minZ, out double maxX, out double maxY, out double maxZ )
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // Out parameters must be assigned before they can be passed by ref, so all six start
            // at 0.0 and keep that value if the library leaves them untouched.
            minX = 0.0;
            minY = 0.0;
            minZ = 0.0;
            maxX = 0.0;
            maxY = 0.0;
            maxZ = 0.0;

            try
            {                
                // minX..maxZ are written in place through ref; on exception they may hold partial
                // results, but the caller gets an IOException instead.
                SIFTool.GetSetBoundary(ref setId, ref minX, ref minY, ref minZ, ref maxX, ref maxY, ref maxZ);
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read the coordinate extend of ElementSet " + setId + ", " + e.Message));
            }            
        }

        /// <summary>
        /// Maps 1-based result case numbers to names; only the plain load cases are read, while the
        /// combined-case count is passed along to the library.
        /// </summary>
        public Dictionary<int, string> GetResultCaseNames()
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            Dictionary<int, string> resultCaseNames = new Dictionary<int, string>();

            try
            {
                // All three counters are filled by GetResultCaseCount before the name array is
                // sized.
                int noLoadCases = 0;
                int noLoadCombineCases = 0;
                int maxLoadCaseNameLength = 0;
                
                // Get result case count
                SIFTool.GetResultCaseCount(ref noLoadCases, ref noLoadCombineCases, ref maxLoadCaseNameLength);
                

                // Get loadcase names
                string[] loadCaseNameArray=new string[noLoadCases];                
                // The name array is allocated here with noLoadCases entries and passed by ref
                // together with the counts.
                SIFTool.GetResultCaseNames(noLoadCases, ref loadCaseNameArray, noLoadCombineCases);

                for (int i = 0; i < noLoadCases; i++)
                {
                    // Keys start at 1: with three load cases the result is {1: first name, 2:
                    // second name, 3: third name}.
                    resultCaseNames.Add(i + 1, loadCaseNameArray[i]);
                }
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read names of Result case names, " + e.Message));
            }

            return resultCaseNames;
        }

        /// <summary>
        /// Returns only the element type code; the node count from the same call is read and then
        /// discarded.
        /// </summary>
        public int GetElementType(int internalElementId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }
            
            int elementType = 0;

            try
            {
                int numberOfElementNodes = 0;
                // internalElementId is passed by ref and may be written back by the library.
                SIFTool.GetElementSize(false, ref internalElementId, ref elementType, ref numberOfElementNodes);
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read element type, " + e.Message));
            }

            // Stays 0 if the library does not set it; failures surface as IOException instead.
            return elementType;
        }

        /// <summary>
        /// Returns the corner coordinates of an element as ModelNode objects, in the order the
        /// library lists them; ConvertComponentLoadToNormalPressure depends on that order.
        /// </summary>
        public List<ModelNode> GetElementNodes(int internalElementId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            List<ModelNode> elementNodes = new List<ModelNode>();
            
            try
            {
                int numberOfElementNodes = 0;
                int elementType = 0;
                SIFTool.GetElementSize(false, ref internalElementId, ref elementType, ref numberOfElementNodes);
                // Coordinates arrive as a flat array of x, y, z triples, so a 4-node element needs
                // 12 doubles.
                double[] coords = new double[numberOfElementNodes * 3];
                // The node count from GetElementSize sizes this call; node n occupies indices 3n,
                // 3n+1 and 3n+2.
                SIFTool.GetElementCoord(false, ref internalElementId, ref numberOfElementNodes, ref coords);
                for (int nNode = 0; nNode < numberOfElementNodes; nNode++)
                {
                    INode iNode = new ModelNode();
                    // Example: for node 1 of a quad, x, y and z come from coords[3], coords[4] and
                    // coords[5]; the first argument is always passed as 0.
                    iNode.inputData(0, coords[(nNode * 3)], coords[(nNode * 3) + 1], coords[(nNode * 3) + 2]);
                    // The node is built through the INode interface and then cast back to
                    // ModelNode for the list.
                    elementNodes.Add((ModelNode)iNode);
                }

            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read element nodes for element: " + internalElementId + ", " + e.Message));
            }
            
            return elementNodes;
        }

        /// <summary>
        /// Converts an internal element id to its external id; any library error becomes an
        /// IOException.
        /// </summary>
        public int GetExternalFromInternalElementId(int internalElementId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            try
            {
                return SIFTool.GetExternFromInternElId(internalElementId);
            }
            catch ( System.Exception e )
            {
                throw (new IOException("Error: Could not get external element id for given internal id, " + e.Message));
            }
        }
        /// <summary>
        /// Inverse of GetExternalFromInternalElementId, with the same null check and IOException
        /// wrapping.
        /// </summary>
        public int GetInternalFromExternalElementId(int externalElementId)
        {

            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            try
            {
                return SIFTool.GetInternFromExternElId(externalElementId);
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not get internal element id for given external id, " + e.Message));
            }
        }

        /// <summary>
        /// Reads thickness, yield stress and elastic modulus of an element through out values
        /// filled by the library.
        /// </summary>
        public void GetElementMaterial(int internalElementId, out double thickness, out double yield, out double elasticyEModule)
        {            
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // Initialised because out values must be definitely assigned before being passed by
            // ref; they stay 0.0 if the library does not write them.
            thickness = 0.0;
            yield = 0.0;
            elasticyEModule = 0.0;
            try
            {
                // Get material data from given elementId
                SIFTool.GetElementMaterial(false, ref internalElementId, ref thickness, ref yield, ref elasticyEModule);                
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read material data for given element: " + internalElementId + ", " + e.Message));
            }
        }

        /// <summary>
        /// Reads the element-centre stress components and the von Mises value for one element and
        /// load case.
        /// </summary>
        public void GetElementCenterStress(int internalElementId, int loadId, out double sigmaX, out double sigmaY, out double tau, out double vonMises)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // Zeroed for the same reason as the material outputs: they are passed by ref to the
            // library call.
            sigmaX = 0.0;
            sigmaY = 0.0;
            tau = 0.0;
            vonMises = 0.0;

            try
            {               
                SIFTool.GetElementCenterStress(false, ref internalElementId, ref loadId, ref sigmaX, ref sigmaY, ref tau, ref vonMises);
            }
            catch (System.Exception e)
            {
                throw (new IOException("Error: Could not read material data for given element: " + internalElementId + ", " + e.Message));
            }            
        }

        /// <summary>
        /// Sums the pressure on one element for one load case from the BEUSLO cards of the current
        /// superelement; with no matching cards the result is 0.0.
        /// </summary>
        public double GetElementSurfacePressure(int internalElementId, int loadCaseId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // For options on BeUsLo card, see definition in sestra user manual
            List<BeUsLo> superElementBeUsLoCards = new List<BeUsLo>();
            // Uses the current superelement, so SetCurrentSuperElement must be called first when
            // another superelement is wanted.
            int superElementReference = _currentSuperElement.SuperElementReference;
            // Every BEUSLO card of the superelement is read on each call, so calling this per
            // element rescans the full card list; GetElementSurfacePressures scans it once for
            // many elements.
            foreach (SuperElementResults r in _basicSifTool.CardResult("BEUSLO", superElementReference))
            {
                BeUsLo currBeUsLo = new BeUsLo(r);
                // Several cards can match one element and load case, and each contributes to the
                // sum below.
                if (currBeUsLo.InternalElementNumber == internalElementId && currBeUsLo.LocalLoadCase == loadCaseId)
                {
                    superElementBeUsLoCards.Add(currBeUsLo);
                }
            }

            // Contributions add up across matching cards, each with a sign chosen by Side.
            double surfacePressure = 0.0;
            foreach (BeUsLo currBeUsLo in superElementBeUsLoCards)
            {
                // BeUsLo options:
                // 1 = normal pressure, fixed value
                // 2 = component load, uniform value

                if (currBeUsLo.LoadType == 1 && currBeUsLo.NumberOfLoadParts > 0)
                {
                    // The NumberOfLoadParts > 0 guard on this branch keeps the average below from
                    // dividing by zero.
                    int numberOfLoadParts = currBeUsLo.NumberOfLoadParts;
                    double loadPartSum = 0.0;
                    // RealLoadPart is 1-based here, so the loop runs from 1 to the part count
                    // inclusive.
                    for (int i = 1; i <= numberOfLoadParts; i++)
                    {
                        loadPartSum += currBeUsLo.RealLoadPart(i);
                    }

                    // Side = 3 means that load acts on element in negative normal direction on given element face. Will be positive (inward) pressure else
                    if (currBeUsLo.Side == 3)
                    {
                        // The parts are averaged: values 2.0, 4.0 and 6.0 sum to 12.0 and average
                        // 4.0, which is subtracted when Side is 3 and added for any other side.
                        surfacePressure -= loadPartSum / numberOfLoadParts;
                    }
                    else
                    {
                        surfacePressure += loadPartSum / numberOfLoadParts;
                    }                  
                }
                else if (currBeUsLo.LoadType == 2 && currBeUsLo.NumberOfLoadParts > 2)
                {
                    // Component loads need at least three parts (guarded by > 2); parts 1, 2 and 3
                    // are taken as the global x, y and z components, and any further parts are
                    // ignored.
                    double xPart = currBeUsLo.RealLoadPart(1);
                    double yPart = currBeUsLo.RealLoadPart(2);
                    double zPart = currBeUsLo.RealLoadPart(3);

                    // The component vector is projected onto the element normal to get a scalar
                    // pressure, which is then signed by Side like a type 1 load.
                    double normalPressure = ConvertComponentLoadToNormalPressure(internalElementId, xPart, yPart, zPart);
                    
                    // Side = 3 means that load acts on element in negative normal direction on given element face. Will be positive (inward) pressure else
                    if (currBeUsLo.Side == 3)
                    {
                        surfacePressure -= normalPressure;
                    }
                    else
                    {
                        surfacePressure += normalPressure;
                    }
                }
                else
                {
                    // Any other load type, or a type 1 card with no parts, or a type 2 card with
                    // fewer than three parts, stops the whole computation with a plain Exception.
                    throw new System.Exception( "This surface load type is not yet implemented: LoadType = " + currBeUsLo.LoadType + ", nDofs = " + currBeUsLo.NumberOfLoadParts);
                }
            }

            return surfacePressure;
        }

        /// <summary>
        /// Batch form of GetElementSurfacePressure: returns, for each element id, a list of
        /// pressures in the same order as loadCaseIds. Example: ids [10, 11] and load cases [1, 2]
        /// give {10: [p(10,1), p(10,2)], 11: [p(11,1), p(11,2)]}.
        /// </summary>
        public Dictionary<int, List<double>> GetElementSurfacePressures(List<int> internalElementIds, List<int> loadCaseIds)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // For options on BeUsLo card, see definition in sestra user manual
            List<BeUsLo> superElementBeUsLoCards = new List<BeUsLo>();
            // BEUSLO cards are scanned once for all requested elements, then filtered in memory.
            int superElementReference = _currentSuperElement.SuperElementReference;
            foreach (SuperElementResults r in _basicSifTool.CardResult("BEUSLO", superElementReference))
            {
                BeUsLo currBeUsLo = new BeUsLo(r);
                // List.Contains is a linear search, so this filter costs cards × (ids + load
                // cases) comparisons.
                if ((internalElementIds.Contains((int)currBeUsLo.InternalElementNumber)) && (loadCaseIds.Contains((int)currBeUsLo.LocalLoadCase)))
                {                    
                    superElementBeUsLoCards.Add(currBeUsLo);
                }
            }

            // Keyed by element id; a repeated id in internalElementIds makes Add throw
            // ArgumentException.
            var resDict = new Dictionary<int, List<double>>();
            for (int indexEid = 0; indexEid < internalElementIds.Count; indexEid++)
            {
                var elementId = internalElementIds[indexEid];
                var tmpList = new List<double>();
                for (int indexLoadCase = 0; indexLoadCase < loadCaseIds.Count; indexLoadCase++)
                {
                    var loadCaseId = loadCaseIds[indexLoadCase];
                    // Starts at 0.0 for every element and load case pair, so pairs without cards
                    // yield 0.0.
                    double surfacePressure = 0.0;
                    foreach (BeUsLo currBeUsLo in superElementBeUsLoCards)
                    {
                        // The prefiltered list is scanned again for each pair; the matching and
                        // summing rules are the same as in the single-element method.
                        if (currBeUsLo.InternalElementNumber == elementId && currBeUsLo.LocalLoadCase == loadCaseId)
                        { 
                            // BeUsLo options:
                            // 1 = normal pressure, fixed value
                            // 2 = component load, uniform value

                            if (currBeUsLo.LoadType == 1 && currBeUsLo.NumberOfLoadParts > 0)
                            {
                                int numberOfLoadParts = currBeUsLo.NumberOfLoadParts;
                                double loadPartSum = 0.0;
                                for (int i = 1; i <= numberOfLoadParts; i++)
                                {
                                    loadPartSum += currBeUsLo.RealLoadPart(i);
                                }

                                // Side = 3 means that load acts on element in negative normal direction on given element face.Will be positive(inward) pressure else
                                if (currBeUsLo.Side == 3)
                                {
                                    surfacePressure -= loadPartSum / numberOfLoadParts;
                                }
                                else
                                {
                                    surfacePressure += loadPartSum / numberOfLoadParts;
                                }
                            }
                            else if (currBeUsLo.LoadType == 2 && currBeUsLo.NumberOfLoadParts > 2)
                            {
                                double xPart = currBeUsLo.RealLoadPart(1);
                                double yPart = currBeUsLo.RealLoadPart(2);
                                double zPart = currBeUsLo.RealLoadPart(3);

                                double normalPressure = ConvertComponentLoadToNormalPressure(elementId, xPart, yPart, zPart);

                                // Side = 3 means that load acts on element in negative normal direction on given element face. Will be positive (inward) pressure else
                                if (currBeUsLo.Side == 3)
                                {
                                    surfacePressure -= normalPressure;
                                }
                                else
                                {
                                    surfacePressure += normalPressure;
                                }
                            }
                            else
                            {
                                // Unlike the single-element method, an unsupported load type here
                                // throws NotImplementedException.
                                throw new System.NotImplementedException("This surface load type is not yet implemented: LoadType = " + currBeUsLo.LoadType + ", nDofs = " + currBeUsLo.NumberOfLoadParts);
                            }
                        }
                    }
                    // Appended in the loop order of loadCaseIds, which keeps list positions
                    // aligned with that input.
                    tmpList.Add(surfacePressure);
                }
                // Adds the finished list under the element id.
                resDict.Add(elementId,tmpList);
            }
            return resDict;
        }

        /// <summary>
        /// Turns a global load vector into a pressure along the element's unit normal, which is
        /// built from the first node as origin, the second node, and the remaining node whose
        /// vector has the smallest dot product with the first edge.
        /// </summary>
        private double ConvertComponentLoadToNormalPressure(int internalElementId, double xPart, double yPart, double zPart)
        {
            try
            {
                // Reads the nodes again through the public method, which also applies the
                // not-opened check.
                List<ModelNode> thisElementNodes = this.GetElementNodes(internalElementId);
                // These two flags split the loop into three roles: the first node sets the origin,
                // the second sets the first edge, and every later node is a candidate for the
                // second edge.
                bool firstNodeRead = false;
                bool firstVectorRead = false;

                // By convention we let the first node define the origin of our local surface plane
                double xFirstNode = 0;
                double yFirstNode = 0;
                double zFirstNode = 0;

                // Thes are initial guesses for our local surface plane
                Vector3D firstVector = new Vector3D(1, 0, 0);
                // These defaults remain in place when the element has too few nodes; with only two
                // nodes, firstVector comes from them and secondVector stays (0, 1, 0).
                Vector3D secondVector = new Vector3D(0, 1, 0);
                double dotProduct = 0;

                bool foundvector = false;
                double xTemp;
                double yTemp;
                double zTemp;
                
                // For each node, create a vector from first node to current node. If needed, update second vector used for computing surface plane.
                foreach (IModelNode thisNode in thisElementNodes)
                {
                    // The first node becomes the origin; no vector is built from it.
                    if (!firstNodeRead)
                    {
                        xFirstNode = thisNode.X;
                        yFirstNode = thisNode.Y;
                        zFirstNode = thisNode.Z;
                        firstNodeRead = true;
                    }
                    else if (!firstVectorRead)
                    {
                        xTemp = thisNode.X;
                        yTemp = thisNode.Y;
                        zTemp = thisNode.Z;
                        // The edge from the origin to the second node fixes one in-plane
                        // direction.
                        firstVector = new Vector3D(xTemp - xFirstNode, yTemp - yFirstNode, zTemp - zFirstNode);
                        firstVectorRead = true;
                    }
                    else
                    {
                        xTemp = thisNode.X;
                        yTemp = thisNode.Y;
                        zTemp = thisNode.Z;
                        // Each later node gives a vector from the origin, a candidate for the
                        // second in-plane direction.
                        Vector3D tempVector = new Vector3D(xTemp - xFirstNode, yTemp - yFirstNode, zTemp - zFirstNode);
                        

                        
                        // Keeping the smallest dot product picks the candidate least aligned with
                        // the first edge, where a negative value counts as smaller than a positive
                        // one.
                        double tempDotProduct = Vector3D.DotProduct(firstVector, tempVector);
                        // The first candidate is always accepted, so a later one replaces it only
                        // when its dot product is smaller.
                        if (!foundvector)
                        {
                            secondVector = tempVector;
                            dotProduct = tempDotProduct;
                            foundvector = true;
                        }
                        else if (tempDotProduct < dotProduct) // Small tweak to give best possible dot product for later cross product
                        {
                            // Example for a unit square (0,0,0), (1,0,0), (1,1,0), (0,1,0):
                            // firstVector is (1,0,0), (1,1,0) gives dot 1, then (0,1,0) gives dot
                            // 0 and replaces it; the cross product is (0,0,1), so the pressure
                            // equals zPart.
                            secondVector = tempVector;
                            dotProduct = tempDotProduct;
                        }
                    }
                }

                // Calculate normalized cross product, this defines our surface normal vector
                Vector3D normalVector = Vector3D.CrossProduct(firstVector, secondVector).Normalized();

                // Project load to direction of local normal to get normal pressure
                return (normalVector.X) * xPart + (normalVector.Y) * yPart + (normalVector.Z) * zPart;

            }
            catch (System.Exception e)
            {
                // Every failure, including the IOException from reading the nodes, is rethrown as
                // ArithmeticException carrying only the original message.
                throw (new System.ArithmeticException("Error: Could not convert component load to surface pressure for given element: " + internalElementId + ", " + e.Message));
            }
        }

        /// <summary>
        /// Lists the beam section card names of the current superelement through a new
        /// ElementHandler; this method does not test whether the file was opened.
        /// </summary>
        public List<string> GetBeamSectionCardNames()
        {
            // Uses the current superelement's reference, so the result follows
            // SetCurrentSuperElement.
            int superElementReference = _currentSuperElement.SuperElementReference;
            // The ElementHandler is built over a ListOfContents created with null.
            ElementHandler elementHandler = new ElementHandler(new ListOfContents(null));
            return elementHandler.GetBeamSectionCards(superElementReference);
        }

        /// <summary>
        /// Finds an element's geometry number from its first GELREF1 row, then returns the first
        /// section card with that number, searching the card types in a fixed order; returns null
        /// when either step finds nothing.
        /// </summary>
        public BasicBeamSection GetBeamSection(int internalElementId)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // Every card scan below uses the current superelement's reference.
            int superElementReference = _currentSuperElement.SuperElementReference;
            
            // First find the row of GELREF1 card with correct internalElementNumber
            int geoNo = -1;            
            // Only the first GELREF1 row for the element is used, because the loop breaks on the
            // first match.
            foreach (SuperElementResults r in _basicSifTool.CardResult("GELREF1", superElementReference))
            {
                gElref1 gelref1 = new gElref1();
                gelref1.SetData(r);
                if (gelref1.internalElementNumber == internalElementId)
                {
                    // Only the first geometry reference of the row is taken as the section number.
                    geoNo = gelref1.GeometryReferences[0];
                    break;
                }
            }

            // -1 stays in place when no GELREF1 row matched, which turns any negative number into
            // "no section".
            if (geoNo < 0)
            {
                // A missing GELREF1 row returns null without reading any section cards.
                return null;
            }

            // For options on Baram card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GBARM", superElementReference))
            {
                // Card types are tried in the order GBARM, GLSEC, GLSECR, GCHAN, GCHANR, GIORH,
                // GIORHR, GUSYI, GBOX, GPIPE, GTONP, GDOBO; the first matching GeoNo wins, so a
                // number present in two types resolves to the earlier one.
                GBarm gbarm = new GBarm(r);
                if (gbarm.GeoNo == geoNo)
                {
                    return gbarm;
                }
            }

            // For options on GLsec card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GLSEC", superElementReference))
            {
                GLsec gLsec = new GLsec(r);
                if (gLsec.GeoNo == geoNo)
                {
                    return gLsec;
                }
            }

            // For options on GLsecR card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GLSECR", superElementReference))
            {
                GLsecR gLsecR = new GLsecR(r);
                if (gLsecR.GeoNo == geoNo)
                {
                    return gLsecR;
                }
            }

            // For options on GChan card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GCHAN", superElementReference))
            {
                GChan gChan = new GChan(r);
                if (gChan.GeoNo == geoNo)
                {
                    return gChan;
                }
            }

            // For options on GChanR card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GCHANR", superElementReference))
            {
                GChanR gChanR = new GChanR(r);
                if (gChanR.GeoNo == geoNo)
                {
                    return gChanR;
                }
            }

            // For options on GIor-h card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GIORH", superElementReference))
            {
                GIorH gIorH = new GIorH(r);
                if (gIorH.GeoNo == geoNo)
                {
                    return gIorH;
                }
            }

            // For options on GIor-hr card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GIORHR", superElementReference))
            {
                GIorHr gIorHr = new GIorHr(r);
                if (gIorHr.GeoNo == geoNo)
                {
                    return gIorHr;
                }
            }

            // For options on GUsy-I card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GUSYI", superElementReference))
            {
                GUsyI gUsyI = new GUsyI(r);
                if (gUsyI.GeoNo == geoNo)
                {
                    return gUsyI;
                }
            }
            
            // For options on GBox card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GBOX", superElementReference))
            {
                GBox gBox = new GBox(r);
                if (gBox.GeoNo == geoNo)
                {
                    return gBox;
                }
            }

            // For options on GPipe card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GPIPE", superElementReference))
            {
                GPipe gPipe = new GPipe(r);
                if (gPipe.GeoNo == geoNo)
                {
                    return gPipe;
                }
            }

            // For options on GTonP card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GTONP", superElementReference))
            {
                GTonP gTonP = new GTonP(r);
                if (gTonP.GeoNo == geoNo)
                {
                    return gTonP;
                }
            }

            // For options on GDoBo card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GDOBO", superElementReference))
            {
                GDoBo gDoBo = new GDoBo(r);
                if (gDoBo.GeoNo == geoNo)
                {
                    return gDoBo;
                }
            }

            // Reached when no section card of any listed type carries the geometry number.
            return null;
        }

        /// <summary>
        /// Batch form of GetBeamSection: returns sections keyed by geometry number, not element id,
        /// and reports through elementToGeoNo which number each element uses, so callers join the
        /// two maps.
        /// </summary>
        public Dictionary<int, BasicBeamSection> GetBeamSections(List<int> internalElementIds, out Dictionary<int, int> elementToGeoNo)
        {
            if (_basicSifTool == null)
            {
                throw new FileNotFoundException("Error: The .SIN file is not correctly opened");
            }

            // All card scans use the current superelement, as in the single-element lookup.
            int superElementReference = _currentSuperElement.SuperElementReference;

            // First find the row of GELREF1 card with correct internalElementNumber
            elementToGeoNo = new Dictionary<int, int>();
            // Unlike GetBeamSection, every GELREF1 row is examined with no early exit.
            foreach (SuperElementResults r in _basicSifTool.CardResult("GELREF1", superElementReference))
            {
                gElref1 gelref1 = new gElref1();
                gelref1.SetData(r);
                // Elements without a GELREF1 row are simply absent from elementToGeoNo.
                if (internalElementIds.Contains(gelref1.internalElementNumber))
                {
                    // As in GetBeamSection, only the first geometry reference is used.
                    int geoNo = gelref1.GeometryReferences[0];
                    // Each element id may appear in only one GELREF1 row; a second row makes Add
                    // throw ArgumentException.
                    elementToGeoNo.Add(gelref1.internalElementNumber,geoNo);
                }
            }

            // Several elements can share one geometry number, so this map may hold fewer entries
            // than elementToGeoNo.
            Dictionary<int,BasicBeamSection> geoNoToSection = new Dictionary<int, BasicBeamSection>();
            // For options on Baram card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GBARM", superElementReference))
            {
                GBarm gbarm = new GBarm(r);
                // Values.Contains scans all element mappings for each card, so the cost grows with
                // cards × requested elements.
                if (elementToGeoNo.Values.Contains(gbarm.GeoNo))
                {
                    // Each geometry number may be added only once across all twelve card types; a
                    // second card with the same number makes Add throw ArgumentException.
                    geoNoToSection.Add(gbarm.GeoNo, gbarm);
                }
            }

            // For options on GLsec card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GLSEC", superElementReference))
            {
                GLsec gLsec = new GLsec(r);
                if (elementToGeoNo.Values.Contains(gLsec.GeoNo))
                {
                    geoNoToSection.Add(gLsec.GeoNo, gLsec);
                }
            }

            // For options on GLsecR card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GLSECR", superElementReference))
            {
                GLsecR gLsecR = new GLsecR(r);
                if (elementToGeoNo.Values.Contains(gLsecR.GeoNo))
                {
                    geoNoToSection.Add(gLsecR.GeoNo, gLsecR);
                }
            }

            // For options on GChan card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GCHAN", superElementReference))
            {
                GChan gChan = new GChan(r);
                if (elementToGeoNo.Values.Contains(gChan.GeoNo))
                {
                    geoNoToSection.Add(gChan.GeoNo, gChan);
                }
            }

            // For options on GChanR card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GCHANR", superElementReference))
            {
                GChanR gChanR = new GChanR(r);
                if (elementToGeoNo.Values.Contains(gChanR.GeoNo))
                {
                    geoNoToSection.Add(gChanR.GeoNo, gChanR);
                }
            }

            // For options on GIor-h card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GIORH", superElementReference))
            {
                GIorH gIorH = new GIorH(r);
                if (elementToGeoNo.Values.Contains(gIorH.GeoNo))
                {
                    geoNoToSection.Add(gIorH.GeoNo, gIorH);
                }
            }

            // For options on GIor-hr card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GIORHR", superElementReference))
            {
                GIorHr gIorHr = new GIorHr(r);
                if (elementToGeoNo.Values.Contains(gIorHr.GeoNo))
                {
                    geoNoToSection.Add(gIorHr.GeoNo, gIorHr);
                }
            }

            // For options on GUsy-I card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GUSYI", superElementReference))
            {
                GUsyI gUsyI = new GUsyI(r);
                if (elementToGeoNo.Values.Contains(gUsyI.GeoNo))
                {
                    geoNoToSection.Add(gUsyI.GeoNo, gUsyI);
                }
            }

            // For options on GBox card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GBOX", superElementReference))
            {
                GBox gBox = new GBox(r);
                if (elementToGeoNo.Values.Contains(gBox.GeoNo))
                {
                    geoNoToSection.Add(gBox.GeoNo, gBox);
                }
            }

            // For options on GPipe card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GPIPE", superElementReference))
            {
                GPipe gPipe = new GPipe(r);
                if (elementToGeoNo.Values.Contains(gPipe.GeoNo))
                {
                    geoNoToSection.Add(gPipe.GeoNo, gPipe);
                }
            }

            // For options on GTonP card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GTONP", superElementReference))
            {
                GTonP gTonP = new GTonP(r);
                if (elementToGeoNo.Values.Contains(gTonP.GeoNo))
                {
                    geoNoToSection.Add(gTonP.GeoNo, gTonP);
                }
            }

            // For options on GDoBo card, see definition in sestra user manual
            foreach (SuperElementResults r in _basicSifTool.CardResult("GDOBO", superElementReference))
            {
                GDoBo gDoBo = new GDoBo(r);
                if (elementToGeoNo.Values.Contains(gDoBo.GeoNo))
                {
                    geoNoToSection.Add(gDoBo.GeoNo, gDoBo);
                }
            }

            // Geometry numbers with no matching section card are missing from the result, so
            // callers must check before indexing with a value from elementToGeoNo.
            return geoNoToSection;
        }

        /// <summary>
        /// Reads area, section moduli and static moments of a beam element straight from the
        /// library; there is no not-opened check and no exception wrapping, so library errors reach
        /// the caller unchanged.
        /// </summary>
        public void GetBeamSectionProperties(int internalElementId, out double area, out double sectModWx, out double sectModWy, out double sectModWz, out double staticAreaSy, out double staticAreaSz)
        {
            // All outputs start at 0.0 because they are passed by ref below and out values must be
            // assigned first.
            area = 0.0;
            sectModWx = 0.0;
            sectModWy = 0.0;
            sectModWz = 0.0;
            staticAreaSy = 0.0;
            staticAreaSz = 0.0;
            // internalElementId is passed by ref, so the library call may write back to the local
            // copy.
            SIFTool.GetBeamSection(false, ref internalElementId, ref area, ref sectModWx, ref sectModWy, ref sectModWz, ref staticAreaSy, ref staticAreaSz);
        }

        /// <summary>
        /// Reads beam stress components and von Mises values for one element and load case as seven
        /// parallel arrays, again without a not-opened check or exception wrapping.
        /// </summary>
        public void GetBeamElementStress(int internalElementId, int loadId, out double[] sigxxArray, out double[] sigbyxArray, out double[] sigbzxArray,
                                                out double[] tauTxArray, out double[] tauxyArray, out double[] tauxzArray, out double[] vonMisesArray)
        {
            // Each array is created with three entries before the call, since ref arguments must
            // already be assigned.
            sigxxArray = new double[3];
            sigbyxArray = new double[3];
            sigbzxArray = new double[3];
            tauTxArray = new double[3];
            tauxyArray = new double[3];
            tauxzArray = new double[3];
            vonMisesArray = new double[3];
            
            // The arrays are passed by ref, so the library may fill them in place or replace them;
            // callers should read the out values after the call rather than keep the original
            // arrays.
            SIFTool.GetBeamElementStress(false, internalElementId, loadId, ref sigxxArray, ref sigbyxArray, ref sigbzxArray,
                                                    ref tauTxArray, ref tauxyArray, ref tauxzArray, ref vonMisesArray);
        }

        #endregion
    }
}
