// Stand-in for the hull application's rule-calculator data set (GALDALOR.Nauticus.Hull.RuleCalculator.Model.PressCalcDS,
// absent host): a typed DataSet read from / written to the calculator's .nhrc XML (namespace
// http://tempuri.org/PressCalcDS.xsd), with the tables and the input and result columns the RulesAPI writes and reads;
// other elements are ignored.
using System;
using System.Data;

namespace GALDALOR.Nauticus.Hull.RuleCalculator.Model
{
    public partial class PressCalcDS : DataSet
    {
        public PressCalcDS()
        {
            DataSetName = "PressCalcDS";
            Namespace = "http://tempuri.org/PressCalcDS.xsd";
            Tables.Add(PressCalc = new PressCalcDataTable());
            Tables.Add(ReqCalcLSM = new ReqCalcLSMDataTable());
            Tables.Add(ResultsLSM = new ResultsLSMDataTable());
            Tables.Add(Results = new ResultsDataTable());
            Tables.Add(Misc = new MiscDataTable());
            Relations.Add("PressCalc_Results", PressCalc.Columns["PressCalc_Id"], Results.Columns["PressCalc_Id"], false);
        }

        public PressCalcDataTable PressCalc { get; }
        public ReqCalcLSMDataTable ReqCalcLSM { get; }
        public ResultsLSMDataTable ResultsLSM { get; }
        public ResultsDataTable Results { get; }
        public MiscDataTable Misc { get; }

        public class PressCalcDataTable : TypedTableBase<PressCalcRow>
        {
            public PressCalcDataTable()
            {
                TableName = "PressCalc";
                Columns.Add("PressCalc_Id", typeof(int));
                Columns.Add("mLoadRef1", typeof(string));
                Columns.Add("mLoadRef2", typeof(string));
                Columns.Add("mPressure1", typeof(double));
                Columns.Add("mPressure2", typeof(double));
                Columns.Add("mMaxStaticP", typeof(double));
                Columns.Add("mMaxDynamicP", typeof(double));
                Columns.Add("mInfo", typeof(string));
            }

