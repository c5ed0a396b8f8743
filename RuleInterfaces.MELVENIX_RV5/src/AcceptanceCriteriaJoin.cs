// RuleInterfaces.MELVENIX_RV5: the design load set and design case rows are built on GALRETO's, whose acceptance
// criteria column has GALRETO's enum type; the RV5 rule bases set and read it with the RV5 set, which holds
// GALRETO's members under the same names and values (AC_S = 1 ... IACS_UR_S3 = 7) and adds its own. The RV5 rows
// show the column in the RV5 set; the value is stored unchanged in the base column. So does the connection strength
// row, built on CSR-H's (whose set shares AC_S = 1 ... AC_I = 3). The corrugated bulkhead result rows, built on
// GALRETO's, show their current/adjacent results and design case as the RV5 rows the RV5 tasks store in them.
namespace RuleInterfaces.MELVENIX_RV5
{
    public partial class DesignCase
    {
        public new EnumAcceptanceCriteriaSet AC
        {
            get => (EnumAcceptanceCriteriaSet)base.AC;
            set => base.AC = (global::RuleInterfaces.GALRETO.EnumAcceptanceCriteriaSet)value;
        }
    }

    public partial class DesignLoadSet
    {
        public new EnumAcceptanceCriteriaSet AC
        {
            get => (EnumAcceptanceCriteriaSet)base.AC;
            set => base.AC = (global::RuleInterfaces.GALRETO.EnumAcceptanceCriteriaSet)value;
        }
    }

    public partial class DesignLoadSetSmallInterface
    {
        public new EnumAcceptanceCriteriaSet AC
        {
            get => (EnumAcceptanceCriteriaSet)base.AC;
            set => base.AC = (global::RuleInterfaces.GALRETO.EnumAcceptanceCriteriaSet)value;
        }
    }

    public partial class ConnectionStrengthData
    {
        public new EnumAcceptanceCriteriaSet AC
        {
            get => (EnumAcceptanceCriteriaSet)base.AC;
            set => base.AC = (global::RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet)value;
        }
    }

    public partial class ResultsCurrentAndAdjacentCBHD
    {
        public new ResultsPerDesignCaseCBHD Current
        {
            get => (ResultsPerDesignCaseCBHD)base.Current;
            set => base.Current = value;
        }

        public new ResultsPerDesignCaseCBHD Adjacent
        {
            get => (ResultsPerDesignCaseCBHD)base.Adjacent;
            set => base.Adjacent = value;
        }
    }

    public partial class ResultsPerDesignCaseCBHD
    {
        public new DesignCase DesignCase
        {
            get => (DesignCase)base.DesignCase;
            set => base.DesignCase = value;
        }
    }
}
