// Stand-in for the hull application's CSIS vessel class-notation row (GALDALOR.Nauticus.Hull.CsisModel
// .CVesselClassNotationsAttr): the ice code the RV5 and CSR-H rule bases read and the bottom stiffeners' beta settings
// 087's stiffener local requirements read, typed data-set columns that may be unset.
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

        private bool? useBetaRuleValue;
        private double? beta_ACI_InnerBottom, beta_ACI_OuterBottom, beta_ACII_InnerBottom, beta_ACII_OuterBottom;

        /// <summary>The rule's beta values for inner and outer bottom stiffeners are used, or the user's ones under
        /// acceptance criteria I and II; columns that may be unset (reading one unset throws).</summary>
        public bool mUseBetaRuleValue { get => useBetaRuleValue ?? throw Unset("mUseBetaRuleValue"); set => useBetaRuleValue = value; }
        public double mBeta_ACI_InnerBottom { get => beta_ACI_InnerBottom ?? throw Unset("mBeta_ACI_InnerBottom"); set => beta_ACI_InnerBottom = value; }
        public double mBeta_ACI_OuterBottom { get => beta_ACI_OuterBottom ?? throw Unset("mBeta_ACI_OuterBottom"); set => beta_ACI_OuterBottom = value; }
        public double mBeta_ACII_InnerBottom { get => beta_ACII_InnerBottom ?? throw Unset("mBeta_ACII_InnerBottom"); set => beta_ACII_InnerBottom = value; }
        public double mBeta_ACII_OuterBottom { get => beta_ACII_OuterBottom ?? throw Unset("mBeta_ACII_OuterBottom"); set => beta_ACII_OuterBottom = value; }

        public bool IsmUseBetaRuleValueNull() => useBetaRuleValue == null;
        public bool IsmBeta_ACI_InnerBottomNull() => beta_ACI_InnerBottom == null;
        public bool IsmBeta_ACI_OuterBottomNull() => beta_ACI_OuterBottom == null;
        public bool IsmBeta_ACII_InnerBottomNull() => beta_ACII_InnerBottom == null;
        public bool IsmBeta_ACII_OuterBottomNull() => beta_ACII_OuterBottom == null;

        private static StrongTypingException Unset(string column) => new StrongTypingException("The value for column '" + column + "' is DBNull.");
    }
}
