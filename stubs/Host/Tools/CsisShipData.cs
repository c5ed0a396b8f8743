// Stand-in for the hull application's CSIS ship data file (GALDALOR.Nauticus.Hull.CsisModel.CsisShipData,
// ShipData.xml) that the Type C tank tool (143) imports main dimensions from: a plain holder read
// back from its own XML form.
using System.IO;
using System.Xml.Serialization;

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CsisShipData
    {
        public CVesselPrincipleData CVesselPrincipleDataAttr { get; set; } = new CVesselPrincipleData();

        public CVesselShipData CVesselShipDataAttr { get; set; } = new CVesselShipData();

        public void ReadFile(string file)
        {
            using (var stream = File.OpenRead(file))
            {
                var read = (CsisShipData)new XmlSerializer(typeof(CsisShipData)).Deserialize(stream);
                this.CVesselPrincipleDataAttr = read.CVesselPrincipleDataAttr;
                this.CVesselShipDataAttr = read.CVesselShipDataAttr;
            }
        }
    }

    public class CVesselPrincipleData
    {
        public double? Lpp { get; set; }
        public double? Lrule { get; set; }
        public double? Lll { get; set; }
        public double? B { get; set; }
        public double? Cb { get; set; }
        public double? T { get; set; }

        [XmlIgnore] public double mLpp => this.Lpp ?? 0;
        [XmlIgnore] public double mLrule => this.Lrule ?? 0;
        [XmlIgnore] public double mLll => this.Lll ?? 0;
        [XmlIgnore] public double mB => this.B ?? 0;
        [XmlIgnore] public double mCb => this.Cb ?? 0;
        [XmlIgnore] public double mT => this.T ?? 0;

        public bool IsmLppNull() => this.Lpp == null;
        public bool IsmLllNull() => this.Lll == null;
        public bool IsmTNull() => this.T == null;
    }

    public class CVesselShipData
    {
        public double? V { get; set; }

        [XmlIgnore] public double mV => this.V ?? 0;

        public bool IsmVNull() => this.V == null;
    }
}
