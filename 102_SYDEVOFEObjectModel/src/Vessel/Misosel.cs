/*
 * A card named MISOSEL that reads a material number from index 1 of its data array, cast to int,
 * and a density from index 4.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class Misosel : Card
    {
        public override string Name
        {
            get { return "MISOSEL"; }
        }

        public override int RefNum
        {
            get { return 1; }
        }

        public int MaterialNo { get; private set; }

        public double Density { get; private set; }

        public override void Initialize(double[] dataArray)
        {
            MaterialNo = (int)dataArray[1];
            Density = dataArray[4];
        }
    }
}
