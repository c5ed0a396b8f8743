/*
 * Material text reference that passes its id, name and optional text to Textref with the fixed
 * label "TDMATER ".
 */
namespace MELVENIX.Belvara.SifApi.DataTypes
{
    /// <summary>
    /// Material text reference
    /// </summary>
    public class Tdmater : Textref
    {

        public Tdmater(int textRefId, string gsname, string gstext = "") : base(textRefId, gsname, gstext, "TDMATER ")
        {
        }
    }
}
