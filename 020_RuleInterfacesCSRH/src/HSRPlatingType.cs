/*
 * Holds plating inputs as private fields behind public get/set properties that store and return
 * values unchanged. Two read-only methods report a metadata flag and a reference. It has the same
 * shape as the design-loads input class, with no computation or validation.
 */
using System;
namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Because the type is [Serializable], its private fields are written by name, so renaming or
	/// retyping one changes the stored form.
	/// </summary>
	[Serializable]
	public class HSRPlatingType
	{ 
	    /// <summary>
	    /// Int fields, including the Is... flags, accept any int. They default to 0 and have no
	    /// range check.
	    /// </summary>
	    private int _RelationOfShearstrakeAndSuperstructure;
        private double _zPositionOfBreakOfSuperstructure;
        /// <summary>
        /// These two counts are ints that start at 0 and accept negatives. A calculation that
        /// divides by an unset count gets a DivideByZeroException rather than a quiet NaN.
        /// </summary>
        private int _NumberOfDunnagesSupportingOneSteelCoil;
        private int _NumberOfTiersOfSteelCoils;
        private double _W;
        private double _lS;
        private int _IsLoadedBySteelCoilsOnAWoodenSupport;
        private double _ActualBreadthOfDunnage;
        private int _SteelCoilLoadingCondition;
        private int _IsPlateWithinOneSixthOfShipsBreadth;
        private int _IsSteelCoilsLinedUpInOneTierWithAKeyCoil;
        private int _IsBoundaryOfCompartmentsNotIntendedToCarryLiquids;
        private int _IsBuiltupCorrugationBulkheadAndThicknessOfWebAndflangeAreDifferent;
        private int _IsTestingCondition;
        private int _WidthType;
        /// <summary>
        /// Doubles start at 0.0, so an unset value reads as a zero.
        /// </summary>
        private double _tNP;
        private double _zPlPos;
        private int _IsSteelCoilsLinedUpWithAKeyCoil;
        private double _SteelCoilDiameter;
        private int _IsSeparatingCargoHolds;
        /// <summary>
        /// Neither metadata field has a setter. The flag stays false and the reference stays an
        /// empty, non-null string for instances created with new.
        /// </summary>
        private bool _isMetaDataClass=false;
        private string _metaDataReference = "";
        
        
        /// <summary>
        /// Each property returns its field and overwrites it on set, with no validation, events or
        /// locking.
        /// </summary>
        public int RelationOfShearstrakeAndSuperstructure { get { return this._RelationOfShearstrakeAndSuperstructure; } set { this._RelationOfShearstrakeAndSuperstructure = value; } }
        public double zPositionOfBreakOfSuperstructure { get { return this._zPositionOfBreakOfSuperstructure; } set { this._zPositionOfBreakOfSuperstructure = value; } }
        public int NumberOfDunnagesSupportingOneSteelCoil { get { return this._NumberOfDunnagesSupportingOneSteelCoil; } set { this._NumberOfDunnagesSupportingOneSteelCoil = value; } }
        public int NumberOfTiersOfSteelCoils { get { return this._NumberOfTiersOfSteelCoils; } set { this._NumberOfTiersOfSteelCoils = value; } }
        public double W { get { return this._W; } set { this._W = value; } }
        public double lS { get { return this._lS; } set { this._lS = value; } }
        public int IsLoadedBySteelCoilsOnAWoodenSupport { get { return this._IsLoadedBySteelCoilsOnAWoodenSupport; } set { this._IsLoadedBySteelCoilsOnAWoodenSupport = value; } }
        public double ActualBreadthOfDunnage { get { return this._ActualBreadthOfDunnage; } set { this._ActualBreadthOfDunnage = value; } }
        public int SteelCoilLoadingCondition { get { return this._SteelCoilLoadingCondition; } set { this._SteelCoilLoadingCondition = value; } }
        public int IsPlateWithinOneSixthOfShipsBreadth { get { return this._IsPlateWithinOneSixthOfShipsBreadth; } set { this._IsPlateWithinOneSixthOfShipsBreadth = value; } }
        public int IsSteelCoilsLinedUpInOneTierWithAKeyCoil { get { return this._IsSteelCoilsLinedUpInOneTierWithAKeyCoil; } set { this._IsSteelCoilsLinedUpInOneTierWithAKeyCoil = value; } }
        public int IsBoundaryOfCompartmentsNotIntendedToCarryLiquids { get { return this._IsBoundaryOfCompartmentsNotIntendedToCarryLiquids; } set { this._IsBoundaryOfCompartmentsNotIntendedToCarryLiquids = value; } }
        public int IsBuiltupCorrugationBulkheadAndThicknessOfWebAndflangeAreDifferent { get { return this._IsBuiltupCorrugationBulkheadAndThicknessOfWebAndflangeAreDifferent; } set { this._IsBuiltupCorrugationBulkheadAndThicknessOfWebAndflangeAreDifferent = value; } }
        public int IsTestingCondition { get { return this._IsTestingCondition; } set { this._IsTestingCondition = value; } }
        public int WidthType { get { return this._WidthType; } set { this._WidthType = value; } }
        public double tNP { get { return this._tNP; } set { this._tNP = value; } }
        public double zPlPos { get { return this._zPlPos; } set { this._zPlPos = value; } }
        public int IsSteelCoilsLinedUpWithAKeyCoil { get { return this._IsSteelCoilsLinedUpWithAKeyCoil; } set { this._IsSteelCoilsLinedUpWithAKeyCoil = value; } }
        public double SteelCoilDiameter { get { return this._SteelCoilDiameter; } set { this._SteelCoilDiameter = value; } }
        public int IsSeparatingCargoHolds { get { return this._IsSeparatingCargoHolds; } set { this._IsSeparatingCargoHolds = value; } }


        /// <summary>
        /// These are methods, not properties, so property-based serializers and binders skip them.
        /// </summary>
        public bool IsMetaDataClass() { return this._isMetaDataClass; }
        public string GetMetaDataReference() { return this._metaDataReference; }

    }
}
