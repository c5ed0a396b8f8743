using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Disposable, so the caller owns the reader and must dispose of it to release the open file.
    /// </summary>
    public interface IGeneralResultFileReader:IDisposable
    {
        /// <summary>
        /// Get currently active superelement.
        /// </summary>
        /// <returns>A superelement data.</returns>
        SuperElementData GetCurrentSuperElement();

        /// <summary>
        /// Set currently active superelement.
        /// </summary>
        /// <param name="superElement">The new currently active superelement.</param>
        void SetCurrentSuperElement(SuperElementData superElement);

        /// <summary>
        /// Gets all superElements.
        /// </summary>
        /// <returns>A SuperElement data.</returns>
        SortedDictionary<int, SuperElementData> GetAllSuperElements();

        /// <summary>
        /// Gets a map containing all the names for all sets as found in the FEM file.
        /// </summary>
        /// <returns>The map containing set name keyed with the set ID.</returns>
        Dictionary<int, string> GetSetNames();

        /// <summary>
        /// Gets all elements of a set as found in this file
        /// </summary>
        /// <param name="setId">The ID of the set in this file</param>
        /// <returns>The internal element IDs of all elements in the set</returns>
        List<int> GetSetElements(int setId);

        /// <summary>
        /// Gets the boundary of a set
        /// </summary>
        /// <param name="setId">The ID of the set in this file</param>
        /// <param name="minX">The minimum x-coordinate of the nodes of the set in this file</param>
        /// <param name="minY">The minimum y-coordinate of the nodes of the set in this file</param>
        /// <param name="minZ">The minimum z-coordinate of the nodes of the set in this file</param>
        /// <param name="maxX">The maximum x-coordinate of the nodes of the set in this file</param>
        /// <param name="maxY">The maximum y-coordinate of the nodes of the set in this file</param>
        /// <param name="maxZ">The maximum z-coordinate of the nodes of the set in this file</param>

        void GetSetBoundary(int setId, out double minX, out double minY, out double minZ, out double maxX, out double maxY, out double maxZ); //feature65637

        /// <summary>
        /// Gets all the result case names for the current superElement and load cases.
        /// </summary>
        Dictionary<int, string> GetResultCaseNames();

        /// <summary>
        /// Gets element type for an element.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <returns>Element type.</returns>
        int GetElementType(int internalElementId);

        /// <summary>
        /// Gets nodes of an element with the elementId.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <returns>nodes.</returns>
        List<ModelNode> GetElementNodes(int internalElementId);

        /// <summary>
        /// Map from internal element id to external element id.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <returns>An external element id.</returns>
        int GetExternalFromInternalElementId(int internalElementId);

        /// <summary>
        /// Map from external element id to internal element id.
        /// </summary>
        /// <param name="externalElementId">An element's external number</param>
        /// <returns>An internal element id.</returns>
        int GetInternalFromExternalElementId(int externalElementId);

        /// <summary>
        /// Get the material of an element.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <param name="thickness">An element's thickness.</param>
        void GetElementMaterial(int internalElementId, out double thickness, out double yield, out double elasticEModule);

        /// <summary>
        /// Canculate stress at the center.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <param name="loadId">An internal load case id.</param>
        /// <param name="sigmaX">Calculated sigmaX.</param>
        /// <param name="sigmaY">Calculated sigmaY.</param>
        /// <param name="tau">Calculated tau.</param>
        /// <param name="vonMises">Calculated von Mises.</param>
        void GetElementCenterStress(int internalElementId, int loadId, out double sigmaX, out double sigmaY, out double tau, out double vonMises);

        /// <summary>
        /// Get the surface pressure of an element.
        /// </summary>
        /// <param name="internalElementId">An element's internal number.</param>
        /// <param name="loadCaseId">An internal load case id.</param>
        /// <returns>Surface pressure of an element.</returns>
        double GetElementSurfacePressure(int internalElementId, int loadCaseId);

        /// <summary>
        /// Get the surface pressure of a list of internal elements' ids for a list of load cases id.
        /// </summary>
        /// <param name="internalElementIds">List of elements' internal ids.</param>
        /// <param name="loadCaseIds">List of an internal load cases id.</param>
        /// <returns>Surface pressure of a list of elements.</returns>
        Dictionary<int, List<double>> GetElementSurfacePressures(List<int> internalElementIds, List<int> loadCaseIds);

        /// <summary>
        /// Gets beam section card names from the SIF file
        /// </summary>
        /// <returns>beam Section Card names</returns>
        List<String> GetBeamSectionCardNames(); //feature 30063

        /// <summary>
        /// Gets beam section card data from the SIF file
        /// </summary>
        /// <param name="internalElementId">The element internal number.</param>
        /// <returns>beamSectionCard data</returns>
        BasicBeamSection GetBeamSection(int internalElementId);

        /// <summary>
        /// Gets beam section cards data for all the elements into a map.
        /// </summary>
        /// <param name="internalElementIds">Element's internal numbers into a list.</param>
        /// <param name="elementToGeoNoMapping">element's to GEONO mapping.</param>
        /// <returns>beamection cards data into a map</returns>
        Dictionary<int, BasicBeamSection> GetBeamSections(List<int> internalElementIds, out Dictionary<int, int> elementToGeoNoMapping);

        /// <summary>
        /// Get beam section properties of an element.
        /// </summary>
        /// <param name="internalElementId">The element's internal number.</param>
        /// <param name="area">The element's area.</param>
        /// <param name="sectModWx">Modulus of section given x.</param>
        /// <param name="sectModWy">Modulus of section given y.</param>
        /// <param name="sectModWz">Modulus of section given z.</param>
        /// <param name="staticAreaSy">Static area given y.</param>
        /// <param name="staticAreaSz">Static area given z.</param>
        void GetBeamSectionProperties(int internalElementId, out double area, out double sectModWx,
            out double sectModWy, out double sectModWz, out double staticAreaSy, out double staticAreaSz); //feature 30063

        /// <summary>
        /// Canculate stress of a beam element.
        /// </summary>
        /// <param name="internalElementId">The element's internal number.</param>
        /// <param name="loadId">The internal load case id.</param>
        /// <param name="sigxxArray">Calculated list of sigxx.</param>
        /// <param name="sigbyxArray">Calculated list of sigbyx.</param>
        /// <param name="sigbzxArray">Calculated list of sigbzx.</param>
        /// <param name="tauTxArray">Calculated list of tauTx.</param>
        /// <param name="tauxyArray">Calculated list of tauxy.</param>
        /// <param name="tauxzArray">Calculated list of tauxz.</param>
        /// <param name="vonMisesArray">Calculated list of von Mises</param>
        void GetBeamElementStress(int internalElementId, int loadId, out double[] sigxxArray, out double[] sigbyxArray, out double[] sigbzxArray, out double[] tauTxArray, out double[] tauxyArray, out double[] tauxzArray, out double[] vonMisesArray);
    }
}
