// Stand-in for the SIF API's card (MELVENIX.Belvara.SifApi.DataTypes.Card): the base of the cards a FEM file
// holds (the typed records, the text reference cards) and a plain card made from a name and its fields, as
// SifApiWriter writes them into a FEM file.
namespace MELVENIX.Belvara.SifApi.DataTypes
{
    /// <summary>A card of a FEM file: its name (columns 1-8) and its fields (field 1 first).</summary>
    public class Card
    {
        protected Card()
        {
        }

        /// <summary>A card given by its name and fields; number and fill are kept as given.</summary>
        public Card(string name, int number, double[] fields, char fill)
        {
            Name = name;
            Number = number;
            Fields = fields;
            Fill = fill;
        }

        public string Name { get; }

        public int Number { get; }

        public double[] Fields { get; }

        public char Fill { get; }
    }

    /// <summary>Gravity (body acceleration) load: LLC, OPT, COMPLX, (blank), GX, GY, GZ.</summary>
    public class Bgrav : SifDataType
    {
    }
}
