// Stand-in for the hull application's CSIS ice class data row (GALDALOR.Nauticus.Hull.CsisModel.CIceClassDataAttr,
// absent host): the bow and ice-waterline data the RV5 087 hull girder yielding and ice class tasks read, typed data-set
// columns that may be unset (plain data a run or test fills).
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShipData
    {
        public CIceClassDataAttr CIceClassDataAttr { get; } = new CIceClassDataAttr();
        /// <summary>The ship's loads include steel coil loads (087's prescriptive calculations check their tier numbers).</summary>
        public bool HasSteelCoilLoads { get; set; }
    }

    public partial class CIceClassDataAttr
    {
        private bool? isBowVertical, isBowWithBulb;
        private int? bluntOrWedgeBow;
        private double? stemAngle, hullWaterlineAngleAtStem, iceDisplacementUpperWl, bowLengthAtUiwl, shipBreadthAtUiwl,
            bowShapeExponent, waterplaneAreaAwp, shipLengthAtUiwl, actualMachineryPower;

        private static T Value<T>(T? v, string column) where T : struct =>
            v ?? throw new StrongTypingException("The value for column '" + column + "' is DBNull.");

        public bool mIsBowVertical { get => Value(isBowVertical, "mIsBowVertical"); set => isBowVertical = value; }
        public bool mIsBowWithBulb { get => Value(isBowWithBulb, "mIsBowWithBulb"); set => isBowWithBulb = value; }
        public int mBluntOrWedgeBow { get => Value(bluntOrWedgeBow, "mBluntOrWedgeBow"); set => bluntOrWedgeBow = value; }
        /// <summary>Angles [deg], displacement [t], lengths and breadth [m], area [m2], power [kW].</summary>
        public double mStemAngle { get => Value(stemAngle, "mStemAngle"); set => stemAngle = value; }
        public double mHullWaterlineAngleAtStem { get => Value(hullWaterlineAngleAtStem, "mHullWaterlineAngleAtStem"); set => hullWaterlineAngleAtStem = value; }
        public double mIceDisplacementUpperWl { get => Value(iceDisplacementUpperWl, "mIceDisplacementUpperWl"); set => iceDisplacementUpperWl = value; }
        public double mBowLengthAtUiwl { get => Value(bowLengthAtUiwl, "mBowLengthAtUiwl"); set => bowLengthAtUiwl = value; }
        public double mShipBreadthAtUiwl { get => Value(shipBreadthAtUiwl, "mShipBreadthAtUiwl"); set => shipBreadthAtUiwl = value; }
        public double mBowShapeExponent { get => Value(bowShapeExponent, "mBowShapeExponent"); set => bowShapeExponent = value; }
        public double mWaterplaneAreaAwp { get => Value(waterplaneAreaAwp, "mWaterplaneAreaAwp"); set => waterplaneAreaAwp = value; }
        public double mShipLengthAtUiwl { get => Value(shipLengthAtUiwl, "mShipLengthAtUiwl"); set => shipLengthAtUiwl = value; }
        public double mActualMachineryPower { get => Value(actualMachineryPower, "mActualMachineryPower"); set => actualMachineryPower = value; }

        public bool IsmIsBowVerticalNull() => isBowVertical == null;
        public bool IsmIsBowWithBulbNull() => isBowWithBulb == null;
        public bool IsmBluntOrWedgeBowNull() => bluntOrWedgeBow == null;
        public bool IsmStemAngleNull() => stemAngle == null;
        public bool IsmHullWaterlineAngleAtStemNull() => hullWaterlineAngleAtStem == null;
        public bool IsmIceDisplacementUpperWlNull() => iceDisplacementUpperWl == null;
        public bool IsmBowLengthAtUiwlNull() => bowLengthAtUiwl == null;
        public bool IsmShipBreadthAtUiwlNull() => shipBreadthAtUiwl == null;
        public bool IsmBowShapeExponentNull() => bowShapeExponent == null;
        public bool IsmWaterplaneAreaAwpNull() => waterplaneAreaAwp == null;
        public bool IsmShipLengthAtUiwlNull() => shipLengthAtUiwl == null;
        public bool IsmActualMachineryPowerNull() => actualMachineryPower == null;
    }
}
