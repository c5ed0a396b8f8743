/*
 * Wraps a Tdload card as a Base object, passing the card's Iref to the Base constructor and
 * keeping the card for the Tdload property.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Load : Base
    {
        private readonly Tdload tdload;

        public Load(Tdload tdload) : base(tdload.Iref)
        {
            this.tdload = tdload;
        }

        public Tdload Tdload
        {
            get
            {
                return tdload;
            }
        }
    }
}
