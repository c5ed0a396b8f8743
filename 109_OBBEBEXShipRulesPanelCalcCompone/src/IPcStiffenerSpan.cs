using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.ProfileLibrary.ObjectModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.Basis;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    /// <summary>
    /// IPcStiffenerSpan interface
    /// </summary>
    public interface IPcStiffenerSpan : IPcLocalScantlings
    {
        /// <summary>
        /// Specifies if this is a stiffener we need to calculate for, typically because something changed
        /// </summary>
        bool CalculateThisStiffener
        {
            // Set true to mark this span for recalculation; other spans can then be skipped.
            get;
            set;
        }

        /// <summary>
        /// The panel the stiffener belongs to
        /// </summary>
        IPcPanel PcPanel
        {
            get;
            set;
        }

        /// <summary>
        /// The stiffener the span belongs to
        /// </summary>
        IPcStiffener PcStiffener
        {
            // Parent stiffener; a stiffener can have several spans, each with its own SpanId.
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
        /// Gets the script id
        /// </summary>
        string ScriptId
        {
            get;
        }

        /// <summary>
        /// Gets the Id of the Span
        /// </summary>
        string SpanId
        {
            get;
        }

        /// <summary>
        /// Gets the type name of the Profile from ProfileLibrary
        /// </summary>
        string ProfileTypeName
        {
            get;
        }

        /// <summary>
        /// Gets a string representing the stiffener profiledimensions
        /// </summary>
        string ProfileDimensionString
        {
            get;
        }

        /// <summary>
        /// Gets the stiffenerprofile. If forcePerpendicular is true this method wiil return the perpendicular profile
        /// </summary>
        /// <returns>Stiffenerprofile</returns>
        StiffenerProfile GetStiffenerProfile(bool forcePerpendicular = false);

        /// <summary>
        /// Gets the StiffenerType
        /// </summary>
        StiffenerTypeEnum StiffenerType
        {
            get;
        }

        /// <summary>
        /// The profile type as int
        /// </summary>
        int StType
        {
            // Integer form of the profile type, for callers that expect a number rather than
            // StiffenerTypeEnum.
            get;
        }

        /// <summary>
        /// Sets the stiffener properties
        /// </summary>
        void SetStiffenerProperties(ProfileType stType, double h, double bf, double tw, double tf, string russianCode);

        /// <summary>
        /// Returns sectionproperties scaled after the scaleFactor.
        /// Used in stressanalysis of panel.
        /// May return null, and in that case the fem should use the original profille
        /// </summary>
        /// <param name="minReqWebThickInMilliMeter">The minimum value to be used for HtCorr</param>
        SectionVariableProperties GetPropertiesForScaledStiffener(double scaleFactor, double minReqWebThickInMilliMeter = 0);

        /// <summary>
        /// Gets the Steel
        /// </summary>
        string Steel
        {
            get;
        }

        /// <summary>
        /// Gets the MaterialTypeId
        /// </summary>
        MEnumSteelType MaterialTypeId
        {
            get;
        }

        /// <summary>
        /// Gets the TensileStrength
        /// </summary>
        double TensileStrength
        {
            get;
        }

        /// <summary>
        /// Gets the Name of the Material of the stiffener
        /// </summary>
        string MaterialName
        {
            get;
        }

        /// <summary>
        /// Gets the UnitWarpingLCP in meters
        /// </summary>
        double UnitWarpingLCP
        {
            get;
        }

        /// <summary>
        /// Specifies if this is a primary support member.
        /// Only set for ss1bot and deckhouse
        /// </summary>
        bool IsPrimarySupportMember
        {
            get;
        }

        /// <summary>
        /// In radians.
        /// There may be more than one Slope(they may vary over the span), but only one SlopeAngle.
        /// The returned SlopeAngle depends on the StiffenerType
        /// </summary>
        double Slope
        {
            // This single value is picked according to StiffenerType, even though the slope can
            // change along the span.
            get;
        }

        /// <summary>
        /// In Radians.
        /// </summary>
        double PlateSlopeAngleInwardsAndUpwards
        {
            get;
        }

        /// <summary>
        /// This is the angle between the Plate- and the WebSlopeAngle
        /// Has no meaning if there is no Slope. (Will return 90 degrees)
        /// The angle is measured always "inwards and upwards"
        /// In radians.
        /// </summary>
        double AngleBetweenWebAndPlate
        {
            // When there is no slope this returns pi/2 radians, so a right angle should not be
            // read as a measured slope.
            get;
        }

        /// <summary>
        /// Iff this is overridden, the calculation servant fbdgs = clsIACS::CalcFbdgs() in csr excel, should use the FbdgOverridden value instead of the calculated
        /// </summary>
        bool IsFbdgOverridden
        {
            get;
            // When true, callers use FbdgOverridden instead of the calculated value, so set both
            // together.
            set;
        }

        /// <summary>
        /// Gets/sets the Fbdg value
        /// </summary>
        double FbdgOverridden
        {
            get;
            set;
        }

        /// <summary>
        /// Iff this is overridden, the calculation servant fshrs = clsIACS::CalcFshrs() in csr excel, should use the FshrOverridden value instead of the calculated
        /// </summary>
        bool IsFshrOverridden
        {
            get;
            // When true, callers use FshrOverridden instead of the calculated value, so set both
            // together.
            set;
        }

        /// <summary>
        /// Gets/sets the Fshr value
        /// </summary>
        double FshrOverridden
        {
            get;
            set;
        }

        /// <summary>
        /// Web height
        /// Will throw an exception if this object is not stiffener
        /// In mm
        /// </summary>
        double Height
        {
            // Throws when the object is not a stiffener, so check StiffenerType first where the
            // type is uncertain.
            get;
        }

        /// <summary>
        /// Flange width
        /// Will throw an exception if this object is not stiffener
        /// In mm
        /// </summary>
        double FlangeBreadth
        {
            get;
        }

        /// <summary>
        /// Distance between supports. In mm
        /// </summary>
        double Span
        {
            get;
        }

        /// <summary>
        /// Same as ln, but used during iteration, thus it could be e.g. recommended S
        /// </summary>
        double IterateSpan
        {
            get;
            // Trial span used in iteration; changing it leaves Span untouched.
            set;
        }

        /// <summary>
        /// Spacing between stiffeners. In mm
        /// </summary>
        double Spacing
        {
            get;
        }

        /// <summary>
        /// Iteration version of Spacing
        /// Default value is Spacing in database, but it may be altered.
        /// </summary>
        double IterateSpacing
        {
            get;
            // Defaults to the stored Spacing; iteration can change it without altering Spacing.
            set;
        }

        /// <summary>
        /// ReH  / fy *
        /// In N/mm^2
        /// </summary>
        double Yield
        {
            get;
        }

        /// <summary>
        /// Same as fy, but used during iteration, thus it could be e.g. recommended Ts
        /// </summary>
        double IterateYield
        {
            get;
            // Trial yield used in iteration; Yield keeps the material value.
            set;
        }

        /// <summary>
        /// In mm. Length of lower bracket. Always set even if there are no bracket. Then it is 0
        /// </summary>
        double LengthLowerBracket
        {
            // Always 0 when there is no lower bracket, never NaN, so a zero is safe in sums.
            get;
        }

        /// <summary>
        /// Will be true iff the StiffenerType is H (then this stiffener weights zero)
        /// </summary>
        bool FBnoHullGirderBending
        {
            get;
        }

        /// <summary>
        /// Special case as a strengthening hatch coaming or cover by reference to Sec. 5 C805
        /// </summary>
        bool FBisStrengtheningHatchCoamingOrCover
        {
            get;
        }

        /// <summary>
        /// CN38.3 b v
        /// </summary>
        bool FBbottomGirderSpecialSlendernessReq
        {
            get;
        }

        /// <summary>
        /// Gets the BendingEfficiency Value
        /// </summary>
        double GetBendingEfficiency();

        /// <summary>
        /// Gets the ShearEfficiency value
        /// </summary>
        double GetShearEfficiency();

        /// <summary>
        /// Gets the current csis compartment
        /// </summary>
        CCompartment GetCurrentCsisCompartment();

        /// <summary>
        /// Gets the adjacent csis compartment, may return null if relevant
        /// </summary>
        CCompartment GetAdjacentCsisCompartment();

        /// <summary>
        /// Will return true if the current csis compartment is null
        /// </summary>
        bool IsCurrentCompartmentUnMapped();

        /// <summary>
        /// Will return true if the adjacent csis compartment is null
        /// </summary>
        bool IsAdjacentCompartmentUnMapped();

        /// <summary>
        /// Very important helper method
        /// Gets the CSR CompartmentType of this current stiffener
        /// </summary>
        CSRCompartmentTypeEnum GetCurrentCompartmentType();

        /// <summary>
        /// Very important helper method
        /// Gets the CSR CompartmentType of the opposite side of the stiffener
        /// </summary>
        CSRCompartmentTypeEnum GetAdjacentCompartmentType();

        /// <summary>
        /// Returns the compartment name 
        /// </summary>
        string GetCompartmentName(CCompartment curComp);

        /// <summary>
        /// Returns the compartment name as string
        /// </summary>
        string GetCompartmentTypeAsString(CSRCompartmentTypeEnum compType);

        /// <summary>
        /// Returns true iff this stiffener is in the lower part of the ship.
        /// Implemented for the Cylindric hull.
        /// In order not too look upon elongated tankers as a cylindric hull I check the ship.HullModel.ID and only apply this logic for CylindricHull
        /// </summary>
        bool IsLowerPart(Ship ship);

        /// <summary>
        /// Gets the current net properties for a the current stiffener, but as it was a new flange, with a net flangebreathd of newFlangeBreadthGross
        /// </summary>
        SectionVariableProperties GetNetPropertiesForNewFlange(double newFlangeBreadthGross, bool useOnlytres = false);

        /// <summary>
        /// Computes modified properties with plate
        /// </summary>
        SectionVariableProperties GetNetPropertiesWithPlate(double newPlateThickness, double newEffectiveWidth,double angleBetweenWebAndPlate, bool useOnlytres = false);

        /// <summary>
        /// Gets or Sets the CorrosionAdditionWeb
        /// </summary>
        double CorrosionAdditionWeb
        {
            get;
            // Setting this makes IsCorrosionAdditionWebOverridden true.
            set;
        }
        
        /// <summary>
        /// Gets or Sets the CorrosionAdditionFlange
        /// </summary>
        double CorrosionAdditionFlange
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the CorrosionAdditionPlate
        /// The same corrsion addition is applied for the plate and the flange
        /// </summary>
        double CorrosionAdditionPlate
        {
            // The flange and the plate share the same addition, so this follows
            // CorrosionAdditionFlange.
            get;
        }

        /// <summary>
        /// Will be true only if CorrosionAdditionWeb had either been set or it hade been automatically detrmin by the SMT
        /// </summary>
        bool IsCorrosionAdditionWebOverridden
        {
            get;
        }

        /// <summary>
        /// Will be true only if CorrosionAdditionFlange had either been set or it hade been automatically detrmin by the SMT
        /// </summary>
        bool IsCorrosionAdditionFlangeOverridden
        {
            get;
        }

        /// <summary>
        /// Will be true only if CorrosionAdditionUpperBracket had been automatically determin by the SMT
        /// </summary>
        bool IsCorrosionAdditionUpperBracketOverridden
        {
            get;
        }

        /// <summary>
        /// Will be true only if CorrosionAdditionLowerBracket had been automatically determin by the SMT
        /// </summary>
        bool IsCorrosionAdditionLowerBracketOverridden
        {
             get;
        }

        /// <summary>
        /// Lateral deformation of connected webplate of stiffener, to be used in CalcThicknessNet
        /// should be reset to 0.0 after use.
        /// </summary>
        double LateralDeformationAdditionWeb
        {
            get;
            // Used by CalcThicknessNet; reset it to 0.0 after use, or the next calculation
            // silently picks up the old deformation.
            set;
        }

        /// <summary>
        /// Gets the Net area
        /// </summary>
        double NetArea
        {
            get;
        }

        /// <summary>
        /// The Net web thickness gross thickness - corrosion addition
        /// </summary>
        double WebThicknessNet
        {
            // Gross WebThickness minus CorrosionAdditionWeb; for example 12 mm gross with 1.5 mm
            // addition gives 10.5 mm.
            get;
        }

        /// <summary>
        /// The web thickness from the profilelibrary
        /// </summary>
        double WebThickness
        {
            get;
        }

        /// <summary>
        /// The Net flange thickness: gross thickness - corration addition
        /// </summary>
        double FlangeThicknessNet
        {
            // Gross FlangeThickness minus CorrosionAdditionFlange; for example 15 mm gross with 2
            // mm addition gives 13 mm.
            get;
        }

        /// <summary>
        /// The flange thickness from the profilelibrary
        /// </summary>
        double FlangeThickness
        {
            get;
        }

        /// <summary>
        /// The net breadth of the flange
        /// </summary>
        double FlangeBreadthNet
        {
            get;
        }

        /// <summary>
        /// Bending span counterpart of IterateSpan; iteration writes here so the span derived from
        /// the model in EffectiveBendingSpan stays as it is.
        /// </summary>
        double IterateEffectiveBendingSpan
        {
             get;
             set;
        }

        /// <summary>
        /// Effective span used for bending checks, as derived from the model; read-only, so trial
        /// values belong in IterateEffectiveBendingSpan.
        /// </summary>
        double EffectiveBendingSpan
        {
            get;
        }

        /// <summary>
        /// Shear span counterpart of IterateSpan; iteration writes here and leaves
        /// EffectiveShearSpan unchanged.
        /// </summary>
        double IterateEffectiveShearSpan
        {
            get;
            set;
        }

        /// <summary>
        /// Effective span used for shear checks; read-only, so trial values belong in
        /// IterateEffectiveShearSpan.
        /// </summary>
        double EffectiveShearSpan
        {
            get;
        }

        /// <summary>
        /// Effective width of attached plating, filled by GetAttachedPlatingValues together with
        /// the three values below; read AttachedPlating first so all four come from the same plate.
        /// </summary>
        double PlateEffectiveWidth
        {
            get;
            set;
        }

        /// <summary>
        /// Effective width of attached plating for yield checks, kept apart from
        /// PlateEffectiveWidth; set by GetAttachedPlatingValues.
        /// </summary>
        double PlateEffectiveWidthYield
        {
            get;
            set;
        }

        /// <summary>
        /// Net thickness of attached plating, set by GetAttachedPlatingValues; since it is
        /// settable, a caller may change it after that call.
        /// </summary>
        double PlateNetThickness
        {
            get;
            set;
        }

        /// <summary>
        /// Gross thickness of attached plating, set by GetAttachedPlatingValues alongside the net
        /// value; keep both from the same plate.
        /// </summary>
        double PlateGrossThickness
        {
            get;
            set;
        }

        /// <summary>
        /// Net moment of inertia about the neutral axis parallel to the plate, using the plate
        /// effective width.
        /// </summary>
        double NetMomentOfInertiaNAParallelToPlateEffectiveWidth
        {
            get;
        }

        /// <summary>
        /// Net moment of inertia about the neutral axis parallel to the plate, in the variant
        /// without the effective width qualifier.
        /// </summary>
        double NetMomentOfInertiaNAParallelToPlate
        {
            get;
        }

        /// <summary>
        /// Based on b_ei in [mm] * tpl * tpl / 6
        /// differs from the others in that it is of double type, the effective width is already calculated.
        /// In mm^3
        /// </summary>
        double GrossSectionModulusPlateEffectiveWidth
        {
            // Computed as b_ei * tpl * tpl / 6; for example 600 mm width and 12 mm plate gives
            // 600*144/6 = 14400 mm^3.
            get;
        }

        /// <summary>
        /// Returns the angle of the Stiffeners present web height. In degrees
        /// </summary>
        double WebSlopeAngleInDegrees
        {
            get;
        }

        /// <summary>
        /// Based on net section – plate effective width, considered perpendicular to the attached plate, perpendicular to span.
        /// In mm^3
        /// </summary>
        double NetSectionModulusOfStiffenerPerpendicularToAttachedPlate();

        /// <summary>
        /// Based on net section – plate effective width, considered perpendicular to the attached plate, perpendicular to span.
        /// In mm^3
        /// </summary>
        double TresSectionModulusOfStiffenerPerpendicularToAttachedPlate();

        /// <summary>
        /// Based on gross section – plate effective width, considered perpendicular to the attached plate, perpendicular to span.
        /// In mm^3
        /// </summary>
        double GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate();

        /// <summary>
        /// Based on net section – plate effective width, considered perpendicular to the attached plate, perpendicular to span.
        /// In mm^4
        /// </summary>
        double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate();
        
        /// <summary>
        /// Gets or Sets the ActualNetSectionModulusYielding.
        /// </summary>
        double ActualNetSectionModulusYielding
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets ActualGrossSectionModulusYielding
        /// </summary>
        double ActualGrossSectionModulusYielding
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets ActualTresSectionModulusYielding
        /// </summary>
        double ActualTresSectionModulusYielding
        {
            get;
            set;
        }

        /// <summary>
        /// Required section modulus for R-avg mainframe - currently used for SS1bottom.
        /// </summary>
        double RequiredSectionModulusMainFrame
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the CSIS area InnerBottom
        /// </summary>
        bool IsInnerBottom
        {
            get;
        }

        /// <summary>
        /// True if this is on a watertight boundary or in a tank, or on a tank boundary, or in a pump room.
        /// </summary>
        bool IsWatertight
        {
            get;
        }

        /// <summary>
        /// Gets true if this stiffener is on a tank boundary
        /// </summary>
        bool IsOnTankBoundary
        {
            get;
        }

        /// <summary>
        /// Returns true if this structure is on a sea chest boundary
        /// </summary>
        bool IsOnSeaChestBoundary
        {
            get;
        }

        /// <summary>
        /// Returns true is PcStiffener is a main frame
        /// </summary>
        bool IsMainFrame
        {
            get;
        }

        /// <summary>
        /// Gets true iff this plate is in an exposed region
        /// </summary>
        bool IsExposedDeck
        {
            get;
        }

        /// <summary>
        /// Returns true iff this stiffener is on a DryBulkCargoHoldBoundary and this is a girder
        /// </summary>
        bool IsOnDryBulkCargoHoldBoundary
        {
            get;
        }

        /// <summary>
        /// Returns true iff the compartment is in the foremost hold.
        /// </summary>
        bool IsInForemostHold
        {
            get;
        }

        /// <summary>
        /// Returns true if this plate belongs to the transom as calculated by the scriptservant_istransom(32-bit) / ssr_servant_is_transom(64-bit)
        /// </summary>
        bool IsTransom
        {
            get;
        }

        /// <summary>
        /// The minimum z-value regarding all the connectionpoints of this stiffenerspan.
        /// In mm
        /// </summary>
        double MinZ
        {
            get;
        }

        /// <summary>
        /// The maximum z-value regarding all the connectionpoints of this stiffenerspan.
        /// In mm
        /// </summary>
        double MaxZ
        {
            get;
        }

        /// <summary>
        /// The minimum y-value regarding all the connectionpoints of this stiffenerspan.
        /// In mm
        /// </summary>
        double MinY
        {
            get;
        }

        /// <summary>
        /// The maximum y-value regarding all the connectionpoints of this stiffenerspan.
        /// In mm
        /// </summary>
        double MaxY
        {
            get;
        }

        /// <summary>
        /// Returns the Belvara Level 1 position
        /// </summary>
        MEnumLevel1 Level1Position
        {
            get;
        }

        /// <summary>
        /// Returns the Belvara Level2 position
        /// </summary>
        MEnumLevel2 Level2Position
        {
            get;
        }

        /// <summary>
        /// Always performs GetAttachedPlatingValues() first, and then the Plate, as it will always be one going..
        /// </summary>
        IPcPlate AttachedPlating
        {
            // Calls GetAttachedPlatingValues before returning, so the plate values above are
            // refreshed each time this is read.
            get;
        }

        /// <summary>
        /// Sets PlateEffectiveWidth, PlateEffectiveWidthYield, PlateNetThickness, PlateGrossThickness
        /// </summary>
        void GetAttachedPlatingValues();

        /// <summary>
        /// Gets the VesselarEarea
        /// </summary>
        VesselAreaEnum GetVesselArea();

        /// <summary>
        /// Gets the General Stiffener HW (Doesn't not consider the network)
        /// </summary>
        double prGeneralStiffener_hw
        {
            get;
        }

        /// <summary>
        /// The current connectionstrength data in the span. Add new items with the AddConnectionStrengthData function
        /// </summary>
        List<IPcConnectionStrengthData> ConnectionStrengthDataList
        {
            get;
        }

        /// <summary>
        /// Adds a new item in the ConnectionStrengthDataList
        /// </summary>
        /// <param name="pressure">The pressure used in the calulcation</param>
        /// <param name="isCurrentComp">True iff this was calculated over the current compartment</param>
        /// <param name="designLoadSet">The name of the design loadset in VeriSafe (not the UnitLoadSet</param>
        /// <param name="loadType">The loadtype used in the connectionlength calculation</param>
        /// <param name="draught">The draught used in the connectionlength calculation. 0 if loadtype=BA2HD</param>
        void AddConnectionStrengthData(double pressure, bool isCurrentComp, string designLoadSet, string loadType, double draught);

        /// <summary>
        /// Adds a new item in the ConnectionStrengthDataList
        /// </summary>
        /// <param name="pressure">The pressure used in the calulcation</param>
        /// <param name="isCurrentComp">True iff this was calculated over the current compartment</param>
        /// <param name="designLoadSet">The name of the design loadset in VeriSafe (not the UnitLoadSet</param>
        /// <param name="loadType">The loadtype used in the connectionlength calculation</param>
        /// <param name="draught">The draught used in the connectionlength calculation. 0 if loadtype=BA2HD</param>
        void AddConnectionStrengthData(double pressure, bool isCurrentComp, string designLoadSet, string loadType, double draught, int acceptanceCriteria);

        /// <summary>
        /// Finds the pressure from the input name and returns it in the out parameter pressure, returns false and a NaN value in the out parameter if not found
        /// </summary>
        /// <returns>true if the pressure is found, false otherwise</returns>
        bool GetPressure(string designLoadset, bool isCurrentCompartment, out double pressure);

        /// <summary>
        /// AddCorrosionAdditionResult
        /// </summary>
        void AddCorrosionAdditionResult(object result);

        /// <summary>
        /// AddMinThicknessResult
        /// </summary>
        void AddMinThicknessResult(object result);

        /// <summary>
        /// AddSlendernessResult
        /// </summary>
        void AddSlendernessResult(object result);

        /// <summary>
        /// AddMainFrameYieldingResult
        /// </summary>
        void AddMainFrameYieldingResult(object result);

        /// <summary>
        /// AddYieldingResult
        /// </summary>
        void AddYieldingResult(object result);

        /// <summary>
        /// AddBucklingResult
        /// </summary>
        void AddBucklingResult(object result);

        /// <summary>
        /// AddBucklingIntermediateResult
        /// </summary>
        void AddBucklingIntermediateResult(object result);

        /// <summary>
        /// AddMainFrameBucklingResult
        /// </summary>
        void AddMainFrameBucklingResult(object result);

        /// <summary>
        /// AddMainFrameBucklingIntermediateResult
        /// </summary>
        void AddMainFrameBucklingIntermediateResult(object result);

        /// <summary>
        /// AddBowImpactResult
        /// </summary>
        void AddBowImpactResult(object result);

        /// <summary>
        /// The current CorrosionAdditionResults
        /// </summary>
        List<Object> CorrosionAdditionResults
        { get; }

        /// <summary>
        /// The current MinThicknessResults
        /// </summary>
        List<Object> MinThicknessResults
        {
            get;
        }

        /// <summary>
        /// The current SlendernessResults
        /// </summary>
        List<Object> SlendernessResults
        {
            get;
        }

        /// <summary>
        /// The current YieldingResults
        /// </summary>
        List<Object> YieldingResults
        {
            get;
        }

        /// <summary>
        /// The current JSList_BowImpact_Results
        /// </summary>
        List<Object> BowImpactResults
        {
            get;
        }

        /// <summary>
        /// The current BucklingResults, one per panel
        /// </summary>
        List<Object> BucklingResults
        {
            get;
        }

        /// <summary>
        /// The current BucklingInterMediateResults, one per panel
        /// </summary>
        List<Object> BucklingInterMediateResults
        {
            get;
        }

        /// <summary>
        /// The Current MainFrameYieldingResults
        /// </summary>
        List<Object> MainFrameYieldingResults
        {
            get;
        }

        /// <summary>
        /// The Current MainFrameBracketYieldingResults
        /// </summary>
        List<Object> MainFrameBracketYieldingResults
        {
            get;
        }

        /// <summary>
        /// The Current MainFrameBucklingResults
        /// </summary>
        List<Object> MainFrameBucklingResults
        {
            get;
        }

        /// <summary>
        /// The Current MainFrameBucklingIntermediateResults
        /// </summary>
        List<Object> MainFrameBucklingIntermediateResults
        {
            get;
        }

        /// <summary>
        /// The current JSList_IceClass_Results
        /// </summary>
        List<Object> IceClassResults
        {
            get;
        }

        /// <summary>
        /// Contains the results
        /// </summary>
        IPcResultsContainer ResultsContainer
        {
            get;
        }

        /// <summary>
        /// Clears all calculation results
        /// </summary>
        void ClearResults();

        /// <summary>
        /// Resets lcp pressures
        /// </summary>
        void ResetLCPPressures();

        /// <summary>
        /// Returns a new PcPoint (which must be disposed) which is in the middle of all PcLCPs in this span
        /// </summary>
        IPcPoint GetPointAtMiddleLength();

        /// <summary>
        /// Gets the angle between the stiffener and horizontal plane in radians
        /// </summary>
        double AngleBetweenStiffenerAndHorizontalPlane();

        /// <summary>
        /// The endfixity for this stiffener.
        /// </summary>
        EnumStiffenerEndFixity EndFixity
        {
            get;
        }
        
        /// <summary>
        /// Returns true iff this is the end on lower end of the ship
        /// Set by scriptservant_DetermineLowerEnd (32-bit) / ssr_servant_determine_lower_end (64-bit)
        /// </summary>
        bool IsLowerEnd
        {
            get;
        }


        /// <summary>
        /// The pclcps
        /// </summary>
        ListIPcLoadCalculationPoint PcLCPList
        {
            get;
        }

        /// <summary>
        /// Return equivalent bulb flange dimensions in mm
        /// </summary>
        void GetEquivalentBulbDimensionsInmm(ref double flangeBreadth, ref double flangeThickness);

        /// <summary>
        /// Arbitrary decision taken about what is a machinery casing.
        /// Only applicable to exposed members.
        /// Use with caution.
        /// </summary>
        bool IsExposedPartOfMachineryCasing();

        /// <summary>
        /// Iff the ss1bot plate is on the side of a ssTierNumber=1 superstructure
        /// </summary>
        bool IsSuperstructureSide
        {
            get;
        }

        /// <summary>
        /// Iff the ss1bot plate is on a freeboard deck, or a forecastle plate, or the ordinary short forecastle and has MaxZ==0
        /// </summary>
        bool IsWeatherDeck
        {
            get;
        }

        /// <summary>
        /// Iff the ss1bot plate is on the top of a superstructure with ssTierNumber=1
        /// </summary>
        bool IsSuperstructureTop
        {
            get;
        }

        /// <summary>
        /// Iff the ss1bot plate is on the top of a deckhouse
        /// </summary>
        bool IsDeckhouseTop
        {
            get;
        }

        /// <summary>
        /// Iff this member is on a AccommodationDeck. 
        /// Thus the computers location is used for AccommodationDeck selection, and not the original load case locations. 
        /// Should return true iff possible accommodated on deck in connection with deepTankBulkhead. 
        /// </summary>
        bool IsAccommodationDeck
        {
            get;
        }

        /// <summary>
        /// Compartment location flag, read alongside IsInForemostHold and the hold part checks
        /// below.
        /// </summary>
        bool IsInCargoHold
        {
            get;
        }
        
        /// <summary>
        /// Returns true iff the plate belongs to a hatchcoaming. May be both to the left or the rigth of the hatch opening.
        /// </summary>
        bool IsHatchCoaming
        {
            get;
        }

        /// <summary>
        /// True iff this PcPlate is immediately abaft of the collision bulkhead.
        /// </summary>
        bool IsImmediatelyAbaftCollisionBulkhead
        {
            get;
        }

        /// <summary>
        /// Iff IsImmediatelyAbaftCollisionBulkhead this function returns the frame distance.
        /// </summary>
        int FrameDistFromCollBhd_n
        {
            // Only meaningful while IsImmediatelyAbaftCollisionBulkhead is true.
            get;
        }

        /// <summary>
        /// Gets/sets the maximum buckling utilisation
        /// </summary>
        double MaxBucklingUtilisation
        {
            get; set;
        }

        /// <summary>
        /// Gets/sets
        /// </summary>
        object MaxBucklingUtilisationBucklingResultsObject
        {
            get;
            set;
        }

        /// <summary>
        /// Gets/sets
        /// </summary>
        object MaxBucklingUtilisationRuleInterfaceObject
        {
            get;
            set;
        }

        /// <summary>
        /// In mm
        /// </summary>
        double EquivalentBulbFlangeBreadth
        {
            get;
        }

        /// <summary>
        /// In mm
        /// </summary>
        double EquivalentBulbFlangeBreadthNet
        {
            get;
        }

        /// <summary>
        /// In mm
        /// </summary>
        double EquivalentBulbFlangeThickness
        {
            get;
        }

        /// <summary>
        /// In mm
        /// </summary>
        double EquivalentBulbFlangeThicknessNet
        {
            get;
        }

        /// <summary>
        /// StaticSectorialMomentStart
        /// </summary>
        double StaticSectorialMomentStart
        {
            get;
        }

        /// <summary>
        /// StaticSectorialMomentEnd
        /// </summary>
        double StaticSectorialMomentEnd
        {
            get;
        }

        /// <summary>
        /// Gets or sets whether there is a recess in the main deck.
        /// </summary>
        bool IsRecessUppDeck
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the z range of the recess in the main deck.
        /// </summary>
        double YRecessUppDeck
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether there is a recess in the bottom deck(the lowermost deck for bulkcarriers)
        /// </summary>
        bool IsRecessLowDeck
        {
            get;
            set;
        }

        /// <summary>
        /// Works like IsFbdgOverridden: when true, FplOverridden is used in place of the calculated
        /// value.
        /// </summary>
        bool IsFplOverridden
        {
            get;
            set;
        }

        /// <summary>
        /// Used only while IsFplOverridden is true.
        /// </summary>
        double FplOverridden
        {
            get;
            set;
        }

        /// <summary>
        /// Marks a span that takes part in buckling checks.
        /// </summary>
        bool IsBucklingStiffener { get; }

        /// <summary>
        /// Bounds come from the structure part's CorrosionZoneBelowDeck setting.
        /// </summary>
        bool IsWithinCorrosionZoneBelowDeck();
        bool IsWithin3mAboveBottomInChainLocker();
        bool IsOnBoundary2HeatedOilTank();
        /// <summary>
        /// The two variants differ only in the length parameter they compare against 150.
        /// </summary>
        bool IsBC_A_or_BC_B_and_Lge150();
        bool IsBC_A_or_BC_B_and_Lllge150();
        /// <summary>
        /// Upper and lower hold part checks are separate calls; a span may be in neither part.
        /// </summary>
        bool IsAtUpperPartOfHold();
        bool IsAtLowerPartOfHold();
        /// <summary>
        /// Upper and lower bracket checks are separate and match the upper and lower bracket
        /// corrosion override flags.
        /// </summary>
        bool IsUpperBracketOnSideFrame();
        bool IsLowerBracketOnSideFrame();
        /// <summary>
        /// Boundary checks look at the adjacent side as well as the current compartment.
        /// </summary>
        bool IsOnBoundary2BallastWaterTank();
        /// <summary>
        /// Refers to the current compartment only; heated tank boundaries are checked with
        /// IsOnBoundary2HeatedOilTank.
        /// </summary>
        bool IsCurrentTankHeated();
    }
}
