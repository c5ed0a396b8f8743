/*
 * Describes a joint between a front and a behind stiffener span, with its welding, two integer
 * reference ids, lug and PSM values, position and continuity flags. Each location test except
 * IsPSMUpperSurfaceOfInternalDeck comes in a pair: one for the connection and one prefixed PSM.
 * Results are kept in two object-typed lists.
 */
using System.Collections.Generic;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcStiffenerConnection
    {
        string ConnectionId { get; }
        IPcStiffenerSpan PcStiffenerSpanFront { get; }
        IPcStiffenerSpan PcStiffenerSpanBehind { get; }
        IPcWelding Welding { get; }
        /// <summary>
        /// These references are plain integer ids, not object links like the span and welding
        /// members above.
        /// </summary>
        int RefIdToCEndConnection { get; }
        int RefIdToCSlot { get; }

        double LugThickness { get; }

        double PSMThickness { get; }
        double PSMWebAngleToAttachedPlate { get; }
        double YPos { get; }
        double ZPos { get; }
        string IntersectingPanel { get; }
        bool IsContinous { get; }
        bool IsConnected { get; }

        bool IsWithin3mAboveBottomChainLocker();
        bool IsPSMWithin3mAboveBottomChainLocker();

        bool IsWithinCorrosionZoneBelowDeck();
        bool IsPSMWithinCorrosionZoneBelowDeck();
        bool IsBetweenTscantAndTmin();
        bool IsPSMBetweenTscantAndTmin();
        bool IsInUpperPartOfCargoHold();
        bool IsPSMInUpperPartOfCargoHold();
        bool IsInLowerPartOfCargoHold();
        bool IsPSMInLowerPartOfCargoHold();
        /// <summary>
        /// This pair takes the ship as an argument, unlike the other location tests.
        /// </summary>
        bool IsInLowerPart(GALDALOR.Nauticus.Hull.Model.Ship ship);
        bool IsPSMInLowerPart(GALDALOR.Nauticus.Hull.Model.Ship ship);
        bool IsPSMUpperSurfaceOfInternalDeck();

        void AddConnectionStrengthResult(object result);
        void AddWeldingResult(object result);

        List<object> ConnectionStrengthResults { get; }
        List<object> WeldingResults { get; }

        void ClearResults();
    }
}
