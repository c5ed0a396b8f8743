// Stand-in for the hull application's CSIS compartment data set (GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS,
// absent host): a typed DataSet with the compartment table and the columns the suite reads.
using System;
using System.Data;

namespace GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS
{
    public class CompAndLoadsDataSet : DataSet
    {
        public CompAndLoadsDataSet()
        {
            CCompartmentTable = new CCompartmentDataTable();
            Tables.Add(CCompartmentTable);
        }

        public CCompartmentDataTable CCompartmentTable { get; }
    }

    public class CCompartmentDataTable : TypedTableBase<CCompartment>
    {
        public CCompartmentDataTable()
        {
            TableName = "CCompartment";
            Columns.Add("mName", typeof(string));
            Columns.Add("mCSRType", typeof(int));
            Columns.Add("mVesselArea", typeof(int));
            Columns.Add("mIsTank", typeof(bool));
            foreach (var c in new[] { "mXBegin", "mYBegin", "mZBegin", "mXEnd", "mYEnd", "mZEnd" })
                Columns.Add(c, typeof(double)).DefaultValue = 0.0;
        }

        public CCompartment NewCCompartment() => (CCompartment)NewRow();

        public void AddCCompartment(CCompartment row) => Rows.Add(row);

        protected override Type GetRowType() => typeof(CCompartment);

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CCompartment(builder);
    }

    /// <summary>One compartment row.</summary>
    public class CCompartment : DataRow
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

        public bool IsmNameNull() => IsNull("mName");
        public bool IsmCSRTypeNull() => IsNull("mCSRType");
        public bool IsmVesselAreaNull() => IsNull("mVesselArea");
        public bool IsmIsTankNull() => IsNull("mIsTank");
    }
}
