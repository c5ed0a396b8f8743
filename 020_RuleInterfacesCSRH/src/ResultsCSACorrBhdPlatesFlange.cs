/*
 * Holds one result row of a flange check: identifying strings, start and end coordinates, a pass
 * flag, and the thicknesses, stresses, moments, section moduli and breadths at the positions the
 * descriptions name. Every property is a plain get/set over its own backing field, with no
 * validation and no derived value, so a reader gets exactly what the producer wrote. The MetaData
 * attributes attach a heading, description, type name, decimals and column codes to each property.
 * ListResultsCSACorrBhdPlatesFlange casts untyped objects to this type to collect such rows.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    #region Class MetaData
    /// <summary>
    /// Serializable puts every field below into the serialized form, private ones included.
    /// Renaming, removing or retyping a backing field therefore changes what stored or transferred
    /// rows contain. All of these fields are string, double or bool.
    /// </summary>
    [Serializable]
    public class ResultsCSACorrBhdPlatesFlange
    {
        /// <summary>
        /// String fields start as null and doubles as 0. If the producer skips a value, the row
        /// reports 0, which looks the same as a computed zero.
        /// </summary>
        private string _PanelScriptID ;
        private string _Panel ;
        private string _PlateScriptID ;
        private string _Name ;
        private string _EPPId ;
        private double _XPos ;
        private double _StartY ;
        private double _StartZ ;
        private double _EndY ;
        private double _EndZ ;
        private string _Position ;
        private string _isOK ;
        private double _t_f_act_gr ;
        private double _t_f_yield_low_gr ;
        private double _t_f_yield_mid_gr ;
        private double _t_f_yield_upp_gr ;
        private double _t_c ;
        private double _sigma_bdg_max_low ;
        private double _sigma_bdg_max_mid ;
        private double _M_cg_low ;
        private double _M_cg_mid ;
        private double _Z_cg_act_low ;
        private double _Z_cg_act_mid ;
        private double _C_f ;
        private double _b_w_cg ;
        private double _b_f_cg ;
        /// <summary>
        /// This field is set to false here and assigned nowhere else in the class, so
        /// IsMetaDataClass returns false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// PanelScriptID is the only property in this class without a Description attribute.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.ColumnType("1")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("1")]
        [MetaData.Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [MetaData.Name("PlateScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("2")]
        [MetaData.ColumnType("1")]
        [MetaData.Description("Plate id")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        /// <summary>
        /// The MetaData.Name text need not match the property name: Name is labelled Plate and
        /// EPPId is labelled EPP. When tracing a column, search for both spellings.
        /// </summary>
        [MetaData.Name("Plate")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("1")]
        [MetaData.Description("Plate name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        [MetaData.Name("EPP")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("1")]
        [MetaData.Description("Epp identification")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }


        ///<summary>
        ///Mid position in X-Direction
        ///</summary> 
        [MetaData.Name("XPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("4")]
        [MetaData.Description("x position")]
        public double XPos
        {
            // This value is stored as given. Unlike the start and end coordinates below, XPos has
            // no NumberOfDecimals attribute and carries ColumnType 4 instead of 1.
            get { return _XPos; }
            set { _XPos = value; }
        }

        ///<summary>
        ///y co-ordinate start point [mm]
        ///</summary>
        [MetaData.Name("Start Y")]
        [MetaData.Description("y co-ordinate start point [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("1")]
        public double StartY
        {
            // StartY asks for 2 decimals, while StartZ, EndY and EndZ ask for 0. The same
            // millimetre value therefore displays differently across these four columns.
            get { return _StartY; }
            set { _StartY = value; }
        }

        ///<summary>
        ///z co-ordinate start point [mm]
        ///</summary>
        [MetaData.Name("Start Z")]
        [MetaData.Description("z co-ordinate start point [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("1")]
        public double StartZ
        {
            // Start and end points are not ordered or checked against each other. For example, a
            // start of y 1200, z 9000 and an end of y 1200, z 3000 is stored as given.
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        ///<summary>
        ///y co-ordinate end point [mm]
        ///</summary>
        [MetaData.Name("End Y")]
        [MetaData.Description("y co-ordinate end point [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("1")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        ///<summary>
        ///z co-ordinate end point [mm]
        ///</summary>
        [MetaData.Name("End Z")]
        [MetaData.Description("z co-ordinate end point [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("1")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }


        ///<summary>
        ///Position on bhd
        ///</summary>
        [MetaData.Name("Position")]
        [MetaData.Description("Position on bhd")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("1")]
        public string Position
        {
            // Position is free text, and nothing in this class limits it to a fixed set of values.
            get { return _Position; }
            set { _Position = value; }
        }

        /// <summary>
        /// The pass flag is text, not a bool. Its CustomFormat pairs Yes with Green and No! with
        /// Red, so only those exact spellings match the format. Nothing here recomputes the flag
        /// from the thickness or stress values, so changing those later leaves isOK as it was.
        /// </summary>
        [MetaData.Name("isOK")]
        [MetaData.Description("Is requirement ok [Yes/No!]")]
        [MetaData.ParameterType("System.String")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.ColumnVisible("3")]
        [MetaData.ColumnType("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.NumberOfDecimals("0")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        ///<summary>Actual gross thickness [mm] used in this item</summary>

        [MetaData.Name("t_f act")]
        [MetaData.Description("Actual gross thickness of flange lower [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double t_f_act_gr
        {
            // This thickness is gross. The summary and the MetaData.Name describe it generally,
            // while the Description speaks of the lower flange.
            get { return _t_f_act_gr; }
            set { _t_f_act_gr = value; }
        }

        /// <summary>
        /// There are three yield thicknesses, for lower, mid and upper. The stresses, moments and
        /// section moduli below cover only lower and mid, so an upper value has no matching stress
        /// in this row.
        /// </summary>
        [MetaData.Name("t_f loc low")]
        [MetaData.Description("Yield gross thickness of flange lower [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double t_f_yield_low_gr
        {
            get { return _t_f_yield_low_gr; }
            set { _t_f_yield_low_gr = value; }
        }

        [MetaData.Name("t_f loc mid")]
        [MetaData.Description("Yield gross thickness of flange mid [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double t_f_yield_mid_gr
        {
            get { return _t_f_yield_mid_gr; }
            set { _t_f_yield_mid_gr = value; }
        }

        [MetaData.Name("t_f loc upp")]
        [MetaData.Description("Yield gross thickness of flange upper [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double t_f_yield_upp_gr
        {
            get { return _t_f_yield_upp_gr; }
            set { _t_f_yield_upp_gr = value; }
        }

        ///<summary>Item corrosion addition</summary>
        [MetaData.Name("t c")]
        [MetaData.Description("Corrosion addition [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double t_c
        {
            // The corrosion addition is kept apart from the gross thicknesses, and the class never
            // subtracts it. For example, t_f_act_gr 14.0 and t_c 2.0 stay stored as 14.0 and 2.0,
            // so any net figure has to be worked out by whoever reads the row.
            get { return _t_c; }
            set { _t_c = value; }
        }

        ///<summary>Maximum calculated stress</summary>
        [MetaData.Name("sigma_bdg max low")]
        [MetaData.Description("Max vertical bending stress in flange lower end [N/mm2]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double sigma_bdg_max_low
        {
            // Stress is in N/mm2, moment in kNm and section modulus in cm3. Combining M and Z into
            // N/mm2 needs a factor of 1000. For example, 500 kNm is 500,000,000 Nmm and 2500 cm3
            // is 2,500,000 mm3, which gives 200 N/mm2. This class stores the three values
            // independently and never checks them against each other.
            get { return _sigma_bdg_max_low; }
            set { _sigma_bdg_max_low = value; }
        }
        ///<summary>Maximum calculated stress</summary>
        [MetaData.Name("sigma_bdg_max_mid")]
        [MetaData.Description("Max vertical bending stress in flange mid length [N/mm2]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double sigma_bdg_max_mid
        {
            get { return _sigma_bdg_max_mid; }
            set { _sigma_bdg_max_mid = value; }
        }

        ///<summary>Bending moment lower end [kNm]</summary>
        [MetaData.Name("M_cg low")]
        [MetaData.Description("Vertical bending moment lower end [kNm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double M_cg_low
        {
            // Moments are shown with 0 decimals, so values below 0.5 kNm display as 0 even when
            // the stored double is not zero.
            get { return _M_cg_low; }
            set { _M_cg_low = value; }
        }

        ///<summary>Bending moment mid length [kNm]</summary>
        [MetaData.Name("M_cg mid")]
        [MetaData.Description("Vertical bending moment mid length [kNm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double M_cg_mid
        {
            get { return _M_cg_mid; }
            set { _M_cg_mid = value; }
        }

        ///<summary>Actual net section modulus lower end [cm&amp;#179]</summary>
        [MetaData.Name("Z_cg_act_low")]
        [MetaData.Description("Actual net section modulus lower end [cm3]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double Z_cg_act_low
        {
            // The description calls this section modulus net, while the thicknesses above are
            // gross. Both are stored side by side with no link between them.
            get { return _Z_cg_act_low; }
            set { _Z_cg_act_low = value; }
        }

        ///<summary>Actual net section modulus mid length [cm&amp;#179]</summary>
        [MetaData.Name("Z_cg_act_mid")]
        [MetaData.Description("Actual net section modulus mid length [cm3]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double Z_cg_act_mid
        {
            get { return _Z_cg_act_mid; }
            set { _Z_cg_act_mid = value; }
        }

        ///<summary>Coefficient f</summary>
        [MetaData.Name("C_f")]
        [MetaData.Description("Coefficient [-]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double C_f
        {
            // The coefficient is dimensionless and shown with 2 decimals. No range is enforced, so
            // any double, including negative values or NaN, is accepted.
            get { return _C_f; }
            set { _C_f = value; }
        }

        ///<summary>Item breadth b c-g [mm]</summary>
        [MetaData.Name("b_w-cg")]
        [MetaData.Description("Breadth of web plating [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double b_w_cg
        {
            // Breadths are in mm, like the thicknesses, while the section moduli are in cm3. For
            // example, a 500 mm breadth is 50 cm.
            get { return _b_w_cg; }
            set { _b_w_cg = value; }
        }

        ///<summary>
        ///Item breadth b c-g [mm]
        ///</summary>
        [MetaData.Name("b_f-cg")]
        [MetaData.Description("Breadth of flange plating [mm]")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("0")]
        public double b_f_cg
        {
            // b_f_cg shares the 2-decimal setting of b_w_cg but carries ColumnVisible 0 instead of
            // 1.
            get { return _b_f_cg; }
            set { _b_f_cg = value; }
        }


        /// <summary>
        /// This is a method rather than a property, so reflection over properties does not list it,
        /// and it carries no MetaData attributes.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// The field is private by default and never reassigned, so GetMetaDataReference returns
        /// RowMetaData for every instance. Being a field, it is also serialized with each row.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    #endregion
}
