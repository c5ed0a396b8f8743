// Stand-in for the hull application's CSIS compartment data set (GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS,
// absent host): a typed DataSet with the compartment table and the columns the suite reads.
using System;
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CompAndLoadsDS : DataSet
    {
        public CompAndLoadsDS()
        {
            CCompartmentTable = new CCompartmentDataTable();
            Tables.Add(CCompartmentTable);
            Tables.Add(CLoadConditionTable = new CLoadConditionDataTable());
            Tables.Add(CCompLoadTable = new CCompLoadDataTable());
        }

        public CCompartmentDataTable CCompartmentTable { get; }
        public CLoadConditionDataTable CLoadConditionTable { get; }
        public CCompLoadDataTable CCompLoadTable { get; }

        public class CCompartmentDataTable : TypedTableBase<CCompartment>
        {
            public CCompartmentDataTable()
            {
                TableName = "CCompartment";
                Columns.Add("mName", typeof(string));
                Columns.Add("mCSRType", typeof(int));
                Columns.Add("mVesselArea", typeof(int));
                Columns.Add("mIsTank", typeof(bool));
                Columns.Add("mId", typeof(string));
                Columns.Add("C_OID", typeof(string));
                Columns.Add("mCompParentC_OID", typeof(string));
                foreach (var c in new[] { "mXBegin", "mYBegin", "mZBegin", "mXEnd", "mYEnd", "mZEnd",
                    "mCompXcog", "mCompYcog", "mCompZcog", "mVolume", "mTopOfAirPipe", "mOverpumpingPressure" })
                    Columns.Add(c, typeof(double)).DefaultValue = 0.0;
            }

            public CCompartment NewCCompartment() => (CCompartment)NewRow();

            public void AddCCompartment(CCompartment row) => Rows.Add(row);

            protected override Type GetRowType() => typeof(CCompartment);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CCompartment(builder);
        }

        /// <summary>One compartment row.</summary>
        public partial class CCompartment : DataRow
        {
            internal CCompartment(DataRowBuilder builder) : base(builder) { }

            public string mName { get => (string)this["mName"]; set => this["mName"] = value; }
            public int mCSRType { get => (int)this["mCSRType"]; set => this["mCSRType"] = value; }
            public int mVesselArea { get => (int)this["mVesselArea"]; set => this["mVesselArea"] = value; }
            public bool mIsTank { get => (bool)this["mIsTank"]; set => this["mIsTank"] = value; }
            public double mXBegin { get => (double)this["mXBegin"]; set => this["mXBegin"] = value; }
            public double mYBegin { get => (double)this["mYBegin"]; set => this["mYBegin"] = value; }
            public double mZBegin { get => (double)this["mZBegin"]; set => this["mZBegin"] = value; }
            public double mXEnd { get => (double)this["mXEnd"]; set => this["mXEnd"] = value; }
            public double mYEnd { get => (double)this["mYEnd"]; set => this["mYEnd"] = value; }
            public double mZEnd { get => (double)this["mZEnd"]; set => this["mZEnd"] = value; }

            public string mId { get => (string)this["mId"]; set => this["mId"] = value; }
            public string C_OID { get => (string)this["C_OID"]; set => this["C_OID"] = value; }
            public string mCompParentC_OID { get => (string)this["mCompParentC_OID"]; set => this["mCompParentC_OID"] = value; }
            public double mVolume { get => (double)this["mVolume"]; set => this["mVolume"] = value; }
            public double mTopOfAirPipe { get => (double)this["mTopOfAirPipe"]; set => this["mTopOfAirPipe"] = value; }
            public double mOverpumpingPressure { get => (double)this["mOverpumpingPressure"]; set => this["mOverpumpingPressure"] = value; }

            /// <summary>The compartment's attribute groups (views on this row's columns).</summary>
            public CCompAttr GetCCompAttr => new CCompAttr(this);
            public CCompGeometryAttr GetCCompGeometryAttr => new CCompGeometryAttr(this);

            public bool IsmCompParentC_OIDNull() => IsNull("mCompParentC_OID");
            public bool IsmNameNull() => IsNull("mName");
            public bool IsmCSRTypeNull() => IsNull("mCSRType");
            public bool IsmVesselAreaNull() => IsNull("mVesselArea");
            public bool IsmIsTankNull() => IsNull("mIsTank");
        }

        public class CCompAttr
        {
            private readonly CCompartment _row;
            internal CCompAttr(CCompartment row) { _row = row; }
            public int mCSRCompartmentType { get => _row.mCSRType; set => _row.mCSRType = value; }
        }

        public class CCompGeometryAttr
        {
            private readonly CCompartment _row;
            internal CCompGeometryAttr(CCompartment row) { _row = row; }
            public double mCompXcog { get => (double)_row["mCompXcog"]; set => _row["mCompXcog"] = value; }
            public double mCompYcog { get => (double)_row["mCompYcog"]; set => _row["mCompYcog"] = value; }
            public double mCompZcog { get => (double)_row["mCompZcog"]; set => _row["mCompZcog"] = value; }
        }

        /// <summary>The compartment's bounding box (a view on its extent columns).</summary>
        public partial class CBoundingBox
        {
            private readonly CCompartment _row;
            internal CBoundingBox(CCompartment row) { _row = row; }
            public double mBBoxMinX { get => _row.mXBegin; set => _row.mXBegin = value; }
            public double mBBoxMinY { get => _row.mYBegin; set => _row.mYBegin = value; }
            public double mBBoxMinZ { get => _row.mZBegin; set => _row.mZBegin = value; }
            public double mBBoxMaxX { get => _row.mXEnd; set => _row.mXEnd = value; }
            public double mBBoxMaxY { get => _row.mYEnd; set => _row.mYEnd = value; }
            public double mBBoxMaxZ { get => _row.mZEnd; set => _row.mZEnd = value; }
        }

        public class CLoadConditionDataTable : TypedTableBase<CLoadCondition>
        {
            public CLoadConditionDataTable()
            {
                TableName = "CLoadCondition";
                Columns.Add("C_OID", typeof(string));
                Columns.Add("mName", typeof(string));
            }

            public int Count => Rows.Count;

            public CLoadCondition NewCLoadCondition() => (CLoadCondition)NewRow();
            public void AddCLoadCondition(CLoadCondition row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CLoadCondition);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CLoadCondition(builder);
        }

        /// <summary>A loading condition: the compartment loads that name it.</summary>
        public partial class CLoadCondition : DataRow
        {
            internal CLoadCondition(DataRowBuilder builder) : base(builder) { }

            public string C_OID { get => (string)this["C_OID"]; set => this["C_OID"] = value; }
            public string mName { get => (string)this["mName"]; set => this["mName"] = value; }

            public CCompLoad[] GetCCompLoadRows()
            {
                var loads = ((CompAndLoadsDS)Table.DataSet).CCompLoadTable;
                var result = new System.Collections.Generic.List<CCompLoad>();
                foreach (CCompLoad load in loads)
                    if (load.RowState != DataRowState.Deleted && !load.IsNull("rLoadCondition") && load.rLoadCondition == C_OID)
                        result.Add(load);
                return result.ToArray();
            }
        }

        public class CCompLoadDataTable : TypedTableBase<CCompLoad>
        {
            public CCompLoadDataTable()
            {
                TableName = "CCompLoad";
                Columns.Add("rLoadCondition", typeof(string));
                Columns.Add("rCompartment", typeof(string));
                Columns.Add("mDensityStowageRate", typeof(double));
            }

            public CCompLoad NewCCompLoad() => (CCompLoad)NewRow();
            public void AddCCompLoad(CCompLoad row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(CCompLoad);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CCompLoad(builder);
        }

        /// <summary>The load of one compartment in one loading condition.</summary>
        public partial class CCompLoad : DataRow
        {
            internal CCompLoad(DataRowBuilder builder) : base(builder) { }

            public string rLoadCondition { get => (string)this["rLoadCondition"]; set => this["rLoadCondition"] = value; }
            public string rCompartment { get => (string)this["rCompartment"]; set => this["rCompartment"] = value; }
            public double mDensityStowageRate { get => (double)this["mDensityStowageRate"]; set => this["mDensityStowageRate"] = value; }
            public bool IsrCompartmentNull() => IsNull("rCompartment");
        }
    }
}
