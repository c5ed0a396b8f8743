/*
 * Textref card type that only adds the card name it reports.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Tdmater : Textref
    {
        public override string Name
        {
            get
            {
                return "TDMATER";
            }
        }
    }
}
