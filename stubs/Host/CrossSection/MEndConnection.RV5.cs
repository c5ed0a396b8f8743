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
        /// <summary>User values of the fatigue hot spots at this end, as the RV5 047 and CSR-H 096 fatigue rule bases read them:
        /// a set thickness effect factor, the distance from the stiffener edge to the face of the end [mm], stress
        /// concentration factors Ka/Kb for hot spot 1 and 2 (-999.9 and below: not set), a set unsymmetrical profile factor,
        /// hot-spot heights [mm], a set effective span [mm] and a set effective end position x_e [mm].</summary>
        public bool OverwriteThicknessEffect { get; set; }
        public double ThicknessEffect { get; set; }
        public double DistStiffEdgeAndFaceEnd { get; set; }
        public double Ka_1 { get; set; } = -1000;
        public double Kb_1 { get; set; } = -1000;
        public double Ka_2 { get; set; } = -1000;
        public double Kb_2 { get; set; } = -1000;
        public bool OverwriteUnsymmetricProf { get; set; }
        public double UnsymmetricalProfileFactor { get; set; }
        public bool h_HS_IsSet { get; set; }
        public double h_HS_Aft { get; set; }
        public double h_HS_Fwd { get; set; }
        public bool OverwriteEffSpan { get; set; }
        public double EffectiveSpan { get; set; }
        public bool OverwriteXe { get; set; }
        public double x_e { get; set; }
        /// <summary>The triangular bracket's toe has a scallop.</summary>
        public bool TriBracketToeScallop { get; set; }
        /// <summary>The connection lies in a double skin.</summary>
        public bool DoubleSkin { get; set; }
        /// <summary>Second x position of the connection [mm].</summary>
        public double XPos2 { get; set; }
    }
}
