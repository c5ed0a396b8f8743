// Stand-in for the hull application's cross-section stiffener model (GALDALOR.Nauticus.Hull.CrossSection,
// absent host): the stiffener and end-connection data the RV5 effective-span rules read and correct, the plate's
// fatigue S-N curve.
// Plain data holders; a run or test fills them.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    // Member names as the RV5 rule bases name them.
    public enum EHeelType
    {
        None, Heel25, Heel50, HeelNone, HeelFace, HeelBorder, Flanged, Radiused, Square, Straight,
        // the names the CSR-H 096 bend-span tables compare
        SchnitzerFlat, Soft, Stiff
    }

    public enum ESuppStiffener
    {
        None, No, AStiff, FStiff, Facemat, Fender, Afterward, Forward, AfterwardTriBracketOnly, ForwardTriBracketOnly,
        SuppStiffenerNone, SuppStiffenerNoSide, SuppStiffenerAft, SuppStiffenerFwd, SuppStiffenerBothSides,
        // the names the CSR-H 096 bend-span tables compare
        BracketLow, TriBrackets
    }

    public enum EBracketType
    {
        None, BktNone, BktTriangular, BktCircleCutout,
        // the names the CSR-H 096 bend-span tables compare
        CircularHole, FLBracket, TriBracket
    }

    /// <summary>Where a longitudinal stiffener stands for the double bottom stresses (087's stiffener local requirements).</summary>
    public enum MEnumDoubleBottomStressesCategory { StiffenerNotOnInnerOrOuterBottom, StiffenerOnInnerBottom, StiffenerOnOuterBottom }

    public partial class MStiffener
    {
        public MStiffenerProperties Properties { get; set; } = new MStiffenerProperties();
        public MEnumDoubleBottomStressesCategory DoubleBottomStressesCategory { get; set; }
        /// <summary>The panel segment the stiffener stands on.</summary>
        public MSegment Segment { get; set; }

        public MSegment getSegment() => Segment;
        /// <summary>Distance [mm] along its panel's curve from the panel start to the stiffener.</summary>
        public double CurveDistance { get; set; }
        /// <summary>Distance between the supporting webs (span before end deductions) [m].</summary>
        public double WebDist { get; set; }
        /// <summary>Web distance of the second span forward and aft of this one [mm].</summary>
        public double WebDist2ndFwd { get; set; }
        public double WebDist2ndAft { get; set; }
        public MEndConnection EndConnectionAft { get; set; }
        public MEndConnection EndConnectionFwd { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1Position { get; set; }
        /// <summary>Angle between a primary supporting member's web and the attached plate at the aft and fore end [deg].</summary>
        public double PSMWebAngleToAttachedPlateAft { get; set; }
        public double PSMWebAngleToAttachedPlateFwd { get; set; }
        /// <summary>Slope of the stiffener [deg].</summary>
        public double Slope { get; set; }
        /// <summary>The stiffener is a buckling stiffener (it takes no hull girder stress in the yielding checks).</summary>
        public bool IsBucklingStiffener { get; set; }
    }

    public partial class MPlate
    {
        /// <summary>The S-N curve the user set for the plate's fatigue check ("B", "C1", ..., or "No calc").</summary>
        public string Fatigue_SNCurve { get; set; }
    }

    public partial class MEndConnection
    {
        public string Name { get; set; }
        public EHeelType HeelType { get; set; }
        public ESuppStiffener SupportStiffener { get; set; }
        public EBracketType BracketTypeAft { get; set; }
        public EBracketType BracketTypeFwd { get; set; }
        public double BracketLenghtAft { get; set; }
        public double BracketLenghtFwd { get; set; }
        public double BracketRadiusAft { get; set; }
        public double BracketRadiusFwd { get; set; }
        public double TriBracketBottom { get; set; }
        public bool SoftToe { get; set; }
        public double SoftToelength { get; set; }
        public double SoftToeRadius { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>The end connection's support-stiffener kinds under the name another host edition gives them (087's
    /// connection strength task compares <c>MEndConnection.SupportStiffener</c> with it): its members are the
    /// <see cref="GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener"/> values the other callers compare with.</summary>
    public static class AftForeEndSupportEnum
    {
        public const GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener None = GALDALOR.Nauticus.Hull.CrossSection.ESuppStiffener.None;
    }
}
