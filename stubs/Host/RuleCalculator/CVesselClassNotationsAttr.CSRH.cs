// Stand-in for the hull application's CSIS class notation row (GALDALOR.Nauticus.Hull.CsisModel.
// CVesselClassNotationsAttr; absent host): the ice code the CSR-H summary metadata reads, null until a run sets it
// (reading it then fails, as a typed data row does).
using System;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CVesselClassNotationsAttr
    {
        private int? iceCode;

        public int mIceCode
        {
            get => iceCode ?? throw new InvalidOperationException("The value for column 'mIceCode' is DBNull.");
            set => iceCode = value;
        }

        public bool IsmIceCodeNull() => iceCode == null;
    }
}
