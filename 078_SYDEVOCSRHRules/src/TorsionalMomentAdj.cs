/*
 * Applies a single torsional point moment at one end node so that the hold's torsional-moment
 * curve reaches a target value at a chosen station, and returns the curve shifted by the same
 * amount. The end node is fixed at construction by region. AdjustToTarget looks up the curve value
 * at the station nearest the target position and then writes one load card.
 */
using System.Collections.Generic;
using System.IO;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using GALDALOR.Belvara.TextLogger;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;

namespace SYDEVO.CSRH.Rules
{
    public class TorsionalMomentAdj
    {
        private readonly int llc;
        private readonly CargoHoldRegion region;
        private readonly IDictionary<double, double> mwtDict;
        private readonly double[] longStations;
        private readonly int nodeId;

        public TorsionalMomentAdj(int llc, int nodeAftId, int nodeForeId, CargoHoldRegion region, double[] longStations, IDictionary<double, double> mwtDict)
        {
            this.llc = llc;
            this.region = region;
            this.longStations = longStations;
            this.mwtDict = mwtDict;
            // Forward regions load the fore end node; every other region loads the aft one.
            nodeId = region == CargoHoldRegion.Forward ? nodeForeId : nodeAftId;
        }

        public Dictionary<double, double> AdjustToTarget(double tarPos, double target, IWriteStream storage, out double mwtlc, out double mtend)
        {
            Logger.Info(this, "M_wt_targ = " + Env.FormatMoment(target));
            Logger.Info(this, "M_wt_targ pos = " + Env.FormatPosition(tarPos));
            int index = Env.FindJClosestToTargetPosition(longStations, tarPos);
            // The index is checked against the dictionary's count; an out-of-range index is logged
            // and raised as InvalidDataException before any card is written.
            if (index >= mwtDict.Count || index <0)
            {
                Logger.Info(this, "ERROR: No station was found at position for application of target torsional moment");
                Logger.Info(this, "Please check the application position for the loading combination in Nauticus Hull");
                throw new InvalidDataException("No station was found at position for application of target torsional moment");
            }
            mwtlc = mwtDict[longStations[index]];
            Logger.Info(this, "M_WT_lc = " + Env.FormatMoment(mwtlc));
            mtend = GetAdjustment(target, mwtlc);
            Logger.Info(this, "M_t_end = " + Env.FormatMoment(mtend));
            ApplyAdjustment(storage, -mtend);
            Logger.Info(this, "Adjustment = " + Env.FormatMoment(-mtend));
            Logger.Info(null, "{Adjustment Applied}");
            // Each station value is shifted by target minus mwtlc, so the value at the chosen
            // station becomes exactly target; with target 0 and mwtlc 500, every entry drops by
            // 500.
            var ret = new Dictionary<double, double>();
            foreach (var item in mwtDict)
            {
                ret[item.Key] = item.Value + target - mwtlc;
            }
            return ret;
        }

        private void ApplyAdjustment(IWriteStream storage, double mtend)
        {
            // The card carries a zero force and a moment about global X only.
            var card = PointLoadCreator.CreatePointLoadInModelUnits(nodeId, llc, new Vector3d(), new Vector3d(mtend, 0, 0));
            storage.SaveCard(card);
        }

        /// <summary>
        /// Returns target minus mwtlc, negated for Forward regions. AdjustToTarget applies the
        /// negative of this, so with target 0 and mwtlc 500 the aft end receives +500 and the fore
        /// end receives -500.
        /// </summary>
        private double GetAdjustment(double target, double mwtlc)
        {
            double tmtMSign = target - mwtlc;
            if (region == CargoHoldRegion.Forward)
            {
                tmtMSign = -tmtMSign;
            }
            return tmtMSign;
        }
    }
}
