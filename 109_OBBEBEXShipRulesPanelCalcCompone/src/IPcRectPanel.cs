/*
 * Extends IPcLocalScantlings with what rule checks read for one rectangular panel of a plate. That
 * covers load calculation points, side lengths and direction, yield and thickness values, and
 * compartment lookups for the current and adjacent side. It also covers corrosion additions and
 * many yes/no tests on kind and location. It links back to its IPcPlate through PcPlate. Results
 * go into object-typed lists and a generic IPcResultsContainer. Long side, short side and yield
 * each come as an Iterate/plain pair where only the Iterate form is settable.
 */
using Csis = GALDALOR.Nauticus.Hull.CsisModel;
using CsisCDS = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;
using _3ddb_ProfL = GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using Basis = GALDALOR.Nauticus.Hull.Basis;
using System.Collections.Generic;
using Model = GALDALOR.Nauticus.Hull.Model;
using Csis_Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    /// <summary>
    /// Because this interface inherits IPcLocalScantlings, every rectangular panel also answers
    /// those member-kind tests and exposes pcStartPoint, pcEndPoint and PcLCP.
    /// </summary>
    public interface IPcRectPanel : IPcLocalScantlings
    {
        /// <summary>
        /// This is settable, like CalculateThisPlate on IPcPlate and CalculateThisStiffener on
        /// IPcStiffener.
        /// </summary>
        bool CalculateThisEPP{get;set;}

        bool IsLongMember { get; }

        List<IPcLoadCalculationPoint> LoadCalculationPoints { get; }
        
        IPcPlate PcPlate { get; }
        
        IPcPoint StartPoint_forReportingOnly { get; }
        IPcPoint EndPoint_forReportingOnly { get; }
        bool StartPointYLessThanEndPointY { get; }

        Enums.MEnumLevel1 Level1Position { get; }
        Enums.MEnumLevel2 Level2Position { get; }
        Enums.LongSideDirectionEnum LongSideDirection { get; }

        string Id { get; }

        /// <summary>
        /// This is the settable companion of the read-only LongSideLength.
        /// IterateShortSideLength/ShortSideLength and IterateYield/Yield follow the same pattern.
        /// </summary>
        double IterateLongSideLength { get; set; }
        double LongSideLength { get; }
        double IterateShortSideLength { get; set; }
        double ShortSideLength { get; }

        /// <summary>
        /// The widths given back are only meaningful when the method returns true.
        /// </summary>
        bool IsVerticallyCorrugatedBhd(ref double bf, ref double bw);
        /// <summary>
        /// This overload takes one ref width, against two in the vertical overload above.
        /// Three-width overloads of both names appear further down.
        /// </summary>
        bool IsHorizontallyCorrugatedBhd(ref double b);

        bool IsWatertight{get;}
        bool IsRoundedSheerStrake { get; }

        bool IsTransverselyStiffened { get; }

        bool IsBhdBetweenTankAndDrySpaceOrDryCH { get; }

        bool IsTransverseBoundaryOfWBTank { get; }
        bool IsLongitudinalBhdBetweenWBandDryCH { get; }
        bool IsBetweenDrySpaces { get; }
        bool IsLowerStoolTopLongitudinalBhd { get; }

        bool IsUpperStoolBottomLongitudinalBhd { get; }
        bool IsUpperStoolBottomTransverseBhd { get; }
        bool IsCasing { get; }
        bool IsDeckInternalTankBoundary { get; }

        double MinNetThickness { get; }

        double MinYield { get; }
        double IterateYield { get; set; }
        double Yield { get; }

        /// <summary>
        /// This is an int rather than an enum, so the type does not limit which side values can be
        /// stored.
        /// </summary>
        int PressurePlotSide { get; set; }

        double GetMinimumGrossThickness();
        /// <summary>
        /// This is settable here but read-only on IPcPlate.
        /// </summary>
        double RequiredThicknessYielding {get;set;}
        /// <summary>
        /// The current and adjacent lookups come in pairs: the compartment object, its type, the
        /// lower-part test and the internal-deck upper-surface test.
        /// </summary>
        CsisCDS.CCompartment GetCurrentCsisCompartment();
        CsisCDS.CCompartment GetAdjacentCsisCompartment();
        Basis.CSRCompartmentTypeEnum GetCurrentCompartmentType();
        Basis.CSRCompartmentTypeEnum GetAdjacentCompartmentType();
        /// <summary>
        /// This takes the compartment as an argument, so it can name either the current or the
        /// adjacent compartment returned above.
        /// </summary>
        string GetCompartmentName(CsisCDS.CCompartment curComp);
        string GetCompartmentTypeAsString(Basis.CSRCompartmentTypeEnum compType);
        /// <summary>
        /// Unlike the other location tests, this lower-part pair needs the ship passed in.
        /// </summary>
        bool IsLowerPartCurrent(Model.Ship ship);
        bool IsLowerPartAdjacent(Model.Ship ship);
        bool IsUpperSurfaceOfInternalDeckCurrent();
        bool IsUpperSurfaceOfInternalDeckAdjacent();

        /// <summary>
        /// There are two overloads. This one returns a ListVesselAreaEnum. The void one takes a
        /// caller-created List&lt;VesselAreaEnum&gt;, so its only way to return anything is through
        /// that list.
        /// </summary>
        Csis_Enums.ListVesselAreaEnum GetVesselAreas();
        void GetVesselAreas(List<Enums.VesselAreaEnum> vesselAreas);

        /// <summary>
        /// There is one overall value plus one per side. IsCorrosionAdditionOverridden is
        /// read-only, so the override state cannot be set through this interface.
        /// </summary>
        double CorrosionAddition { get; set; }
        double CorrosionAdditionLeft { get; set; }
        double CorrosionAdditionRight { get; set; }
        bool IsCorrosionAdditionOverridden { get; }

        double Slope { get; }
        double PlateSlopeAngleInwardsAndUpwards { get; }

        bool IsInnerBottom { get; }

        double GetSpacing();

        double MinY { get; }
        double MaxY { get; }

        double MinZ { get; }
        double MaxZ { get; }

        void AddCorrosionAdditionResult(object result);
        void AddSlendernessResult(object result);
        void AddMinThicknessResult(object result);
        /// <summary>
        /// AddYieldingResult exists here and on IPcStiffener, but not on IPcPlate.
        /// </summary>
        void AddYieldingResult(object result);
        void AddGrabResult(object result);

        void ClearResults();

        IPcLocalScantlings GetIPcLocalScantlings();

        List<object> MinThicknessResults { get; }
        List<object> GrabResults { get; }
        List<object> CorrosionAdditionResults {get;}
        List<object> SlendernessResults {get;}
        List<object> YieldingResults { get; }

        /// <summary>
        /// This list, and the corrugated, buckling, sea impact and bow impact lists below, have no
        /// Add method on this interface. The three corrugated-plate yielding results that follow
        /// are single settable objects rather than lists.
        /// </summary>
        List<object> YieldingResultsBilge { get; }
        List<object> CorrugatedBHDResults { get; }
        List<object> CorrugatedBHDSMResults { get; }
        List<object> BucklingResults { get; }
        List<object> SeaImpactResults { get; }
        List<object> BowImpactResults { get; }

        object YieldingResultsCorrBhdPlatesWeb { get; set; }
        object YieldingResultsCorrBhdPlatesFlange { get; set; }
        object YieldingResultsCorrBhdPlatesSectMod { get; set; }

        IPcResultsContainer ResultsContainer { get; }

        double EndPointY { get; }
        bool IsTransFramedEPPofSingleSideBC { get; }

        bool IsShellPlateDividedByMainFrameTrippingBrackets {get;set;}
        bool IsExposedDeck {get;}
        bool IsExposedPartOfMachineryCasing {get;}
        bool IsLowerStoolTopTransverseBhd { get; }
        bool IsPSMInDoubleSkinConstruction();
        bool IsTankBoundary { get; }
        int SuperstructureTierAtLowerPoint { get; }
        bool IsHullEnvelope { get; }
        bool IsDeckhouseDeck { get; }
        bool IsDeckhouseTop { get; }
        bool IsDeckhouseSide { get; }
        bool IsDeckhouseEndBulkhead { get; }
        bool IsPrimarySupportMember { get; }
        bool IsGirderFlange { get; }
        bool IsLowerStrakeOfCLWashBulkhead { get; }
        bool IsDoubleBottomCenterlineGirder { get; }
        bool IsOtherBottomGirder { get; }

        /// <summary>
        /// params lets callers pass any number of compartment types, including none. The contract
        /// does not say how an empty array is answered. IsBoundaryOf below has the same shape.
        /// </summary>
        bool IsPSMSupporting(params Basis.CSRCompartmentTypeEnum[] compartmentTypes);

        bool IsSideStringer { get; }
        bool IsDeckStringer { get; }

        bool IsBilgePlatingWithoutLongStiffening();
        /// <summary>
        /// The geometry given back is only valid when the method returns true.
        /// </summary>
        bool IsBilgePlatingWithoutLongStiffening(ref double R, ref double ds1, ref double ds2, ref double sb);
        bool IsSeaChestBoundary { get; }
        bool IsKeel { get; }
        bool IsWeatherDeck { get; }
        bool IsSuperstructureTop { get; }
        bool IsPlattformDeckInEngineRoom { get; }
        bool IsInnerDeck { get; }
        bool IsAccommodationDeck { get; }
        bool IsTransom { get; }
        bool IsSuperstructureDeck { get; }
        bool IsTweenDeck { get; }
        bool IsForcastleDeck { get; }
        bool IsPoopDeck { get; }
        bool IsDeckBetweenHatches { get; }
        bool IsPlattformDeck { get; }
        bool IsDeckForCargo { get; }
        bool IsBoundaryOf(params Basis.CSRCompartmentTypeEnum[] compartmentTypes);

        double BendingEfficiency { get; }
        double ShearEfficiency { get; }
        bool IsSuperstructureSide { get; }
        Basis.ListCSRCompartmentTypeEnum GetCompartmentTypes();
        bool IsSuperstructureEndBulkhead { get; }
        bool IsIndependentTankBoundary { get; }
        bool IsCargoHoldBoundary { get; }

        /// <summary>
        /// This is a read-only property despite its Get prefix.
        /// </summary>
        double GetConstantYForLongitudinalBottomGirder { get; }

        bool IsRoundedSheerStrakeOverlappingPlate { get; }

        bool IsVerticallyCorrugatedBhd(ref double b_f, ref double b_w, ref double b_w_proj);

        bool IsHorizontallyCorrugatedBhd(ref double b_f, ref double b_w, ref double b_w_proj);

        /// <summary>
        /// This is a method that sits beside the IsHullEnvelope property declared above.
        /// </summary>
        bool HullEnvelope();
        
        bool IsLowestStrakeOfCLBhdConnectedToKeelPlate { get; }

        bool IsBottomCLGirderBelowLBHD();

        bool IsBetweenTscantAndTmin(); 
        bool IsBoundary2HeatedOilTank();
        bool IsBoundary2HeatedCargoOilTank();
        bool IsBoundary2BallastWaterTank();
        bool IsCurrentTankHeated();
        bool IsInternalBoundary();
        bool IsTransverseBHD();
        bool IsLowerStoolPlate();
        bool IsBC_A_or_BC_B_and_Lge150();
        bool IsBC_A_or_BC_B_and_Lllge150();
        bool IsFacePlateOfPSM();
        bool IsBottomOfTank();
        bool IsWithinCorrosionZoneBelowDeck();
        bool IsWithin3mAboveBottomChainLocker();
        bool IsUpperPartOfHold();
        bool IsLowerPartOfHold();
        bool HasContinousWoodenCeiling();
        bool IsSlopedHopperTankPlate();
        bool IsSuperstructureSidePartOfSideShell{get;}
        bool IsSuperstructureExposedDeckPartOfShell { get; }
    }
}
