/*
 * Exposes the geometry and member-kind queries that local scantling rules branch on. It gives
 * start and end points, one load calculation point, a long set of read-only yes/no tests and one
 * distance. IPcRectPanel extends this interface and can also hand back this view through
 * GetIPcLocalScantlings.
 */
using Csis = GALDALOR.Nauticus.Hull.CsisModel;
using Enums = GALDALOR.Nauticus.Hull.CsisModel.Enums;

using Basis = GALDALOR.Nauticus.Hull.Basis;

namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcLocalScantlings
    {
        IPcPoint pcStartPoint { get; }
        IPcPoint pcEndPoint { get; }
        IPcLoadCalculationPoint PcLCP { get; }

        bool IsTransverseBulkhead { get; }
        bool IsCompartmentBoundary { get; }
        bool IsTransverseWashBulkhead { get; }
        bool IsLowerStoolTransverseBhd { get; }
        bool IsUpperStoolTransverseBhd { get; }
        bool IsLongitudinalBulkhead { get; }
        bool IsLongitudinalWashBulkhead { get; }
        /// <summary>
        /// This test is a method rather than a property because it also returns two y values
        /// through out parameters. The language makes the callee assign both, but the contract does
        /// not say what they hold when the result is false.
        /// </summary>
        bool IsStringerOnLongitudinalBulkhead(out double ySb, out double yPo);
        bool IsTopSideTankBottom { get; }
        bool IsInnerSide { get; }
        bool IsHopperTankTop { get; }
        bool IsDeck { get; }
        /// <summary>
        /// This has the same shape as the stringer test above, with two z values as out parameters.
        /// </summary>
        bool IsLongitudinalDeckGirder(out double zMin, out double zMax);
        bool IsStrengthDeck { get; }
        bool IsBottom { get; }
        bool IsBottomFloor { get; }
        bool IsBilge { get; }
        bool IsSide { get; }
        bool IsSheerStrake { get; }
        bool IsStringerOnTransverseBulkhead { get; }
        bool IsTransverseWebFrame { get; }
        bool IsLowerStoolLongitudinalBhd { get; }
        bool IsUpperStoolLongitudinalBhd { get; }
        bool IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength { get; }
        bool IsStructureAboveFreeboardDeck { get; }
        bool IsProtectedFrontBulkhead { get; }
        bool IsOnCentreLineStrucure { get; }
        bool IsCollisionBulkhead { get; }

        bool IsIndependentTankScantling { get; }
        bool IsIndependentTankBulkhead { get; }

        /// <summary>
        /// This is the only numeric property among the tests. Every other member is a point, a load
        /// calculation point or a yes/no answer.
        /// </summary>
        double DistanceFromBLToBulkheadMidHeight { get; }
    }
}
