/*
 * Declares a calculator whose single double input yields a FlatShell-to-SfPanel map plus vertical
 * and horizontal results, a Direction enum, and a result interface that looks up a value per
 * segment and lists the segments having results.
 */
namespace SYDEVO.Base.Rules.ShearFlow
{
    using System.Collections.Generic;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
    using FeOMV = SYDEVO.FE.ObjectModel.Vessel;

    public interface IShearFlowCalcualtor
    {
        void GetAll(double panelsDict,
            out Dictionary<FeOMV.FlatShell, SfPanel> retPanelsDict,
            out IShearFlowResult vertical, out IShearFlowResult horizontal);

    }

    public enum Direction { NotDecided = 0, Clockwise = 1, CounterClockwise = 2 }

    public interface IShearFlowResult
    {
        double GetResult(SfSegment segment);
        IEnumerable<SfSegment> GetSegmenetsWithResults();
    }
}
