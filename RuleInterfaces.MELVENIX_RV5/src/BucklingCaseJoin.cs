// RuleInterfaces.MELVENIX_RV5: the buckling input rows are built on RU_NAV's, whose assessment method, reduction
// factor structure type and table case columns have RU_NAV's enum types; the RV5 rule bases set and read them with
// the RV5 sets, which start with RU_NAV's members under the same names and values (Case_1.., MethodA..UP_B,
// VerticallyStiffenedSideShellPanel..Other) and add their own. The RV5 rows show those columns in the RV5 sets; the
// value is stored unchanged (by number) in the base column, so an RV5 row reads back what the RV5 bases set.
namespace RuleInterfaces.MELVENIX_RV5
{
    public partial class IBucklingPlanePlate
    {
        public new EnumAssessmentMethod AssessmentMethod
        {
            get => (EnumAssessmentMethod)base.AssessmentMethod;
            set => base.AssessmentMethod = (global::RuleInterfaces.RU_NAV.EnumAssessmentMethod)value;
        }

        public new EnumStructureTypeForReductionFactor StructureTypeForReductionFactor
        {
            get => (EnumStructureTypeForReductionFactor)base.StructureTypeForReductionFactor;
            set => base.StructureTypeForReductionFactor = (global::RuleInterfaces.RU_NAV.EnumStructureTypeForReductionFactor)value;
        }

        public new EnumPlanePlateBucklingCase tableCase_x
        {
            get => (EnumPlanePlateBucklingCase)base.tableCase_x;
            set => base.tableCase_x = (global::RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase)value;
        }

        public new EnumPlanePlateBucklingCase tableCase_y
        {
            get => (EnumPlanePlateBucklingCase)base.tableCase_y;
            set => base.tableCase_y = (global::RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase)value;
        }

        public new EnumPlanePlateBucklingCase tableCase_tau
        {
            get => (EnumPlanePlateBucklingCase)base.tableCase_tau;
            set => base.tableCase_tau = (global::RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase)value;
        }

        // the load type (acceptance criteria set) the RV5 C_y_ppp_OK reads: RU_NAV's set holds AC_S = 1 ... IACS_UR_S3 = 7 as RV5's
        public new EnumAcceptanceCriteriaSet loadType
        {
            get => (EnumAcceptanceCriteriaSet)base.loadType;
            set => base.loadType = (global::RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet)value;
        }
    }

    public partial class IBucklingCurvedPlate
    {
        public new EnumCurvedPlateBucklingCase tableCase_ax
        {
            get => (EnumCurvedPlateBucklingCase)base.tableCase_ax;
            set => base.tableCase_ax = (global::RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase)value;
        }

        public new EnumCurvedPlateBucklingCase tableCase_tg
        {
            get => (EnumCurvedPlateBucklingCase)base.tableCase_tg;
            set => base.tableCase_tg = (global::RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase)value;
        }

        public new EnumCurvedPlateBucklingCase tableCase_tau
        {
            get => (EnumCurvedPlateBucklingCase)base.tableCase_tau;
            set => base.tableCase_tau = (global::RuleInterfaces.RU_NAV.EnumCurvedPlateBucklingCase)value;
        }
    }

    public partial class IBucklingVertCorrBhd
    {
        public new EnumPlanePlateBucklingCase tableCase_tau
        {
            get => (EnumPlanePlateBucklingCase)base.tableCase_tau;
            set => base.tableCase_tau = (global::RuleInterfaces.RU_NAV.EnumPlanePlateBucklingCase)value;
        }
    }
}

// The stiffener buckling row is built on RU_NAV's too: its category, buckling mode and end support columns have RU_NAV's
// enum types, which the RV5 stiffener buckling tasks set and read with the RV5 sets (SI = 1, PI = 2; Longitudinal = 1 ..;
// Simply = 1 ..). The RV5 row shows them in the RV5 sets; the value is stored unchanged (by number) in the base column.
namespace RuleInterfaces.MELVENIX_RV5
{
    public partial class IBucklingStiffener
    {
        public new EnumStiffenerCategory stiffCategory
        {
            get => (EnumStiffenerCategory)base.stiffCategory;
            set => base.stiffCategory = (global::RuleInterfaces.RU_NAV.EnumStiffenerCategory)value;
        }

        public new EnumStiffenerBucklingMode bucklingMode
        {
            get => (EnumStiffenerBucklingMode)base.bucklingMode;
            set => base.bucklingMode = (global::RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode)value;
        }

        public new EnumStiffenerEndSupport endConstraint
        {
            get => (EnumStiffenerEndSupport)base.endConstraint;
            set => base.endConstraint = (global::RuleInterfaces.RU_NAV.EnumStiffenerEndSupport)value;
        }
    }
}
