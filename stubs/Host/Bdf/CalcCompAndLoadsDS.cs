// Stand-in for the hull application's CSIS compartment data set (GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS,
// absent host): the container bay / container arrangement / container, hatch cover arrangement / hatch cover load /
// stopper tables and the loading-condition, compartment and compartment-load columns the BDF plug-in's pressure and
// container load calculations read. Lengths in the rows are in mm, as the CSIS data set keeps them.
using System;
using System.Collections.Generic;
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CompAndLoadsDS
    {
        public CContainerBayDataTable CContainerBayTable => CalcTable(() => new CContainerBayDataTable());
        public CContainerArrDataTable CContainerArrTable => CalcTable(() => new CContainerArrDataTable());
        public CContainerDataTable CContainerTable => CalcTable(() => new CContainerDataTable());
        public CHatchCoverArrDataTable CHatchCoverArrTable => CalcTable(() => new CHatchCoverArrDataTable());
        public CHatchCoverLoadDataTable CHatchCoverLoadTable => CalcTable(() => new CHatchCoverLoadDataTable());
        public CStopperDataTable CStopperTable => CalcTable(() => new CStopperDataTable());

        /// <summary>The data set's table of type T, added on first use.</summary>
        private T CalcTable<T>(Func<T> create) where T : DataTable
        {
            foreach (DataTable t in Tables)
                if (t is T found)
                    return found;
            var table = create();
            Tables.Add(table);
            return table;
        }

        /// <summary>A column of a host table this stand-in's lead file does not declare: added on first write.</summary>
        internal static object CalcGet(DataRow row, string column) =>
            row.Table.Columns.Contains(column) ? row[column] : DBNull.Value;

        internal static void CalcSet(DataRow row, string column, Type type, object value)
        {
            if (!row.Table.Columns.Contains(column))
                row.Table.Columns.Add(column, type);
            row[column] = value;
        }

        internal static bool CalcIsNull(DataRow row, string column) => CalcGet(row, column) is DBNull;

        private static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (var n in names)
                table.Columns.Add(n, type);
        }

        public partial class CCompartment
        {
            public int CCompartment_Id { get => (int)CalcGet(this, "CCompartment_Id"); set => CalcSet(this, "CCompartment_Id", typeof(int), value); }
            public bool IsC_OIDNull() => IsNull("C_OID");
        }

        public partial class CCompartment
        {
            /// <summary>The compartment's bounding box rows (one: the view on its extent columns).</summary>
            public CBoundingBox[] GetCBoundingBoxRows() => new[] { new CBoundingBox(this) };
        }

        public partial class CBoundingBox
        {
            public bool IsmBBoxMinXNull() => _row.IsNull("mXBegin");
            public bool IsmBBoxMinYNull() => _row.IsNull("mYBegin");
            public bool IsmBBoxMinZNull() => _row.IsNull("mZBegin");
            public bool IsmBBoxMaxXNull() => _row.IsNull("mXEnd");
            public bool IsmBBoxMaxYNull() => _row.IsNull("mYEnd");
            public bool IsmBBoxMaxZNull() => _row.IsNull("mZEnd");
        }

        public partial class CCompLoad
        {
            /// <summary>CSIS compartment load type (10: containers).</summary>
            public int mLoadType { get => (int)CalcGet(this, "mLoadType"); set => CalcSet(this, "mLoadType", typeof(int), value); }
            public bool IsmLoadTypeNull() => CalcIsNull(this, "mLoadType");
            public string rContainerBay { get => (string)CalcGet(this, "rContainerBay"); set => CalcSet(this, "rContainerBay", typeof(string), value); }
            public bool IsrContainerBayNull() => CalcIsNull(this, "rContainerBay");
            public string rContainerArr { get => (string)CalcGet(this, "rContainerArr"); set => CalcSet(this, "rContainerArr", typeof(string), value); }
            public bool IsrContainerArrNull() => CalcIsNull(this, "rContainerArr");
        }

        public partial class CLoadCondition
        {
            private double D(string c) => (double)CalcGet(this, c);
            private void D(string c, double v) => CalcSet(this, c, typeof(double), v);
            private int I(string c) => (int)CalcGet(this, c);
            private void I(string c, int v) => CalcSet(this, c, typeof(int), v);

            public bool mSaggingCondition { get => (bool)CalcGet(this, "mSaggingCondition"); set => CalcSet(this, "mSaggingCondition", typeof(bool), value); }
            public bool IsmSaggingConditionNull() => CalcIsNull(this, "mSaggingCondition");
            /// <summary>Additional load type: 1 collision, 2 heel.</summary>
            public int mAdditionalLoadType { get => I("mAdditionalLoadType"); set => I("mAdditionalLoadType", value); }
            public bool IsmAdditionalLoadTypeNull() => CalcIsNull(this, "mAdditionalLoadType");
            public double mCollisionLongitudinalAccelerationFactor { get => D("mCollisionLongitudinalAccelerationFactor"); set => D("mCollisionLongitudinalAccelerationFactor", value); }
            public bool IsmCollisionLongitudinalAccelerationFactorNull() => CalcIsNull(this, "mCollisionLongitudinalAccelerationFactor");
            /// <summary>Heel angle [deg].</summary>
            public double mHeelAngle { get => D("mHeelAngle"); set => D("mHeelAngle", value); }
            public bool IsmHeelAngleNull() => CalcIsNull(this, "mHeelAngle");
            /// <summary>Rule loading-condition type (GALDALOR.ShipRules.Common.RulesLCType).</summary>
            public int mRulesLCType { get => I("mRulesLCType"); set => I("mRulesLCType", value); }
            public bool IsmRulesLCTypeNull() => CalcIsNull(this, "mRulesLCType");
            public int mLoadCase { get => I("mLoadCase"); set => I("mLoadCase", value); }
            public bool IsmLoadCaseNull() => CalcIsNull(this, "mLoadCase");
            public int mAnalysisType { get => I("mAnalysisType"); set => I("mAnalysisType", value); }
            public bool IsmAnalysisTypeNull() => CalcIsNull(this, "mAnalysisType");
            public double mDraught { get => D("mDraught"); set => D("mDraught", value); }
            public bool IsmDraughtNull() => CalcIsNull(this, "mDraught");
            public double mDisplacement { get => D("mDisplacement"); set => D("mDisplacement", value); }
            public bool IsmDisplacementNull() => CalcIsNull(this, "mDisplacement");
            public double mWaterPlaneArea { get => D("mWaterPlaneArea"); set => D("mWaterPlaneArea", value); }
            public bool IsmWaterPlaneAreaNull() => CalcIsNull(this, "mWaterPlaneArea");
            public double mRollRadiusOfGyration { get => D("mRollRadiusOfGyration"); set => D("mRollRadiusOfGyration", value); }
            public bool IsmRollRadiusOfGyrationNull() => CalcIsNull(this, "mRollRadiusOfGyration");
            public double mGM { get => D("mGM"); set => D("mGM", value); }
            public bool IsmGMNull() => CalcIsNull(this, "mGM");
            public bool IsmNameNull() => IsNull("mName");
            public bool IsC_OIDNull() => IsNull("C_OID");
            private string S(string c) => (string)CalcGet(this, c);
            private void S(string c, string v) => CalcSet(this, c, typeof(string), v);

            /// <summary>The FE analysis (BDF analysis id) the condition is applied in.</summary>
            public string mFeAnalysisLoadId { get => S("mFeAnalysisLoadId"); set => S("mFeAnalysisLoadId", value); }
            public bool IsmFeAnalysisLoadIdNull() => CalcIsNull(this, "mFeAnalysisLoadId");
            /// <summary>Number of the mid hold of the cargo hold model.</summary>
            public int mMidHoldNo { get => I("mMidHoldNo"); set => I("mMidHoldNo", value); }

            // Hull-girder targets of the condition (SYDEVO load adjustment): target bulkhead positions [m], the
            // adjustment and position options, target shear forces [kN], and target moment strings.
            public double mPosAftTargetBhd { get => D("mPosAftTargetBhd"); set => D("mPosAftTargetBhd", value); }
            public double mPosFwdTargetBhd { get => D("mPosFwdTargetBhd"); set => D("mPosFwdTargetBhd", value); }
            public int mBendingMomentAdjustment { get => I("mBendingMomentAdjustment"); set => I("mBendingMomentAdjustment", value); }
            public int mTargetCalcPosVBM { get => I("mTargetCalcPosVBM"); set => I("mTargetCalcPosVBM", value); }
            public int mShearForceAdjustment { get => I("mShearForceAdjustment"); set => I("mShearForceAdjustment", value); }
            public int mTargetSFBulkhead { get => I("mTargetSFBulkhead"); set => I("mTargetSFBulkhead", value); }
            public double mTargetVSFAftPos { get => D("mTargetVSFAftPos"); set => D("mTargetVSFAftPos", value); }
            public double mTargetVSFAftNeg { get => D("mTargetVSFAftNeg"); set => D("mTargetVSFAftNeg", value); }
            public double mTargetVSFFwdPos { get => D("mTargetVSFFwdPos"); set => D("mTargetVSFFwdPos", value); }
            public double mTargetVSFFwdNeg { get => D("mTargetVSFFwdNeg"); set => D("mTargetVSFFwdNeg", value); }
            public int mHBendingMomentAdjustment { get => I("mHBendingMomentAdjustment"); set => I("mHBendingMomentAdjustment", value); }
            public int mTargetCalcPosHBM { get => I("mTargetCalcPosHBM"); set => I("mTargetCalcPosHBM", value); }
            public int mTorsionalMomentAdjustment { get => I("mTorsionalMomentAdjustment"); set => I("mTorsionalMomentAdjustment", value); }
            public int mTargetCalcPosTM { get => I("mTargetCalcPosTM"); set => I("mTargetCalcPosTM", value); }
            public double mTargetAppPosTM { get => D("mTargetAppPosTM"); set => D("mTargetAppPosTM", value); }
            public string mTargetVBMstr { get => S("mTargetVBMstr"); set => S("mTargetVBMstr", value); }
            public string mTargetHBMstr { get => S("mTargetHBMstr"); set => S("mTargetHBMstr", value); }
            public string mTargetTMstr { get => S("mTargetTMstr"); set => S("mTargetTMstr", value); }

            /// <summary>The hatch cover loads that name this loading condition.</summary>
            public CHatchCoverLoad[] GetCHatchCoverLoadRows()
            {
                var result = new List<CHatchCoverLoad>();
                foreach (CHatchCoverLoad load in ((CompAndLoadsDS)Table.DataSet).CHatchCoverLoadTable)
                    if (load.RowState != DataRowState.Deleted && !load.IsNull("rLoadCondition") && load.rLoadCondition == C_OID)
                        result.Add(load);
                return result.ToArray();
            }
        }

        public class CContainerBayDataTable : TypedTableBase<CContainerBay>
        {
            public CContainerBayDataTable()
            {
                TableName = "CContainerBay";
                AddColumns(this, typeof(string), "C_OID", "mName");
                AddColumns(this, typeof(double), "mXAft", "mXFwd");
                AddColumns(this, typeof(bool), "m40ft");
            }

            public CContainerBay NewCContainerBay() => (CContainerBay)NewRow();
            public void AddCContainerBay(CContainerBay row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CContainerBay);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CContainerBay(builder);
        }

        /// <summary>A container bay: its longitudinal extent [mm] and whether it is a 40 ft bay.</summary>
        public class CContainerBay : DataRow
        {
            internal CContainerBay(DataRowBuilder builder) : base(builder) { }

            public string C_OID { get => (string)this["C_OID"]; set => this["C_OID"] = value; }
            public bool IsC_OIDNull() => IsNull("C_OID");
            public double mXAft { get => (double)this["mXAft"]; set => this["mXAft"] = value; }
            public double mXFwd { get => (double)this["mXFwd"]; set => this["mXFwd"] = value; }
            public bool m40ft { get => (bool)this["m40ft"]; set => this["m40ft"] = value; }
        }

        public class CContainerArrDataTable : TypedTableBase<CContainerArr>
        {
            public CContainerArrDataTable()
            {
                TableName = "CContainerArr";
                AddColumns(this, typeof(string), "C_OID", "mName");
            }

            public CContainerArr NewCContainerArr() => (CContainerArr)NewRow();
            public void AddCContainerArr(CContainerArr row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CContainerArr);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CContainerArr(builder);
        }

        /// <summary>A container arrangement: the containers that name it.</summary>
        public class CContainerArr : DataRow
        {
            internal CContainerArr(DataRowBuilder builder) : base(builder) { }

            public string C_OID { get => (string)this["C_OID"]; set => this["C_OID"] = value; }
            public bool IsC_OIDNull() => IsNull("C_OID");

            public CContainer[] GetCContainerRows()
            {
                var result = new List<CContainer>();
                foreach (CContainer c in ((CompAndLoadsDS)Table.DataSet).CContainerTable)
                    if (c.RowState != DataRowState.Deleted && !c.IsNull("rContainerArr") && c.rContainerArr == C_OID)
                        result.Add(c);
                return result.ToArray();
            }
        }

        public class CContainerDataTable : TypedTableBase<CContainer>
        {
            public CContainerDataTable()
            {
                TableName = "CContainer";
                AddColumns(this, typeof(string), "rContainerArr");
                AddColumns(this, typeof(int), "mStack", "mTier", "mLengthType");
                AddColumns(this, typeof(bool), "mRelevantAft", "mRelevantFwd");
                AddColumns(this, typeof(double), "mMinX", "mMaxX", "mMinY", "mMaxY", "mMinZ", "mMaxZ", "mLength",
                    "mWeight", "mWeightAft", "mWeightFwd");
                foreach (var f in new[] { "mFxAft", "mFxFwd", "mFyAft", "mFyFwd", "mFzAft", "mFzFwd", "mFzlAft", "mFzlFwd", "mFztAft", "mFztFwd" })
                    Columns.Add(f, typeof(double)).DefaultValue = 0.0;
            }

            public CContainer NewCContainer() => (CContainer)NewRow();
            public void AddCContainer(CContainer row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CContainer);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CContainer(builder);
        }

        /// <summary>
        /// One container position of an arrangement: stack and tier, length type (1: 40 ft; a 20 ft row holds the aft
        /// and fwd 20 ft containers of a 40 ft slot), its box [mm, x from the arrangement's aft end], weights [t] and the
        /// end forces [kN] the load calculation writes.
        /// </summary>
        public class CContainer : DataRow
        {
            internal CContainer(DataRowBuilder builder) : base(builder) { }

            public string rContainerArr { get => (string)this["rContainerArr"]; set => this["rContainerArr"] = value; }
            public int mStack { get => (int)this["mStack"]; set => this["mStack"] = value; }
            public int mTier { get => (int)this["mTier"]; set => this["mTier"] = value; }
            public int mLengthType { get => (int)this["mLengthType"]; set => this["mLengthType"] = value; }
            public bool mRelevantAft { get => (bool)this["mRelevantAft"]; set => this["mRelevantAft"] = value; }
            public bool mRelevantFwd { get => (bool)this["mRelevantFwd"]; set => this["mRelevantFwd"] = value; }
            public double mMinX { get => (double)this["mMinX"]; set => this["mMinX"] = value; }
            public double mMaxX { get => (double)this["mMaxX"]; set => this["mMaxX"] = value; }
            public double mMinY { get => (double)this["mMinY"]; set => this["mMinY"] = value; }
            public double mMaxY { get => (double)this["mMaxY"]; set => this["mMaxY"] = value; }
            public double mMinZ { get => (double)this["mMinZ"]; set => this["mMinZ"] = value; }
            public bool IsmMinZNull() => IsNull("mMinZ");
            public double mMaxZ { get => (double)this["mMaxZ"]; set => this["mMaxZ"] = value; }
            public double mLength { get => (double)this["mLength"]; set => this["mLength"] = value; }
            public bool IsmLengthNull() => IsNull("mLength");
            public double mWeight { get => (double)this["mWeight"]; set => this["mWeight"] = value; }
            public double mWeightAft { get => (double)this["mWeightAft"]; set => this["mWeightAft"] = value; }
            public double mWeightFwd { get => (double)this["mWeightFwd"]; set => this["mWeightFwd"] = value; }

            public double mFxAft { get => (double)this["mFxAft"]; set => this["mFxAft"] = value; }
            public double mFxFwd { get => (double)this["mFxFwd"]; set => this["mFxFwd"] = value; }
            public double mFyAft { get => (double)this["mFyAft"]; set => this["mFyAft"] = value; }
            public double mFyFwd { get => (double)this["mFyFwd"]; set => this["mFyFwd"] = value; }
            public double mFzAft { get => (double)this["mFzAft"]; set => this["mFzAft"] = value; }
            public double mFzFwd { get => (double)this["mFzFwd"]; set => this["mFzFwd"] = value; }
            public double mFzlAft { get => (double)this["mFzlAft"]; set => this["mFzlAft"] = value; }
            public double mFzlFwd { get => (double)this["mFzlFwd"]; set => this["mFzlFwd"] = value; }
            public double mFztAft { get => (double)this["mFztAft"]; set => this["mFztAft"] = value; }
            public double mFztFwd { get => (double)this["mFztFwd"]; set => this["mFztFwd"] = value; }

            /// <summary>The arrangement this container belongs to.</summary>
            public CContainerArr CContainerArr
            {
                get
                {
                    foreach (CContainerArr arr in ((CompAndLoadsDS)Table.DataSet).CContainerArrTable)
                        if (arr.RowState != DataRowState.Deleted && !arr.IsC_OIDNull() && arr.C_OID == rContainerArr)
                            return arr;
                    return null;
                }
            }
        }

        public class CHatchCoverArrDataTable : TypedTableBase<CHatchCoverArr>
        {
            public CHatchCoverArrDataTable()
            {
                TableName = "CHatchCoverArr";
                AddColumns(this, typeof(string), "C_OID", "mName");
                AddColumns(this, typeof(int), "mNoOfHatchCovers", "mStanchionsPosInput");
                AddColumns(this, typeof(double), "mXAft", "mXFwd", "mZBottom", "mHeight", "mTotalWidth", "mWeight",
                    "mStanchionPosAft", "mStanchionPosMid", "mStanchionPosFwd");
            }

            public CHatchCoverArr NewCHatchCoverArr() => (CHatchCoverArr)NewRow();
            public void AddCHatchCoverArr(CHatchCoverArr row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CHatchCoverArr);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CHatchCoverArr(builder);
        }

        /// <summary>
        /// A hatch cover arrangement (or, with no hatch covers, a container-on-deck arrangement): extent [mm], number of
        /// covers side by side over the total width, weight [t] and the stanchion (pillar) positions [mm].
        /// </summary>
        public class CHatchCoverArr : DataRow
        {
            internal CHatchCoverArr(DataRowBuilder builder) : base(builder) { }

            public string C_OID { get => (string)this["C_OID"]; set => this["C_OID"] = value; }
            public bool IsC_OIDNull() => IsNull("C_OID");
            public int mNoOfHatchCovers { get => (int)this["mNoOfHatchCovers"]; set => this["mNoOfHatchCovers"] = value; }
            public bool IsmNoOfHatchCoversNull() => IsNull("mNoOfHatchCovers");
            public int mStanchionsPosInput { get => (int)this["mStanchionsPosInput"]; set => this["mStanchionsPosInput"] = value; }
            public double mXAft { get => (double)this["mXAft"]; set => this["mXAft"] = value; }
            public bool IsmXAftNull() => IsNull("mXAft");
            public double mXFwd { get => (double)this["mXFwd"]; set => this["mXFwd"] = value; }
            public bool IsmXFwdNull() => IsNull("mXFwd");
            public double mZBottom { get => (double)this["mZBottom"]; set => this["mZBottom"] = value; }
            public bool IsmZBottomNull() => IsNull("mZBottom");
            public double mHeight { get => (double)this["mHeight"]; set => this["mHeight"] = value; }
            public double mTotalWidth { get => (double)this["mTotalWidth"]; set => this["mTotalWidth"] = value; }
            public double mWeight { get => (double)this["mWeight"]; set => this["mWeight"] = value; }
            public double mStanchionPosAft { get => (double)this["mStanchionPosAft"]; set => this["mStanchionPosAft"] = value; }
            public double mStanchionPosMid { get => (double)this["mStanchionPosMid"]; set => this["mStanchionPosMid"] = value; }
            public double mStanchionPosFwd { get => (double)this["mStanchionPosFwd"]; set => this["mStanchionPosFwd"] = value; }

            public CStopper[] GetCStopperRows()
            {
                var result = new List<CStopper>();
                foreach (CStopper s in ((CompAndLoadsDS)Table.DataSet).CStopperTable)
                    if (s.RowState != DataRowState.Deleted && !s.IsNull("rHatchCoverArr") && s.rHatchCoverArr == C_OID)
                        result.Add(s);
                return result.ToArray();
            }
        }

        public class CHatchCoverLoadDataTable : TypedTableBase<CHatchCoverLoad>
        {
            public CHatchCoverLoadDataTable()
            {
                TableName = "CHatchCoverLoad";
                AddColumns(this, typeof(string), "rLoadCondition", "rHatchCoverArr", "rContainerArr");
                AddColumns(this, typeof(int), "mLoadType");
            }

            public CHatchCoverLoad NewCHatchCoverLoad() => (CHatchCoverLoad)NewRow();
            public void AddCHatchCoverLoad(CHatchCoverLoad row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CHatchCoverLoad);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CHatchCoverLoad(builder);
        }

        /// <summary>The containers carried on a hatch cover arrangement in one loading condition.</summary>
        public class CHatchCoverLoad : DataRow
        {
            internal CHatchCoverLoad(DataRowBuilder builder) : base(builder) { }

            public string rLoadCondition { get => (string)this["rLoadCondition"]; set => this["rLoadCondition"] = value; }
            public string rHatchCoverArr { get => (string)this["rHatchCoverArr"]; set => this["rHatchCoverArr"] = value; }
            public bool IsrHatchCoverArrNull() => IsNull("rHatchCoverArr");
            public string rContainerArr { get => (string)this["rContainerArr"]; set => this["rContainerArr"] = value; }
            public bool IsrContainerArrNull() => IsNull("rContainerArr");
            public int mLoadType { get => (int)this["mLoadType"]; set => this["mLoadType"] = value; }
            public bool IsmLoadTypeNull() => IsNull("mLoadType");
        }

        public class CStopperDataTable : TypedTableBase<CStopper>
        {
            public CStopperDataTable()
            {
                TableName = "CStopper";
                AddColumns(this, typeof(string), "rHatchCoverArr");
                AddColumns(this, typeof(int), "mType");
                AddColumns(this, typeof(double), "mXPos", "mYPos");
            }

            public CStopper NewCStopper() => (CStopper)NewRow();
            public void AddCStopper(CStopper row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CStopper);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CStopper(builder);
        }

        /// <summary>A hatch cover stopper: type (0 longitudinal, 1 transverse, 2 both) and position [mm].</summary>
        public class CStopper : DataRow
        {
            internal CStopper(DataRowBuilder builder) : base(builder) { }

            public string rHatchCoverArr { get => (string)this["rHatchCoverArr"]; set => this["rHatchCoverArr"] = value; }
            public int mType { get => (int)this["mType"]; set => this["mType"] = value; }
            public double mXPos { get => (double)this["mXPos"]; set => this["mXPos"] = value; }
            public double mYPos { get => (double)this["mYPos"]; set => this["mYPos"] = value; }
        }
    }
}
