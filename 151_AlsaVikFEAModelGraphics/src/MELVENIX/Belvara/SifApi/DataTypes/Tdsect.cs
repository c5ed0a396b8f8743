/*
 * Section text reference that passes its id, name and optional text to Textref with the fixed
 * label "TDSECT  ".
 */
namespace MELVENIX.Belvara.SifApi.DataTypes
{
    /// <summary>
    /// Section text reference
    /// </summary>
    public class Tdsect : Textref
    {

        public Tdsect(int textRefId, string gsname, string gstext = "") : base(textRefId, gsname, gstext, "TDSECT  ")
        {
        }
    }
}
