// Stand-in for the hull application's cross-section end connection (GALDALOR.Nauticus.Hull.CrossSection.MEndConnection,
// absent host): further values the RV5 fatigue and effective-span rule bases read. Plain data holders; a run or test fills them.
namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MEndConnection
    {
        /// <summary>Height of the supporting stiffener [m].</summary>
        public double SuppStiffHeight { get; set; }
        /// <summary>Thickness of the supporting stiffener and of the aft and forward brackets [mm] (the CSR-H 096 bend-span tables return them).</summary>
        public double SuppStiffThickness { get; set; }
        public double BracketThicknessAft { get; set; }
        public double BracketThicknessFwd { get; set; }
        /// <summary>The triangular bracket's toe has a scallop.</summary>
        public bool TriBracketToeScallop { get; set; }
        /// <summary>The connection lies in a double skin.</summary>
        public bool DoubleSkin { get; set; }
        /// <summary>Second x position of the connection [mm].</summary>
        public double XPos2 { get; set; }
    }
}
