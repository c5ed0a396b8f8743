/*
 * Describes one load calculation point: a read-only position, settable pressure components for the
 * current side and the adjacent side, and a read-only length along the member. IPcRectPanel holds
 * a list of these, and IPcLocalScantlings exposes one through PcLCP.
 */
using GALDALOR.Nauticus.Hull.Model;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcLoadCalculationPoint
    {
        IPcPoint pcPosition { get; }//Only position, not some node in x,y,z coordination system

        double PCurrentS { get; set; }
        double PCurrentD { get; set; }
        double PCurrentSred { get; set; }
        double PCurrentTot { get; set; }
        double PAdjacentS { get; set; }
        double PAdjacentD { get; set; }
        double PAdjacentSred { get; set; }
        double PAdjacentTot { get; set; }

        /// <summary>
        /// Gives its result only through out parameters, so callers must declare three doubles to
        /// receive it. Their names follow the S, D and Tot suffixes of the properties above.
        /// </summary>
        void GetPressure(PressureSideEnum pressureSide, out double pS, out double pD, out double PTot);

        double LengthAlongMember { get; }
    }
}
