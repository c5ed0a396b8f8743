using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib;

namespace AlsaVik.FEA.Model
{
    /// <summary>
    /// This card defines the input units and identification of the FEM.
    /// </summary>
    public class Units : Card
    {
        /// <summary>
        /// Get the Card Name.
        /// </summary>
        public override string Name { get { return "UNITS"; } }

        /// <summary>
        /// Get the Card (single) Reference number.
        /// </summary>
        public override int RefNum { get { return 1; } }

        /// <summary>
        /// Identification number for the length, mass and time system used to specify input data and systems of units.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// Conversion factor from input to database length.
        /// </summary>
        public double Lenfac { get; private set; }

        /// <summary>
        /// Conversion factor from input to database force.
        /// </summary>
        public double Forfac { get; private set; }


        /// <summary>
        /// Initialize card fields with data found in the input stream.
        /// </summary>
        /// <param name="dataArray">data array from a sif input stream.</param>
        public override void Initialize(double[] dataArray)
        {
            // Index 0 is not read here; fields are read from positions 1 to 3 of the card data
            // array.
            Id = (int)dataArray[1];
            // Factor that turns lengths given in the input into the length unit used by the model.
            Lenfac = dataArray[2];
            Forfac = dataArray[3];
        }

    }
}
