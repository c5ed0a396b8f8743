// Stand-in for the hull application's ship and prescriptive model members the RU_NAV rule base's design-load and
// location predicates (004) read (GALDALOR.Nauticus.Hull.Model.GeneralShipData, GALDALOR.Nauticus.Hull.
// PrescriptiveCalcComponent PrPlate/PrLocalScantling/PrGeneralStiffener; absent host): plain data holders a run or
// test fills (the superstructure tier is counted from the tier deck heights). A plate is a local scantling (the rule bases cast one to the other and read its structural flags).
using System.Linq;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class GeneralShipData
    {
        /// <summary>Bsmid, Bsaft, Bsfwd and Ew as the RU-NAV design-load rules (crest/hollow landing of multihulls) name them.</summary>
        public double Bsmid { get; set; }
        public double Bsaft { get; set; }
        public double Bsfwd { get; set; }
        public double Ew { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPlate : PrPlateBase
    {
        /// <summary>The cross-section plate strake the prescriptive plate is made from.</summary>
        public GALDALOR.Nauticus.Hull.CrossSection.MPlate Plate { get; set; }
        public PrPanel prPanel { get; set; }
        public double ShearEfficiency { get; set; }
    }

    /// <summary>The plate's thickness data, through which the RU_NAV 004 RUShip plate buckling task reads a plate.</summary>
    public partial class PrPlateBase : PrLocalScantling
    {
        public string Name { get; set; }
        public string ScriptId { get; set; }
        public double GrossThickness { get; set; }
        /// <summary>Corrosion addition [mm].</summary>
        public double CorrosionAddition { get; set; }
        /// <summary>Effective gross thickness the tasks set [mm].</summary>
        public double GrossThicknessEffective { get; set; }
    }

    public partial class PrLocalScantling
    {
        public bool IsWatertight { get; set; }
        public bool IsKeel { get; set; }
        public bool IsBottomCentreGider { get; set; }
        public bool IsOtherBottomGirder { get; set; }
        public bool IsForcastleDeck { get; set; }
        public bool IsTankBoundary { get; set; }
    }

    public partial class PrEPP
    {
        public GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum ShortSideStiffener1Type { get; set; }
        public GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum ShortSideStiffener2Type { get; set; }
    }

    public partial class PrCrossSection
    {
        /// <summary>Heights of the superstructure/deckhouse tier decks above the main deck, ascending [mm].</summary>
        public double[] SuperstructureTierDeckZ { get; set; } = new double[0];

        /// <summary>The tier a point at height z lies in: the number of tier decks at or below z (0: below the first tier).</summary>
        public int SuperstructureTier(double z)
        {
            return SuperstructureTierDeckZ.Count(deckZ => deckZ <= z);
        }
    }

    public partial class PrGeneralStiffener
    {
        /// <summary>Gross moment of inertia of the stiffener about its axis perpendicular to the attached plate [cm4].</summary>
        public double GrossMomentOfInertiaPerpendicular { get; set; }

        public double GrossMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate()
        {
            return GrossMomentOfInertiaPerpendicular;
        }
    }
}
