using System.Collections.Generic;

namespace CTasks_WordShearFlowReport.Interfaces
{
    /// <summary>Identification of one reported cross section: one row of the report's section table.</summary>
    public class CrossSectionIdData
    {
        public string Frame { get; set; }
        /// <summary>Distance from AP [m].</summary>
        public double DistFromAP { get; set; }
        public string Date { get; set; }
        public string Sign { get; set; }
        public string DrawingNo { get; set; }
        public string DrawingRevision { get; set; }
    }

    public class ListCrossSectionIdData : List<CrossSectionIdData>
    {
    }
}
