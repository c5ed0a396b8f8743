/*
 * Holds one set of input values for design load calculations as a mutable bag of private fields.
 * Each field is exposed through a public property whose getter returns the stored value and whose
 * setter stores the given value unchanged. Nothing is computed, checked or linked here: callers
 * set what a calculation needs and read it back, and any field they never set keeps its type
 * default. Two methods with no matching setter report a metadata flag and a reference that no
 * member of the class changes.
 */
using System;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization of a [Serializable] type writes the private fields by name. Renaming,
    /// removing or retyping any backing field below therefore changes the serialized form and can
    /// stop previously stored data from loading back.
    /// </summary>
    [Serializable]
    public class HSRDesignLoadsType
    { private int _CompStru;
        /// <summary>
        /// Double fields start at 0.0 on a new instance, so a value the caller never set cannot be
        /// told apart from an explicit zero. A calculation that divides by one of these gets
        /// infinity or NaN, not an exception, if it was left unset.
        /// </summary>
        private double _zml;
        private double _zFD;
        private double _zTLH;
        /// <summary>
        /// The Is... fields in this first block are ints, not bools. A caller testing them must
        /// compare numbers, and a value such as 2 or -1 is kept as is rather than being folded to
        /// true or false.
        /// </summary>
        private int _IsForemostTransverseCorrugatedBulkhead;
        private double _Deadweight;
        private double _BulkCargoDensityLimit;
        private int _ShearDirection;
        private int _IsPrescriptiveRuleRequirements;
        private int _IsScantlingOfBulkhead;
        private int _IsDesignLoadingCondition;
        private int _IsDoubleBottom;
        private double _StaticPressureOfDistributedLoadCarriedOnExposedDeck;
        /// <summary>
        /// _b1 and _B1 are separate members told apart only by letter case. Code that matches
        /// member names without regard to case, or a language that ignores case, would see them as
        /// one.
        /// </summary>
        private double _b1;
        private double _B1;
        private int _SuperstructureAndDeckHouse;
        private double _mU;
        private int _IsUnitLoad;
        private int _IsDistributedLoad;
        /// <summary>
        /// _TierNo has no range check; it starts at 0 and accepts negatives.
        /// </summary>
        private int _TierNo;
        private int _IsPreliminaryDesignStage;
        private int _IsExposedPartOfMachineryCasing;
        private double _hLS;
        private int _PlateOrStiffener;
        private int _IsClassNotationNoMp;
        private double _hVIBPtoUBP;
        private double _Ti;
        private double _Thb;
        private double _Vha;
        private double _Vhf;
        private int _IsSectionScantlings;
        /// <summary>
        /// The V... and M... doubles around here are independent of each other. No setter updates a
        /// related value, so a caller changing one must also set any others that a calculation
        /// expects to agree with it.
        /// </summary>
        private double _Vh;
        private double _Vhc;
        private int _SingleOrAdjacentHolds;
        private double _Mha;
        private double _Mhf;
        private double _Mhda;
        private double _Mhdf;
        private double _MhdAdj;
        private double _Vhca;
        private double _Vhcf;
        private double _ldb;
        private double _Bdb;
        private double _DistanceBetweenCentres;
        private double _BreadthOfPartSupportedByStringer;
        /// <summary>
        /// Each x/y/z trio, such as these with the _db suffix and the _ds ones after them, is three
        /// unrelated doubles. Setting one axis leaves the other two at their previous values, which
        /// is 0.0 on a fresh instance.
        /// </summary>
        private double _xC_db;
        private double _yC_db;
        private double _zC_db;
        private double _xC_ds;
        private double _yC_ds;
        private double _zC_ds;
        private double _dist_AP;
        private double _yl;
        private double _zl;
        private double _DepthOfGirdersOrStringerAtPointOfConsideration;
        private double _d0;
        private double _d1;
        private int _IsGirderOrStringerProvidedWithAnUnreinforcedOpening;
        private double _S1;
        private int _CentreOrSideGirder;
        private double _MajorDiameterOfTheOpenings;
        private double _hds;
        private double _lds;
        private double _xCg_DistributedLoad;
        private double _yCg_DistributedLoad;
        private double _zCg_DistributedLoad;
        private int _IsInCargoArea;
        private int _IsSimplySupportedOnOneOrBothEnds;
        /// <summary>
        /// The _HatchCoverRules suffix groups fields by name only. The class gives these fields no
        /// structure of their own, so they are set and read one by one like every other member.
        /// </summary>
        private double _shortSideOfElementaryPlate_HatchCoverRules;
        private double _shortSideOfPlatePanel_HatchCoverRules;
        private double _longSideOfPlatePanel_HatchCoverRules;
        private double _compressiveStressRatio_HatchCoverRules;
        private double _netThicknessOfHatchCoverTopPlating_HatchCoverRules;
        private double _normalstressInPSMAttachedPlating_HatchCoverRules;
        private int _IsBracketFittedAtBothEnds_HatchCoverRules;
        private double _minimumBracketsArmLength_HatchCoverRules;
        private double _bracketsGrossSpan_HatchCoverRules;
        private double _netThicknessOfAttachedPlating_HatchCoverRules;
        private double _compressiveStressInFacePlate_HatchCoverRules;
        private double _halfDistanceToAttachedPSM_Side1_HatchCoverRules;
        private double _halfDistanceToAttachedPSM_Side2_HatchCoverRules;
        private double _greaterDimensionOfWebPanelOfPSM_HatchCoverRules;
        private double _smallerDimensionOfWebPanelOfPSM_HatchCoverRules;
        private int _IsCargoBallastHold_HatchCoverRules;
        private int _supportType_HatchCoverRules;
        /// <summary>
        /// These short-named doubles are plain stored values that default to 0.0. Nothing here
        /// relates _bf_l, _bf_u, _tf_l, _tf_u, _h and _tw to one another.
        /// </summary>
        private double _bf_l;
        private double _bf_u;
        private double _tf_l;
        private double _tf_u;
        private double _h;
        private double _tw;
        private int _hatchCoverType_HatchCoverRules;
        private int _isAttachedPlatingOfPSM_HatchCoverRules;
        private double _zDistanceFH;
        private int _superstructureType;
        /// <summary>
        /// This is the only string input. Unlike the metadata reference below it has no
        /// initialiser, so it is null until a caller sets it, and its property returns null until
        /// then.
        /// </summary>
        private string _stiffeningType_HatchCoverRules;
        private int _IsMaximumNormalStressDueToPSMInput_HatchCoverRules;
        private double _netThicknessOfWebOfPSM;
        private double _spanOfPSM_HatchCover;
        private int _PressureType_HatchCoverRules;
        private int _loadPointPosition_HatchCoverRules;
        private double _zBottBhd;
        private int _shedderArr;
        /// <summary>
        /// From here the flags are bool rather than int, and they start as false. Switching a field
        /// between bool and int changes both its property type for every caller and its serialized
        /// type.
        /// </summary>
        private bool _IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners;
        private bool _IsOpeningProvided;
        private bool _IsOpeningUnreinforced;
        private bool _IsSlotWithReinforcement;
        private double _SpacingOfFloors;
        private double _DepthOfFloorOpening;
        private double _DepthOfSolidFloor;
        private double _DepthOfUnreinforcedSlots;
        private double _MajorDiameterOfFloorOpening;
        private double _LoadedAreaBetweenSupports;
        private double _SpacingOfGirders;
        private double _DepthModifiedOfSolidFloor;
        private double _DepthOfGirder;
        private double _DepthModifiedOfGirder;
        /// <summary>
        /// _IsInMachineryArea is a bool while _IsInCargoArea above is an int, so callers must test
        /// the two differently.
        /// </summary>
        private bool _IsInMachineryArea;
        private double _y_dc;
        private double _z_dc;
        private bool _IsFrontBhdProtectedBehindOtherDeckhouse;
        private double _z_SD;
        /// <summary>
        /// This is explicitly false, the same as the default. No member assigns it afterwards, so
        /// IsMetaDataClass returns false for instances created with new.
        /// </summary>
        private bool _isMetaDataClass=false;
        /// <summary>
        /// This starts as an empty string rather than null, so GetMetaDataReference returns a
        /// non-null string on a new instance. Like the flag above, it has no setter.
        /// </summary>
        private string _metaDataReference = "";
        
        
        /// <summary>
        /// Every property below is a plain pass-through: the getter returns the backing field and
        /// the setter overwrites it. There is no validation, change notification or locking, so
        /// concurrent writers on a shared instance are not coordinated.
        /// </summary>
        public int CompStru { get { return this._CompStru; } set { this._CompStru = value; } }
        public double zml { get { return this._zml; } set { this._zml = value; } }
        public double zFD { get { return this._zFD; } set { this._zFD = value; } }
        public double zTLH { get { return this._zTLH; } set { this._zTLH = value; } }
        /// <summary>
        /// Int-typed Is... properties return exactly what was stored. A caller that treats nonzero
        /// as true and a caller that looks for 1 would read a stored 2 differently.
        /// </summary>
        public int IsForemostTransverseCorrugatedBulkhead { get { return this._IsForemostTransverseCorrugatedBulkhead; } set { this._IsForemostTransverseCorrugatedBulkhead = value; } }
        public double Deadweight { get { return this._Deadweight; } set { this._Deadweight = value; } }
        public double BulkCargoDensityLimit { get { return this._BulkCargoDensityLimit; } set { this._BulkCargoDensityLimit = value; } }
        public int ShearDirection { get { return this._ShearDirection; } set { this._ShearDirection = value; } }
        public int IsPrescriptiveRuleRequirements { get { return this._IsPrescriptiveRuleRequirements; } set { this._IsPrescriptiveRuleRequirements = value; } }
        public int IsScantlingOfBulkhead { get { return this._IsScantlingOfBulkhead; } set { this._IsScantlingOfBulkhead = value; } }
        public int IsDesignLoadingCondition { get { return this._IsDesignLoadingCondition; } set { this._IsDesignLoadingCondition = value; } }
        public int IsDoubleBottom { get { return this._IsDoubleBottom; } set { this._IsDoubleBottom = value; } }
        public double StaticPressureOfDistributedLoadCarriedOnExposedDeck { get { return this._StaticPressureOfDistributedLoadCarriedOnExposedDeck; } set { this._StaticPressureOfDistributedLoadCarriedOnExposedDeck = value; } }
        /// <summary>
        /// The b1 and B1 properties map one-to-one to _b1 and _B1. Assigning to the wrong one
        /// compiles silently because both are double.
        /// </summary>
        public double b1 { get { return this._b1; } set { this._b1 = value; } }
        public double B1 { get { return this._B1; } set { this._B1 = value; } }
        public int SuperstructureAndDeckHouse { get { return this._SuperstructureAndDeckHouse; } set { this._SuperstructureAndDeckHouse = value; } }
        public double mU { get { return this._mU; } set { this._mU = value; } }
        public int IsUnitLoad { get { return this._IsUnitLoad; } set { this._IsUnitLoad = value; } }
        public int IsDistributedLoad { get { return this._IsDistributedLoad; } set { this._IsDistributedLoad = value; } }
        public int TierNo { get { return this._TierNo; } set { this._TierNo = value; } }
        public int IsPreliminaryDesignStage { get { return this._IsPreliminaryDesignStage; } set { this._IsPreliminaryDesignStage = value; } }
        public int IsExposedPartOfMachineryCasing { get { return this._IsExposedPartOfMachineryCasing; } set { this._IsExposedPartOfMachineryCasing = value; } }
        public double hLS { get { return this._hLS; } set { this._hLS = value; } }
        public int PlateOrStiffener { get { return this._PlateOrStiffener; } set { this._PlateOrStiffener = value; } }
        public int IsClassNotationNoMp { get { return this._IsClassNotationNoMp; } set { this._IsClassNotationNoMp = value; } }
        public double hVIBPtoUBP { get { return this._hVIBPtoUBP; } set { this._hVIBPtoUBP = value; } }
        public double Ti { get { return this._Ti; } set { this._Ti = value; } }
        public double Thb { get { return this._Thb; } set { this._Thb = value; } }
        public double Vha { get { return this._Vha; } set { this._Vha = value; } }
        public double Vhf { get { return this._Vhf; } set { this._Vhf = value; } }
        public int IsSectionScantlings { get { return this._IsSectionScantlings; } set { this._IsSectionScantlings = value; } }
        public double Vh { get { return this._Vh; } set { this._Vh = value; } }
        public double Vhc { get { return this._Vhc; } set { this._Vhc = value; } }
        /// <summary>
        /// SingleOrAdjacentHolds, like the other int selectors, is not an enum, so the compiler
        /// cannot stop an undefined value from being assigned.
        /// </summary>
        public int SingleOrAdjacentHolds { get { return this._SingleOrAdjacentHolds; } set { this._SingleOrAdjacentHolds = value; } }
        public double Mha { get { return this._Mha; } set { this._Mha = value; } }
        public double Mhf { get { return this._Mhf; } set { this._Mhf = value; } }
        public double Mhda { get { return this._Mhda; } set { this._Mhda = value; } }
        public double Mhdf { get { return this._Mhdf; } set { this._Mhdf = value; } }
        public double MhdAdj { get { return this._MhdAdj; } set { this._MhdAdj = value; } }
        public double Vhca { get { return this._Vhca; } set { this._Vhca = value; } }
        public double Vhcf { get { return this._Vhcf; } set { this._Vhcf = value; } }
        public double ldb { get { return this._ldb; } set { this._ldb = value; } }
        public double Bdb { get { return this._Bdb; } set { this._Bdb = value; } }
        public double DistanceBetweenCentres { get { return this._DistanceBetweenCentres; } set { this._DistanceBetweenCentres = value; } }
        public double BreadthOfPartSupportedByStringer { get { return this._BreadthOfPartSupportedByStringer; } set { this._BreadthOfPartSupportedByStringer = value; } }
        public double xC_db { get { return this._xC_db; } set { this._xC_db = value; } }
        public double yC_db { get { return this._yC_db; } set { this._yC_db = value; } }
        public double zC_db { get { return this._zC_db; } set { this._zC_db = value; } }
        public double xC_ds { get { return this._xC_ds; } set { this._xC_ds = value; } }
        public double yC_ds { get { return this._yC_ds; } set { this._yC_ds = value; } }
        public double zC_ds { get { return this._zC_ds; } set { this._zC_ds = value; } }
        /// <summary>
        /// dist_AP, yl and zl are stored as given. The class does not check them against any other
        /// position field.
        /// </summary>
        public double dist_AP { get { return this._dist_AP; } set { this._dist_AP = value; } }
        public double yl { get { return this._yl; } set { this._yl = value; } }
        public double zl { get { return this._zl; } set { this._zl = value; } }
        public double DepthOfGirdersOrStringerAtPointOfConsideration { get { return this._DepthOfGirdersOrStringerAtPointOfConsideration; } set { this._DepthOfGirdersOrStringerAtPointOfConsideration = value; } }
        public double d0 { get { return this._d0; } set { this._d0 = value; } }
        public double d1 { get { return this._d1; } set { this._d1 = value; } }
        public int IsGirderOrStringerProvidedWithAnUnreinforcedOpening { get { return this._IsGirderOrStringerProvidedWithAnUnreinforcedOpening; } set { this._IsGirderOrStringerProvidedWithAnUnreinforcedOpening = value; } }
        public double S1 { get { return this._S1; } set { this._S1 = value; } }
        public int CentreOrSideGirder { get { return this._CentreOrSideGirder; } set { this._CentreOrSideGirder = value; } }
        public double MajorDiameterOfTheOpenings { get { return this._MajorDiameterOfTheOpenings; } set { this._MajorDiameterOfTheOpenings = value; } }
        public double hds { get { return this._hds; } set { this._hds = value; } }
        public double lds { get { return this._lds; } set { this._lds = value; } }
        public double xCg_DistributedLoad { get { return this._xCg_DistributedLoad; } set { this._xCg_DistributedLoad = value; } }
        public double yCg_DistributedLoad { get { return this._yCg_DistributedLoad; } set { this._yCg_DistributedLoad = value; } }
        public double zCg_DistributedLoad { get { return this._zCg_DistributedLoad; } set { this._zCg_DistributedLoad = value; } }
        public int IsInCargoArea { get { return this._IsInCargoArea; } set { this._IsInCargoArea = value; } }
        /// <summary>
        /// Like the other int flags, IsInCargoArea and IsSimplySupportedOnOneOrBothEnds hold
        /// whatever code the caller supplies.
        /// </summary>
        public int IsSimplySupportedOnOneOrBothEnds { get { return this._IsSimplySupportedOnOneOrBothEnds; } set { this._IsSimplySupportedOnOneOrBothEnds = value; } }
        public double shortSideOfElementaryPlate_HatchCoverRules { get { return this._shortSideOfElementaryPlate_HatchCoverRules; } set { this._shortSideOfElementaryPlate_HatchCoverRules = value; } }
        public double shortSideOfPlatePanel_HatchCoverRules { get { return this._shortSideOfPlatePanel_HatchCoverRules; } set { this._shortSideOfPlatePanel_HatchCoverRules = value; } }
        public double longSideOfPlatePanel_HatchCoverRules { get { return this._longSideOfPlatePanel_HatchCoverRules; } set { this._longSideOfPlatePanel_HatchCoverRules = value; } }
        public double compressiveStressRatio_HatchCoverRules { get { return this._compressiveStressRatio_HatchCoverRules; } set { this._compressiveStressRatio_HatchCoverRules = value; } }
        public double netThicknessOfHatchCoverTopPlating_HatchCoverRules { get { return this._netThicknessOfHatchCoverTopPlating_HatchCoverRules; } set { this._netThicknessOfHatchCoverTopPlating_HatchCoverRules = value; } }
        public double normalstressInPSMAttachedPlating_HatchCoverRules { get { return this._normalstressInPSMAttachedPlating_HatchCoverRules; } set { this._normalstressInPSMAttachedPlating_HatchCoverRules = value; } }
        public int IsBracketFittedAtBothEnds_HatchCoverRules { get { return this._IsBracketFittedAtBothEnds_HatchCoverRules; } set { this._IsBracketFittedAtBothEnds_HatchCoverRules = value; } }
        public double minimumBracketsArmLength_HatchCoverRules { get { return this._minimumBracketsArmLength_HatchCoverRules; } set { this._minimumBracketsArmLength_HatchCoverRules = value; } }
        public double bracketsGrossSpan_HatchCoverRules { get { return this._bracketsGrossSpan_HatchCoverRules; } set { this._bracketsGrossSpan_HatchCoverRules = value; } }
        public double netThicknessOfAttachedPlating_HatchCoverRules { get { return this._netThicknessOfAttachedPlating_HatchCoverRules; } set { this._netThicknessOfAttachedPlating_HatchCoverRules = value; } }
        public double compressiveStressInFacePlate_HatchCoverRules { get { return this._compressiveStressInFacePlate_HatchCoverRules; } set { this._compressiveStressInFacePlate_HatchCoverRules = value; } }
        public double halfDistanceToAttachedPSM_Side1_HatchCoverRules { get { return this._halfDistanceToAttachedPSM_Side1_HatchCoverRules; } set { this._halfDistanceToAttachedPSM_Side1_HatchCoverRules = value; } }
        public double halfDistanceToAttachedPSM_Side2_HatchCoverRules { get { return this._halfDistanceToAttachedPSM_Side2_HatchCoverRules; } set { this._halfDistanceToAttachedPSM_Side2_HatchCoverRules = value; } }
        public double greaterDimensionOfWebPanelOfPSM_HatchCoverRules { get { return this._greaterDimensionOfWebPanelOfPSM_HatchCoverRules; } set { this._greaterDimensionOfWebPanelOfPSM_HatchCoverRules = value; } }
        public double smallerDimensionOfWebPanelOfPSM_HatchCoverRules { get { return this._smallerDimensionOfWebPanelOfPSM_HatchCoverRules; } set { this._smallerDimensionOfWebPanelOfPSM_HatchCoverRules = value; } }
        public int IsCargoBallastHold_HatchCoverRules { get { return this._IsCargoBallastHold_HatchCoverRules; } set { this._IsCargoBallastHold_HatchCoverRules = value; } }
        public int supportType_HatchCoverRules { get { return this._supportType_HatchCoverRules; } set { this._supportType_HatchCoverRules = value; } }
        public double bf_l { get { return this._bf_l; } set { this._bf_l = value; } }
        public double bf_u { get { return this._bf_u; } set { this._bf_u = value; } }
        public double tf_l { get { return this._tf_l; } set { this._tf_l = value; } }
        public double tf_u { get { return this._tf_u; } set { this._tf_u = value; } }
        public double h { get { return this._h; } set { this._h = value; } }
        public double tw { get { return this._tw; } set { this._tw = value; } }
        public int hatchCoverType_HatchCoverRules { get { return this._hatchCoverType_HatchCoverRules; } set { this._hatchCoverType_HatchCoverRules = value; } }
        public int isAttachedPlatingOfPSM_HatchCoverRules { get { return this._isAttachedPlatingOfPSM_HatchCoverRules; } set { this._isAttachedPlatingOfPSM_HatchCoverRules = value; } }
        public double zDistanceFH { get { return this._zDistanceFH; } set { this._zDistanceFH = value; } }
        public int superstructureType { get { return this._superstructureType; } set { this._superstructureType = value; } }
        /// <summary>
        /// This returns null until set, so a caller that calls string methods on the result needs a
        /// null check first.
        /// </summary>
        public string stiffeningType_HatchCoverRules { get { return this._stiffeningType_HatchCoverRules; } set { this._stiffeningType_HatchCoverRules = value; } }
        public int IsMaximumNormalStressDueToPSMInput_HatchCoverRules { get { return this._IsMaximumNormalStressDueToPSMInput_HatchCoverRules; } set { this._IsMaximumNormalStressDueToPSMInput_HatchCoverRules = value; } }
        public double netThicknessOfWebOfPSM { get { return this._netThicknessOfWebOfPSM; } set { this._netThicknessOfWebOfPSM = value; } }
        public double spanOfPSM_HatchCover { get { return this._spanOfPSM_HatchCover; } set { this._spanOfPSM_HatchCover = value; } }
        public int PressureType_HatchCoverRules { get { return this._PressureType_HatchCoverRules; } set { this._PressureType_HatchCoverRules = value; } }
        public int loadPointPosition_HatchCoverRules { get { return this._loadPointPosition_HatchCoverRules; } set { this._loadPointPosition_HatchCoverRules = value; } }
        public double zBottBhd { get { return this._zBottBhd; } set { this._zBottBhd = value; } }
        public int shedderArr { get { return this._shedderArr; } set { this._shedderArr = value; } }
        /// <summary>
        /// Bool properties read false until set, which a caller cannot tell apart from an explicit
        /// false.
        /// </summary>
        public bool IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners { get { return this._IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners; } set { this._IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners = value; } }
        public bool IsOpeningProvided { get { return this._IsOpeningProvided; } set { this._IsOpeningProvided = value; } }
        public bool IsOpeningUnreinforced { get { return this._IsOpeningUnreinforced; } set { this._IsOpeningUnreinforced = value; } }
        public bool IsSlotWithReinforcement { get { return this._IsSlotWithReinforcement; } set { this._IsSlotWithReinforcement = value; } }
        /// <summary>
        /// The floor and girder depth and spacing doubles are independent. Setting
        /// DepthOfSolidFloor does not update DepthModifiedOfSolidFloor, and setting DepthOfGirder
        /// does not update DepthModifiedOfGirder; each must be set on its own.
        /// </summary>
        public double SpacingOfFloors { get { return this._SpacingOfFloors; } set { this._SpacingOfFloors = value; } }
        public double DepthOfFloorOpening { get { return this._DepthOfFloorOpening; } set { this._DepthOfFloorOpening = value; } }
        public double DepthOfSolidFloor { get { return this._DepthOfSolidFloor; } set { this._DepthOfSolidFloor = value; } }
        public double DepthOfUnreinforcedSlots { get { return this._DepthOfUnreinforcedSlots; } set { this._DepthOfUnreinforcedSlots = value; } }
        public double MajorDiameterOfFloorOpening { get { return this._MajorDiameterOfFloorOpening; } set { this._MajorDiameterOfFloorOpening = value; } }
        public double LoadedAreaBetweenSupports { get { return this._LoadedAreaBetweenSupports; } set { this._LoadedAreaBetweenSupports = value; } }
        public double SpacingOfGirders { get { return this._SpacingOfGirders; } set { this._SpacingOfGirders = value; } }
        public double DepthModifiedOfSolidFloor { get { return this._DepthModifiedOfSolidFloor; } set { this._DepthModifiedOfSolidFloor = value; } }
        public double DepthOfGirder { get { return this._DepthOfGirder; } set { this._DepthOfGirder = value; } }
        public double DepthModifiedOfGirder { get { return this._DepthModifiedOfGirder; } set { this._DepthModifiedOfGirder = value; } }
        public bool IsInMachineryArea { get { return this._IsInMachineryArea; } set { this._IsInMachineryArea = value; } }
        public double y_dc { get { return this._y_dc; } set { this._y_dc = value; } }
        public double z_dc { get { return this._z_dc; } set { this._z_dc = value; } }
        public bool IsFrontBhdProtectedBehindOtherDeckhouse { get { return this._IsFrontBhdProtectedBehindOtherDeckhouse; } set { this._IsFrontBhdProtectedBehindOtherDeckhouse = value; } }
        /// <summary>
        /// Any new input needs a backing field and a property of this same shape. Adding a field
        /// also changes the serialized form.
        /// </summary>
        public double z_SD { get { return this._z_SD; } set { this._z_SD = value; } }

        /// <summary>
        /// These are declared as methods rather than properties, so serializers and binders that
        /// work on public properties do not see them. With no setter in the class, this one returns
        /// the initial false.
        /// </summary>
        public bool IsMetaDataClass() { return this._isMetaDataClass; }
        /// <summary>
        /// This returns the reference string, which stays the empty string it was initialised with
        /// because no member of the class writes the field.
        /// </summary>
        public string GetMetaDataReference() { return this._metaDataReference; }

    }
}
