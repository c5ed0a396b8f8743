// Stand-in for the hull application's CSIS vessel class-notation row (GALDALOR.Nauticus.Hull.CsisModel
// .CVesselClassNotationsAttr): the ice code the RV5 and CSR-H rule bases read, a typed data-set column that may be unset.
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CVesselClassNotationsAttr
    {
        private int? iceCode;

        /// <summary>The ice class code; reading it while unset throws, as a typed data-set column does.</summary>
        public int mIceCode
        {
            get => iceCode ?? throw new StrongTypingException("The value for column 'mIceCode' is DBNull.");
            set => iceCode = value;
        }

        public bool IsmIceCodeNull() => iceCode == null;

        /// <summary>The dry cargo notation code (046 sets it from its overview rows).</summary>
        public int mDryCargo { get; set; }
    }
}
