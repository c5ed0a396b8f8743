// Stand-in for the hull application's CSIS ship data file (GALDALOR.Nauticus.Hull.CsisModel.CsisShipData,
// ShipData.xml) as the Type C tank tool (143) imports main dimensions from it: the file is read into
// the ship data set, and the principal-data and ship-data rows are read from its tables.
using System;
using System.Data;
using System.Globalization;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShipData
    {
        public void ReadFile(string file)
        {
            this.DataSet.ReadXml(file, XmlReadMode.InferSchema);
        }

        public CVesselPrincipleDataRow CVesselPrincipleDataAttr => new CVesselPrincipleDataRow(this.FirstRow("CVesselPrincipleData"));

        public CVesselShipDataRow CVesselShipDataAttr => new CVesselShipDataRow(this.FirstRow("CVesselShipData"));

        private DataRow FirstRow(string table)
            => this.DataSet.Tables.Contains(table) && this.DataSet.Tables[table].Rows.Count > 0 ? this.DataSet.Tables[table].Rows[0] : null;
    }

    /// <summary>A row of a CSIS table: a value is null when the row or column is absent or empty.</summary>
    public abstract class CsisRow
    {
        private readonly DataRow row;

        protected CsisRow(DataRow row)
        {
            this.row = row;
        }

        protected bool IsNull(string column) => this.row == null || !this.row.Table.Columns.Contains(column) || this.row.IsNull(column);

        protected double Get(string column) => Convert.ToDouble(this.row[column], CultureInfo.InvariantCulture);
    }

    public class CVesselPrincipleDataRow : CsisRow
    {
        public CVesselPrincipleDataRow(DataRow row) : base(row)
        {
        }

        public double mLpp => this.Get("mLpp");
        public double mLrule => this.Get("mLrule");
        public double mLll => this.Get("mLll");
        public double mB => this.Get("mB");
        public double mCb => this.Get("mCb");
        public double mT => this.Get("mT");

        public bool IsmLppNull() => this.IsNull("mLpp");
        public bool IsmLruleNull() => this.IsNull("mLrule");
        public bool IsmLllNull() => this.IsNull("mLll");
        public bool IsmBNull() => this.IsNull("mB");
        public bool IsmCbNull() => this.IsNull("mCb");
        public bool IsmTNull() => this.IsNull("mT");
    }

    public partial class CVesselShipDataRow : CsisRow
    {
        public CVesselShipDataRow(DataRow row) : base(row)
        {
        }

        public double mV => this.Get("mV");

        public bool IsmVNull() => this.IsNull("mV");
    }
}
