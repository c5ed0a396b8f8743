// Stand-in for the hull application (absent host) members the CSR-H prescriptive report (035) uses: string-valued
// enums of the CSIS model, the ship attribute read as a number, the ship's material table, a member's yield stress,
// a plate's effective breadth ratios, and warnings with a reference object.
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>A string constant of the CSIS model taken as an enum value and read back as its string.</summary>
    public class StringEnum
    {
        private readonly string value;
        private StringEnum(string value) { this.value = value; }
        public static implicit operator StringEnum(string value) => new StringEnum(value);
        public static explicit operator string(StringEnum e) => e?.value;
        public override string ToString() => value;
    }

    public enum AttrShip { RuleCategories, ShipRuleCategory }

    public partial class CsisShip
    {
        public long GetLong(AttrShip attribute) => attribute switch
        {
            AttrShip.RuleCategories or AttrShip.ShipRuleCategory => ShipData.CVesselClassNotationsAttr.mRuleCategory,
            _ => 0,
        };
    }

    public partial class ShipDataDS
    {
        public DataTable CMaterials => Tables.Contains("CMaterials") ? Tables["CMaterials"] : Tables.Add("CMaterials");
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MMaterial
    {
        /// <summary>Yield stress of the member's material [N/mm2].</summary>
        public double SigmaF { get; set; }
    }

    public partial class MPlate
    {
        /// <summary>Effective breadth ratios of the plate in bending and in shear.</summary>
        public double BendingEfficiency { get; set; } = 1;
        public double ShearEfficiency { get; set; } = 1;
    }
}

namespace Allegro.TaskExecution
{
    public partial class RuleErrorList
    {
        public void AddWarning(string message, string description, object referenceObject) => AddWarning(message, description);
    }
}
