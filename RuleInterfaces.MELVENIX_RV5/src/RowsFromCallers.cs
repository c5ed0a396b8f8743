// RuleInterfaces.MELVENIX_RV5: RV5 rows that the sibling rule projects hold under another name
// (the same columns), and the ones written from what the RV5 rule bases set on them.
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.MELVENIX_RV5
{
    /// <summary>Intermediate stiffener buckling values per load case (RU_NAV's RUSHIP row).</summary>
    [Serializable] public class StiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP { }
    public class ListStiffenerIntermediateBucklingResults : global::RuleInterfaces.RU_NAV.RuleObjectList<StiffenerIntermediateBucklingResults, ListStiffenerIntermediateBucklingResults> { }

    /// <summary>Corrosion additions of a plate, current and adjacent compartment (CSR-H's Pc row).</summary>
    [Serializable] public class CorrosionAdditionPlateEx : global::RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx { }
    public class ListCorrosionAdditionPlateEx : global::RuleInterfaces.RU_NAV.RuleObjectList<CorrosionAdditionPlateEx, ListCorrosionAdditionPlateEx> { }

    /// <summary>Corrosion additions of an EPP plate (same columns as a plate).</summary>
    [Serializable] public class EPPCorrosionAdditionPlateEx : global::RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx { }

    /// <summary>Corrosion additions of a stiffener; besides the span ends it has the stiffener position.</summary>
    [Serializable]
    public class CorrosionAdditionStiffenerEx : global::RuleInterfaces.GALRETO.CorrosionAdditionPcStiffenerEx
    {
        private double _YPos;
        private double _ZPos;

        [Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("y coordinate [mm]")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("z coordinate [mm]")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }
    }
    public class ListCorrosionAdditionStiffenerEx : global::RuleInterfaces.RU_NAV.RuleObjectList<CorrosionAdditionStiffenerEx, ListCorrosionAdditionStiffenerEx> { }

    public class ListConversionStiffenerResults : global::RuleInterfaces.RU_NAV.RuleObjectList<ConversionStiffenerResults, ListConversionStiffenerResults> { }

    /// <summary>Torsional (warping) properties at one point of the cross-section.</summary>
    [Serializable]
    public class TorsionalPropertiesPoint
    {
        [Name("X Pos"), ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("x-position [mm]")]
        public double XPos { get; set; }

        [Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Panel name")]
        public string Panel { get; set; }

        [Name("Plate"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Plate name")]
        public string Plate { get; set; }

        [Name("y"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("y coordinate [mm]")]
        public double y { get; set; }

        [Name("z"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("z coordinate [mm]")]
        public double z { get; set; }

        [Name("t n50"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Net50 plate thickness [mm]")]
        public double t_i_n50 { get; set; }

        [Name("omega n50"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Unit warping at the point")]
        public double omega_i_n50 { get; set; }

        [Name("S omega n50"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("3"), TargetColumn("-1"), ColumnVisible("0"), Description("Static sectorial moment at the point")]
        public double S_omegai_n50 { get; set; }
    }
    public class ListTorsionalPropertiesPoint : global::RuleInterfaces.RU_NAV.RuleObjectList<TorsionalPropertiesPoint, ListTorsionalPropertiesPoint> { }
}