            public int Count => Rows.Count;
            public PressCalcRow NewPressCalcRow() => (PressCalcRow)NewRow();
            public void AddPressCalcRow(PressCalcRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(PressCalcRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PressCalcRow(builder);
        }

        public class PressCalcRow : DataRow
        {
            internal PressCalcRow(DataRowBuilder builder) : base(builder) { }

            public int PressCalc_Id { get => (int)this["PressCalc_Id"]; set => this["PressCalc_Id"] = value; }
            public string mLoadRef1 { get => (string)this["mLoadRef1"]; set => this["mLoadRef1"] = value; }
            public bool IsmLoadRef1Null() => IsNull("mLoadRef1");
            public string mLoadRef2 { get => (string)this["mLoadRef2"]; set => this["mLoadRef2"] = value; }
            public bool IsmLoadRef2Null() => IsNull("mLoadRef2");
            public double mPressure1 { get => (double)this["mPressure1"]; set => this["mPressure1"] = value; }
            public bool IsmPressure1Null() => IsNull("mPressure1");
            public double mPressure2 { get => (double)this["mPressure2"]; set => this["mPressure2"] = value; }
            public bool IsmPressure2Null() => IsNull("mPressure2");
            public double mMaxStaticP { get => (double)this["mMaxStaticP"]; set => this["mMaxStaticP"] = value; }
            public bool IsmMaxStaticPNull() => IsNull("mMaxStaticP");
            public double mMaxDynamicP { get => (double)this["mMaxDynamicP"]; set => this["mMaxDynamicP"] = value; }
            public bool IsmMaxDynamicPNull() => IsNull("mMaxDynamicP");
            public string mInfo { get => (string)this["mInfo"]; set => this["mInfo"] = value; }
            public bool IsmInfoNull() => IsNull("mInfo");

        }

        public class ReqCalcLSMDataTable : TypedTableBase<ReqCalcLSMRow>
        {
            public ReqCalcLSMDataTable()
            {
                TableName = "ReqCalcLSM";
                Columns.Add("ReqCalc_Id", typeof(int));
                Columns.Add("mXPosMM", typeof(double));
                Columns.Add("mXPos", typeof(string));
                Columns.Add("mY", typeof(double));
                Columns.Add("mZ", typeof(double));
                Columns.Add("mSlope", typeof(double));
                Columns.Add("mPositionLev1", typeof(int));
                Columns.Add("mEppBreadth", typeof(double));
                Columns.Add("mEppLength", typeof(double));
                Columns.Add("mPlateThickness", typeof(double));
                Columns.Add("mComp1OID", typeof(string));
                Columns.Add("mComp2OID", typeof(string));
                Columns.Add("mYield", typeof(double));
                Columns.Add("mResPltTYieldGr", typeof(double));
                Columns.Add("mResPltTBucklGr", typeof(double));
                Columns.Add("mResPltTSlendGr", typeof(double));
                Columns.Add("mResPltTMinGr", typeof(double));
                Columns.Add("mTcPlateUsed", typeof(double));
                Columns.Add("mResPltDesPr", typeof(double));
                Columns.Add("mResPltDesMaxP", typeof(string));
                Columns.Add("mStatus", typeof(string));
                Columns.Add("mGovCaseStiff", typeof(string));
                Columns.Add("mRuleStatusYieldStiffener", typeof(string));
                Columns.Add("mRuleStatusBucklStiffener", typeof(string));
                Columns.Add("mResStfDesUtlzFac", typeof(string));
                Columns.Add("mResStfBf", typeof(double));
                Columns.Add("mResStfBucklCap", typeof(double));
                Columns.Add("mResStfDesP", typeof(double));
                Columns.Add("mResStfTfSlendGr", typeof(double));
                Columns.Add("mResStfThkMinGr", typeof(double));
                Columns.Add("mResStfThkMinGrWeb", typeof(double));
                Columns.Add("mResStfTwSlendGr", typeof(double));
                Columns.Add("mResStfWdes", typeof(string));
                Columns.Add("mResStfWgr", typeof(double));
                Columns.Add("mResStfYieldNet", typeof(double));
                Columns.Add("mResStfYieldNetOff", typeof(double));
                Columns.Add("mTcFlangeUsed", typeof(double));
                Columns.Add("mTcWebUsed", typeof(double));
                Columns.Add("mInfo", typeof(string));
            }

            public int Count => Rows.Count;
            public ReqCalcLSMRow NewReqCalcLSMRow() => (ReqCalcLSMRow)NewRow();
            public void AddReqCalcLSMRow(ReqCalcLSMRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(ReqCalcLSMRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReqCalcLSMRow(builder);
        }

        public class ReqCalcLSMRow : DataRow
        {
            internal ReqCalcLSMRow(DataRowBuilder builder) : base(builder) { }
            public double mXPosMM { get => (double)this["mXPosMM"]; set => this["mXPosMM"] = value; }
            public string mXPos { get => (string)this["mXPos"]; set => this["mXPos"] = value; }
            public double mY { get => (double)this["mY"]; set => this["mY"] = value; }
            public double mZ { get => (double)this["mZ"]; set => this["mZ"] = value; }
            public double mSlope { get => (double)this["mSlope"]; set => this["mSlope"] = value; }
            public int mPositionLev1 { get => (int)this["mPositionLev1"]; set => this["mPositionLev1"] = value; }
            public double mEppBreadth { get => (double)this["mEppBreadth"]; set => this["mEppBreadth"] = value; }
            public double mEppLength { get => (double)this["mEppLength"]; set => this["mEppLength"] = value; }
            public double mPlateThickness { get => (double)this["mPlateThickness"]; set => this["mPlateThickness"] = value; }
            public string mComp1OID { get => (string)this["mComp1OID"]; set => this["mComp1OID"] = value; }
            public string mComp2OID { get => (string)this["mComp2OID"]; set => this["mComp2OID"] = value; }
            public double mYield { get => (double)this["mYield"]; set => this["mYield"] = value; }

            public int ReqCalc_Id { get => (int)this["ReqCalc_Id"]; set => this["ReqCalc_Id"] = value; }
            public double mResPltTYieldGr { get => (double)this["mResPltTYieldGr"]; set => this["mResPltTYieldGr"] = value; }
            public bool IsmResPltTYieldGrNull() => IsNull("mResPltTYieldGr");
            public double mResPltTBucklGr { get => (double)this["mResPltTBucklGr"]; set => this["mResPltTBucklGr"] = value; }
            public bool IsmResPltTBucklGrNull() => IsNull("mResPltTBucklGr");
            public double mResPltTSlendGr { get => (double)this["mResPltTSlendGr"]; set => this["mResPltTSlendGr"] = value; }
            public bool IsmResPltTSlendGrNull() => IsNull("mResPltTSlendGr");
            public double mResPltTMinGr { get => (double)this["mResPltTMinGr"]; set => this["mResPltTMinGr"] = value; }
            public bool IsmResPltTMinGrNull() => IsNull("mResPltTMinGr");
            public double mTcPlateUsed { get => (double)this["mTcPlateUsed"]; set => this["mTcPlateUsed"] = value; }
            public bool IsmTcPlateUsedNull() => IsNull("mTcPlateUsed");
            public double mResPltDesPr { get => (double)this["mResPltDesPr"]; set => this["mResPltDesPr"] = value; }
            public bool IsmResPltDesPrNull() => IsNull("mResPltDesPr");
            public string mResPltDesMaxP { get => (string)this["mResPltDesMaxP"]; set => this["mResPltDesMaxP"] = value; }
            public bool IsmResPltDesMaxPNull() => IsNull("mResPltDesMaxP");
            public string mStatus { get => (string)this["mStatus"]; set => this["mStatus"] = value; }
            public bool IsmStatusNull() => IsNull("mStatus");
            public string mGovCaseStiff { get => (string)this["mGovCaseStiff"]; set => this["mGovCaseStiff"] = value; }
            public bool IsmGovCaseStiffNull() => IsNull("mGovCaseStiff");
            public string mRuleStatusYieldStiffener { get => (string)this["mRuleStatusYieldStiffener"]; set => this["mRuleStatusYieldStiffener"] = value; }
            public bool IsmRuleStatusYieldStiffenerNull() => IsNull("mRuleStatusYieldStiffener");
            public string mRuleStatusBucklStiffener { get => (string)this["mRuleStatusBucklStiffener"]; set => this["mRuleStatusBucklStiffener"] = value; }
            public bool IsmRuleStatusBucklStiffenerNull() => IsNull("mRuleStatusBucklStiffener");
            public string mResStfDesUtlzFac { get => (string)this["mResStfDesUtlzFac"]; set => this["mResStfDesUtlzFac"] = value; }
            public bool IsmResStfDesUtlzFacNull() => IsNull("mResStfDesUtlzFac");
            public double mResStfBf { get => (double)this["mResStfBf"]; set => this["mResStfBf"] = value; }
            public bool IsmResStfBfNull() => IsNull("mResStfBf");
            public double mResStfBucklCap { get => (double)this["mResStfBucklCap"]; set => this["mResStfBucklCap"] = value; }
            public bool IsmResStfBucklCapNull() => IsNull("mResStfBucklCap");
            public double mResStfDesP { get => (double)this["mResStfDesP"]; set => this["mResStfDesP"] = value; }
            public bool IsmResStfDesPNull() => IsNull("mResStfDesP");
            public double mResStfTfSlendGr { get => (double)this["mResStfTfSlendGr"]; set => this["mResStfTfSlendGr"] = value; }
            public bool IsmResStfTfSlendGrNull() => IsNull("mResStfTfSlendGr");
            public double mResStfThkMinGr { get => (double)this["mResStfThkMinGr"]; set => this["mResStfThkMinGr"] = value; }
            public bool IsmResStfThkMinGrNull() => IsNull("mResStfThkMinGr");
            public double mResStfThkMinGrWeb { get => (double)this["mResStfThkMinGrWeb"]; set => this["mResStfThkMinGrWeb"] = value; }
            public bool IsmResStfThkMinGrWebNull() => IsNull("mResStfThkMinGrWeb");
            public double mResStfTwSlendGr { get => (double)this["mResStfTwSlendGr"]; set => this["mResStfTwSlendGr"] = value; }
            public bool IsmResStfTwSlendGrNull() => IsNull("mResStfTwSlendGr");
            public string mResStfWdes { get => (string)this["mResStfWdes"]; set => this["mResStfWdes"] = value; }
            public bool IsmResStfWdesNull() => IsNull("mResStfWdes");
            public double mResStfWgr { get => (double)this["mResStfWgr"]; set => this["mResStfWgr"] = value; }
            public bool IsmResStfWgrNull() => IsNull("mResStfWgr");
            public double mResStfYieldNet { get => (double)this["mResStfYieldNet"]; set => this["mResStfYieldNet"] = value; }
            public bool IsmResStfYieldNetNull() => IsNull("mResStfYieldNet");
            public double mResStfYieldNetOff { get => (double)this["mResStfYieldNetOff"]; set => this["mResStfYieldNetOff"] = value; }
            public bool IsmResStfYieldNetOffNull() => IsNull("mResStfYieldNetOff");
            public double mTcFlangeUsed { get => (double)this["mTcFlangeUsed"]; set => this["mTcFlangeUsed"] = value; }
            public bool IsmTcFlangeUsedNull() => IsNull("mTcFlangeUsed");
            public double mTcWebUsed { get => (double)this["mTcWebUsed"]; set => this["mTcWebUsed"] = value; }
            public bool IsmTcWebUsedNull() => IsNull("mTcWebUsed");
            public string mInfo { get => (string)this["mInfo"]; set => this["mInfo"] = value; }
            public bool IsmInfoNull() => IsNull("mInfo");

        }

        public class ResultsLSMDataTable : TypedTableBase<ResultsLSMRow>
        {
            public ResultsLSMDataTable()
            {
                TableName = "ResultsLSM";
                Columns.Add("ReqCalc_Id", typeof(int));
                Columns.Add("mResType", typeof(int));
                Columns.Add("mLoadScenario", typeof(int));
                Columns.Add("mCondition", typeof(string));
            }

            public ResultsLSMRow NewResultsLSMRow() => (ResultsLSMRow)NewRow();
            public void AddResultsLSMRow(ResultsLSMRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(ResultsLSMRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ResultsLSMRow(builder);
        }

        public class ResultsLSMRow : DataRow
        {
            internal ResultsLSMRow(DataRowBuilder builder) : base(builder) { }

            public int ReqCalc_Id { get => (int)this["ReqCalc_Id"]; set => this["ReqCalc_Id"] = value; }
            public int mResType { get => (int)this["mResType"]; set => this["mResType"] = value; }
            public bool IsmResTypeNull() => IsNull("mResType");
            public int mLoadScenario { get => (int)this["mLoadScenario"]; set => this["mLoadScenario"] = value; }
            public bool IsmLoadScenarioNull() => IsNull("mLoadScenario");
            public string mCondition { get => (string)this["mCondition"]; set => this["mCondition"] = value; }
            public bool IsmConditionNull() => IsNull("mCondition");

        }

        public class ResultsDataTable : TypedTableBase<ResultsRow>
        {
            public ResultsDataTable()
            {
                TableName = "Results";
                Columns.Add("PressCalc_Id", typeof(int));
                Columns.Add("mResType", typeof(int));
                Columns.Add("mLoadScenario", typeof(int));
                Columns.Add("mCondition", typeof(string));
            }

            public ResultsRow NewResultsRow() => (ResultsRow)NewRow();
            public void AddResultsRow(ResultsRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(ResultsRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ResultsRow(builder);
        }

        public class ResultsRow : DataRow
        {
            internal ResultsRow(DataRowBuilder builder) : base(builder) { }

            public int PressCalc_Id { get => (int)this["PressCalc_Id"]; set => this["PressCalc_Id"] = value; }
            public int mResType { get => (int)this["mResType"]; set => this["mResType"] = value; }
            public bool IsmResTypeNull() => IsNull("mResType");
            public int mLoadScenario { get => (int)this["mLoadScenario"]; set => this["mLoadScenario"] = value; }
            public bool IsmLoadScenarioNull() => IsNull("mLoadScenario");
            public string mCondition { get => (string)this["mCondition"]; set => this["mCondition"] = value; }
            public bool IsmConditionNull() => IsNull("mCondition");
            public PressCalcRow PressCalcRow => (PressCalcRow)GetParentRow(Table.DataSet.Relations["PressCalc_Results"]);
        }

        public class MiscDataTable : TypedTableBase<MiscRow>
        {
            public MiscDataTable()
            {
                TableName = "Misc";
                Columns.Add("Name", typeof(string));
                Columns.Add("Data", typeof(string));
            }

            public MiscRow NewMiscRow() => (MiscRow)NewRow();
            public void AddMiscRow(MiscRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(MiscRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new MiscRow(builder);
        }

        public class MiscRow : DataRow
        {
            internal MiscRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public bool IsNameNull() => IsNull("Name");
            public string Data { get => (string)this["Data"]; set => this["Data"] = value; }
            public bool IsDataNull() => IsNull("Data");

        }

    }
}
