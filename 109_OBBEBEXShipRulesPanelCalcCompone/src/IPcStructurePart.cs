using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    /// <summary>
    /// IPcStructurePart interfaces
    /// To represent the structure part
    /// </summary>
    public interface IPcStructurePart
    {
        /// <summary>
        /// Iff true this is the only calculation that should be performed in a given ruleinterface
        /// currently implemented for ofs_ofdd, ofs_sup_seal_bhd and ofs_inspection_bhd. other interfaces may be added.
        /// </summary>
        public bool IsIteration
        {
            // When true, other calculations in the same rule interface are skipped.
            get;
            set;
        }

        /// <summary>
        /// Specifies which member to preform iteration on.
        /// </summary>
        IterateSingleMember IterateSingleMember
        {
            get;
            set;
        }

        /// <summary>
        /// If IsIteration is true this string is used to store results.
        /// </summary>
        public string ResultStoragePath
        {
            // Only read when IsIteration is true.
            get;
            set;
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Gets a list containing All Stiffeners
        /// </summary>
        List<IPcStiffener> PcStiffeners
        {
            get;
        }

        /// <summary>
        /// Gets a list containing the Plates
        /// </summary>
        List<IPcPlate> PcPlates
        {
            get;
        }

        /// <summary>
        /// List of PanelCalcPanels, they contain stiffeners and plates within some dimensions
        /// </summary>
        List<IPcPanel> PcPanels
        {
            get;
        }


        /// <summary>
        /// Returns a list of assigned weightsummaries for this structure part. If not calculated yet an empty list will be returned.
        /// </summary>
        List<IPcWeightSummary> PcWeightSummaries
        {
            // Empty rather than null until CalculateWeightSummary has run.
            get;
        }


        /// <summary>
        /// Gets the weight total for this structure part.
        /// </summary>
        double WeightTotal
        {
            get;
        }

        /// <summary>
        /// Gets the rule calculator settings
        /// </summary>
        IPcRuleCalculatorSettings RuleCalculatorSettings
        {
            get;
        }

        /// <summary>
        /// Gets or Sets the HullModelShip
        /// </summary>
        GALDALOR.Nauticus.Hull.Model.Ship HullModelShip
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the GALDALOR.Nauticus.Hull.CsisModel.CsisShip ship
        /// </summary>
        CsisShip CSISShip
        {
            get;
        }

        /// <summary>
        /// Will lookup the type of PcStructurePart and return true iff it is a transverse bulkhead
        /// </summary>
        bool IsTranverseBulkHead
        {
            get;
        }

        /// <summary>
        /// Gets the number of continuous decks
        /// </summary>
        int NumberOfContinuousDecks
        {
            get;
        }

        /// <summary>
        /// Returns true iff there is a DeckhouseMembers, SuperstructureMembers or HatchCoamingMembers
        /// </summary>
        bool HasSuperstructureMembers
        {
            get;
        }

        /// <summary>
        /// Superstructure tier number at height z.
        /// </summary>
        int SuperstructureTier(double z);

        /// <summary>
        /// Gets the CSIS InnerBottomHeight (in [mm]) at centreline, counted from base   InnerBottomLevel
        /// </summary>
        /// <returns>CSIS InnerBottomHeight at centreline [mm]</returns>
        double GetInnerBottomHeightCL();

        /// <summary>
        /// Quick and probably very unreliable determination if the hull should extend over the freeboard deck, which might be the forecastle.
        /// </summary>
        bool IsHullExtendedAboveFreeboardDeck
        {
            // Rough heuristic; do not depend on it for decisions that must be exact.
            get;
        }

        /// <summary>
        /// Gets the deck corner of the side of the ship
        /// </summary>
        void GetDeckCorner(ref double y, ref double z);

        /// <summary>
        /// Returns the z-value of the level of the the Superstructure with tier number 'tierlevelnumber'
        /// </summary>
        double GetSuperstructureTierHeight(int tierLevelNo);


        /// <summary>
        /// Gets the Zw height
        /// </summary>
        double GetZwHeight(int tierLevelNo);

        /// <summary>
        /// Get InnerBottomHeight at given transverse position y
        /// 
        /// CN38.2: If the inner bottom does not extend to the centreline, the highest level of the inner bottom is to be taken in connection with the transverse extent of the cargo tanks.
        /// 
        /// FIT This method can/should be used in the calculation of fg0, and fg3
        /// </summary>
        /// <param name="y">Transverse position for breadth, y [mm]</param>
        double GetInnerBottomHeight(double y);

        /// <summary>
        /// Gets the Hull breadth in the cargo hold area at the given z level.
        /// </summary>
        double GetCargoHoldBreadthAtz(double iz);

        /// <summary>
        /// Clears all calculation results
        /// </summary>
        void ClearResults();

        /// <summary>
        /// Gets or sets RuleS11A applicability
        /// </summary>
        bool IsS11A
        {

            get;
            set;
        }

        /// <summary>
        /// Container for calculation results
        /// </summary>
        IPcResultsContainer ResultsContainer
        {
            get;
        }

        /// <summary>
        /// Gets the hull is fromNEO attrib, and thus if TieNumber not found it should be corrected in Nauticus.3dModelling to match topology (-1)
        /// </summary>
        bool IsFromNEO
        {
            get;
        }

        /// <summary>
        /// Returns true iff the property PCCMISC.BoolValue = "IsRunningFromRuleCalculator"
        /// </summary>
        bool IsRunningFromRuleCalculator
        {
            get;
        }

        /// <summary>
        /// Indicates if this stuctured part area is within cargo area
        /// </summary>
        bool IsInCargoRegion(double xPos);


        /// <summary>
        /// Returns the out.y coordinate for the side. Just an abstraction, but essential
        /// </summary>
        double GetYAtSideShell(double z);

        /// <summary>
        /// True if this structure is symmetric about the vertical center plane of the vessel
        /// </summary>
        bool IsSymmetric
        {
            get;
        }

        /// <summary>
        /// Will only work for a ls5_deckhouse. But added for convinience
        /// </summary>
        double GetDeckhouseBreadthAt(double z);

        double GetSuperstructureBreadthAt(double z);

        double GetHatchCoamingBreadthAt(double z);

        double GetDeckHeightAtCL();

        double GetInnerBottomBreadth();

        void GetTopWingData(out double yTopsideTop, out double zTopsideTop, out double yTopsideBottom, out double zTopsideBottom);

        void GetHopperData(out double zBotHopper, out double zTopHopper);

        /// <summary>
        /// Performs the superstructure calcualtion
        /// </summary>
        void CalculateSuperstructure();

        /// <summary>
        /// Creates the weightsummaries for iteration members, and it is added to the the hullmodel
        /// </summary>
        void CalculateWeightSummary();

        /// <summary>
        /// Determines upper and lower plates that condition has been initialised for recesses in main deck and bottom deck.
        /// </summary>
        void InitializeRecessData();

        double FindBreadthAtHeight(double z);

        bool IsLongitudinalSurfaceAtZLevel(double zInmm);

        double GetFreeboardDeckHeightAtSide();

        double GetForeCastleDeckHeightAtSide();

        /// <summary>
        /// Gets the breadth at side above Tw
        /// </summary>
        double GetBreadthAt(double Tw);

        /// <summary>
        /// Gets the breadth at side above Tw with gunwhale modifications.
        /// </summary>
        double GetBreadthAtWithGunwhaleModification(double Tw);

        /// <summary>
        /// Gets the lower TurnOfBilgeCoords
        /// </summary>
        void GetLowerTurnOfBilgeCoords(bool isPortSide, out double y, out double z);

        /// <summary>
        /// in mm^5
        /// </summary>
        double Iy
        {
            // Listed in mm^5 in this contract, not mm^4.
            get;
        }

        /// <summary>
        /// in mm^5
        /// </summary>
        double Iz
        {
            get;
        }

        double Zn
        {
            get;
        }

        bool IsSingleSidedBulkCarrier
        {
            get;
        }

        /// <summary>
        /// Gets/sets the CorrosionZoneBelowDeck
        /// </summary>
        double CorrosionZoneBelowDeck
        {
            get; set;
        }

        /// <summary>
        /// Returns a success flag; check it before relying on the groups.
        /// </summary>
        bool CreateStiffenerGroups();

        bool IsTierNumberOverridden
        {
            get;
            set;
        }

    }
}
