/*
 * Holds one row of plate fatigue results as plain settable values, and decorates each public
 * property with MetaData attributes that give it a display name, a type string, column settings, a
 * description and sometimes a format string. The properties form three parts: an identity block of
 * row, panel and plate identifiers plus an EPP id, three coordinates, and six repeated result
 * groups numbered 0 to 5. Group 0 is described as the worst case, and groups 1 to 5 as single weld
 * detail categories. No property computes, validates or reads another: every getter returns its
 * backing field and every setter overwrites it, so the row holds only what the caller assigns. Two
 * methods at the end return a flag and a metadata reference name.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    
    /// <summary>
    /// Class for holding data for Plate Final Fatigue Overview 
    /// </summary>
    [Serializable]
    
    public class PlateFinalFatigueOverview
    {
    
        /// <summary>
        /// Backing field for RowID. Like every string field here it is null until assigned. Because
        /// the class is [Serializable], runtime serialization works on these private fields, so
        /// renaming one changes the serialized form.
        /// </summary>
        private string _RowID;
        
        /// <summary>
        /// All attribute arguments are passed as strings, even numeric ones such as ColumnType and
        /// TargetColumn, so whatever reads this metadata has to parse them. RowID, PanelScriptID
        /// and PlateScriptID share the ColumnType 0 and ColumnVisible 2 pair.
        /// </summary>
        [MetaData.Name("RowID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ID")]
        [MetaData.CustomFormat(" ")]
        public string RowID
        {
            get
            {
                return _RowID;
            }
            
            // The setter makes no check, so null, empty or duplicate IDs across rows are stored as
            // given.
            set
            {
                _RowID = value;
            }
        }
        
        /// <summary>
        /// Backing field for PanelScriptID. It is kept apart from the Panel field, which the
        /// attributes describe as the panel name.
        /// </summary>
        private string _PanelScriptID;
        
        /// <summary>
        /// The Description "Panel ScriptID" is what separates this from RowID, whose Description is
        /// "Panel ID". Both carry the same column attribute strings, so only Name and Description
        /// tell them apart.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ScriptID")]
        [MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            
            set
            {
                _PanelScriptID = value;
            }
        }
        
        /// <summary>
        /// Backing field for Panel, the text described as the panel name.
        /// </summary>
        private string _Panel;
        
        /// <summary>
        /// Unlike the ID properties above, Panel uses ColumnType 1 and ColumnVisible 0, the same
        /// pair Plate uses, so the two name columns share their column settings.
        /// </summary>
        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Panel name")]
        [MetaData.CustomFormat(" ")]
        public string Panel
        {
            get
            {
                return _Panel;
            }
            
            set
            {
                _Panel = value;
            }
        }
        
        /// <summary>
        /// Backing field for PlateScriptID, the plate-level counterpart of PanelScriptID.
        /// </summary>
        private string _PlateScriptID;
        
        /// <summary>
        /// This attribute set has no CustomFormat entry, while the panel-level properties above
        /// carry CustomFormat with a single space. A reflection lookup for CustomFormat on this
        /// property therefore finds nothing.
        /// </summary>
        [MetaData.Name("PlateScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Plate ScriptId")]
        public string PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
            
            set
            {
                _PlateScriptID = value;
            }
        }
        
        /// <summary>
        /// Backing field for Plate, described as the plate name. It is null until set.
        /// </summary>
        private string _Plate;
        
        /// <summary>
        /// Like PlateScriptID, Plate carries no CustomFormat attribute, and it shares Panel's
        /// ColumnType and ColumnVisible strings.
        /// </summary>
        [MetaData.Name("Plate")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Plate name")]
        public string Plate
        {
            get
            {
                return _Plate;
            }
            
            set
            {
                _Plate = value;
            }
        }
        
        /// <summary>
        /// Backing field for EPPId, a string described as the EPP used for fatigue. No format or
        /// range is enforced.
        /// </summary>
        private string _EPPId;
        
        /// <summary>
        /// The Name string "EPP id" contains a space and differs from the property name EPPId. Code
        /// keyed on the Name attribute and code keyed on the C# property name use different keys
        /// for this value.
        /// </summary>
        [MetaData.Name("EPP id")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("EPP for fatigue")]
        public string EPPId
        {
            get
            {
                return _EPPId;
            }
            
            set
            {
                _EPPId = value;
            }
        }
        
        /// <summary>
        /// Backing field for XPos. Doubles start at 0.0, so an unset coordinate looks the same as a
        /// real position at zero.
        /// </summary>
        private double _XPos;
        
        /// <summary>
        /// The Description gives the unit as millimetres. The setter stores any double, including
        /// negative values or NaN, without conversion.
        /// </summary>
        [MetaData.Name("XPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("4")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("x-position [mm]")]
        [MetaData.CustomFormat(" ")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            
            set
            {
                _XPos = value;
            }
        }
        
        /// <summary>
        /// Backing field for the property y, which the metadata names YPos. Reflection by property
        /// name and lookup by Name attribute use different keys, y versus YPos.
        /// </summary>
        private double _y;
        
        /// <summary>
        /// The Description gives millimetres, the same unit stated for XPos and z.
        /// </summary>
        [MetaData.Name("YPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Y coordinate [mm]")]
        [MetaData.CustomFormat(" ")]
        public double y
        {
            get
            {
                return _y;
            }
            
            set
            {
                _y = value;
            }
        }
        
        /// <summary>
        /// Backing field for z, which the metadata publishes as ZPos.
        /// </summary>
        private double _z;
        
        /// <summary>
        /// Apart from Name and Description, these are the same attribute strings as y, so both
        /// coordinate columns share their column settings.
        /// </summary>
        [MetaData.Name("ZPos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Z coordinate [mm]")]
        [MetaData.CustomFormat(" ")]
        public double z
        {
            get
            {
                return _z;
            }
            
            set
            {
                _z = value;
            }
        }
        
        /// <summary>
        /// Group 0 starts here. Case0, FatigueOK0, T_F_Min0, Req_FatClass0 and Permissible_K0
        /// belong together and are described as the worst case; groups 1 to 5 repeat the same five
        /// members for single weld detail categories. Nothing in the class derives group 0 from the
        /// other groups, so the caller sets it.
        /// </summary>
        private int _Case0;
        
        /// <summary>
        /// The Name "Case" is reused by Case1 to Case5, so only the property name tells the six
        /// Case columns apart. The stored int defaults to 0 until set.
        /// </summary>
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Case [worst case]")]
        public int Case0
        {
            get
            {
                return _Case0;
            }
            
            set
            {
                _Case0 = value;
            }
        }
        
        /// <summary>
        /// The worst-case verdict is stored as a string, not a bool. Its Description and
        /// CustomFormat name the values Yes and No!, but the setter also accepts any other text,
        /// including null.
        /// </summary>
        private string _FatigueOK0;
        
        /// <summary>
        /// This is the only FatigueOK property whose ColumnType and ColumnVisible strings are 3
        /// instead of 1 and 0. Its CustomFormat string pairs Yes with Green and No! with Red, and
        /// the listed negative value includes the exclamation mark.
        /// </summary>
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("3")]
        [MetaData.Description("Yes/No! [worst case]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK0
        {
            get
            {
                return _FatigueOK0;
            }
            
            set
            {
                _FatigueOK0 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the worst-case minimum fatigue life, which its Description gives in
        /// years.
        /// </summary>
        private double _T_F_Min0;
        
        /// <summary>
        /// NumberOfDecimals is 1 here, against 0 for Case and Req_FC and 3 for Perm_K. The
        /// CustomFormat string Max is shared by every T_F_Min property across the six groups.
        /// </summary>
        [MetaData.Name("T_F_Min")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, worst case]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min0
        {
            get
            {
                return _T_F_Min0;
            }
            
            set
            {
                _T_F_Min0 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the worst-case required fatigue class. It is held as a double even
        /// though its NumberOfDecimals string is 0.
        /// </summary>
        private double _Req_FatClass0;
        
        /// <summary>
        /// The Description ties this value to FAT(X), the same basis stated for Permissible_K0 in
        /// this group.
        /// </summary>
        [MetaData.Name("Req_FC")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class  [worst case, based on FAT(X)]")]
        public double Req_FatClass0
        {
            get
            {
                return _Req_FatClass0;
            }
            
            set
            {
                _Req_FatClass0 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the worst-case permissible k-factor. It defaults to 0.0 until
        /// assigned.
        /// </summary>
        private double _Permissible_K0;
        
        /// <summary>
        /// NumberOfDecimals is 3 for all six Perm_K properties, the highest precision declared
        /// anywhere in this class.
        /// </summary>
        [MetaData.Name("Perm_K")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor  [worst case, based on FAT(X)]")]
        public double Permissible_K0
        {
            get
            {
                return _Permissible_K0;
            }
            
            set
            {
                _Permissible_K0 = value;
            }
        }
        
        /// <summary>
        /// Group 1 begins, described as transverse butt welds. Its Name strings add the suffix (1),
        /// so T_F_Min becomes T_F_Min(1) and Req_FC becomes Req_FC(1). Case and Fat OK keep the
        /// same Name in every group.
        /// </summary>
        private int _Case1;
        
        /// <summary>
        /// ColumnVisible is 1 for Case1 to Case5 but 0 for Case0, so the per-detail Case columns
        /// carry a different column setting from the worst-case one.
        /// </summary>
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Transverse butt weld")]
        public int Case1
        {
            get
            {
                return _Case1;
            }
            
            set
            {
                _Case1 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the butt weld verdict. Like FatigueOK0, it is a free string.
        /// </summary>
        private string _FatigueOK1;
        
        /// <summary>
        /// This has the same CustomFormat as FatigueOK0 but ColumnType 1 and ColumnVisible 0, the
        /// pair shared by FatigueOK1 to FatigueOK5.
        /// </summary>
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Yes/No! [trans. butt weld]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK1
        {
            get
            {
                return _FatigueOK1;
            }
            
            set
            {
                _FatigueOK1 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the butt weld minimum fatigue life in years.
        /// </summary>
        private double _T_F_Min1;
        
        /// <summary>
        /// An example of the suffix rule: property T_F_Min1 is published as T_F_Min(1), so a lookup
        /// by Name must include the parentheses.
        /// </summary>
        [MetaData.Name("T_F_Min(1)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, trans. butt weld]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min1
        {
            get
            {
                return _T_F_Min1;
            }
            
            set
            {
                _T_F_Min1 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the butt weld required fatigue class, described as based on FAT(X).
        /// </summary>
        private double _Req_FatClass1;
        
        [MetaData.Name("Req_FC(1)")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class [trans. butt weld, based on FAT(X)]")]
        public double Req_FatClass1
        {
            get
            {
                return _Req_FatClass1;
            }
            
            set
            {
                _Req_FatClass1 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the butt weld permissible k-factor. It uses the same three-decimal
        /// setting as the other Perm_K columns.
        /// </summary>
        private double _Permissible_K1;
        
        [MetaData.Name("Perm_K(1)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor [trans. butt weld, based on FAT(X)]")]
        public double Permissible_K1
        {
            get
            {
                return _Permissible_K1;
            }
            
            set
            {
                _Permissible_K1 = value;
            }
        }
        
        /// <summary>
        /// Group 2 covers transverse attachments, cruciform and T-joints. It follows the same
        /// five-member layout as group 1, with the (2) Name suffix.
        /// </summary>
        private int _Case2;
        
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Transverse attachment, cruciform or T-joints")]
        public int Case2
        {
            get
            {
                return _Case2;
            }
            
            set
            {
                _Case2 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 2 verdict. No setter links it to T_F_Min2 or Permissible_K2,
        /// so the caller is responsible for keeping the verdict consistent with those numbers.
        /// </summary>
        private string _FatigueOK2;
        
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Yes/No! [trans. attach., cruciform or T-joints]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK2
        {
            get
            {
                return _FatigueOK2;
            }
            
            set
            {
                _FatigueOK2 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 2 minimum fatigue life in years.
        /// </summary>
        private double _T_F_Min2;
        
        [MetaData.Name("T_F_Min(2)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, trans. attach., cruciform or T-joints]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min2
        {
            get
            {
                return _T_F_Min2;
            }
            
            set
            {
                _T_F_Min2 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 2 required fatigue class.
        /// </summary>
        private double _Req_FatClass2;
        
        [MetaData.Name("Req_FC(2)")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class [trans. attach., cruciform or T-joints, based on FAT(X)]")]
        public double Req_FatClass2
        {
            get
            {
                return _Req_FatClass2;
            }
            
            set
            {
                _Req_FatClass2 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 2 permissible k-factor.
        /// </summary>
        private double _Permissible_K2;
        
        [MetaData.Name("Perm_K(2)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor [trans. attach., cruciform or T-joints, based on FAT(X)]")]
        public double Permissible_K2
        {
            get
            {
                return _Permissible_K2;
            }
            
            set
            {
                _Permissible_K2 = value;
            }
        }
        
        /// <summary>
        /// Group 3 covers thin longitudinal attachments and carries the (3) Name suffix on T_F_Min,
        /// Req_FC and Perm_K.
        /// </summary>
        private int _Case3;
        
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Thin longitudinal attachment")]
        public int Case3
        {
            get
            {
                return _Case3;
            }
            
            set
            {
                _Case3 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 3 verdict, a free string in the same form as the other
        /// FatigueOK fields.
        /// </summary>
        private string _FatigueOK3;
        
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Yes/No! [thin long. attach.]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK3
        {
            get
            {
                return _FatigueOK3;
            }
            
            set
            {
                _FatigueOK3 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 3 minimum fatigue life in years.
        /// </summary>
        private double _T_F_Min3;
        
        [MetaData.Name("T_F_Min(3)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, thin long. attach.]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min3
        {
            get
            {
                return _T_F_Min3;
            }
            
            set
            {
                _T_F_Min3 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 3 required fatigue class.
        /// </summary>
        private double _Req_FatClass3;
        
        [MetaData.Name("Req_FC(3)")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class [thin long. attach., based on FAT(X)]")]
        public double Req_FatClass3
        {
            get
            {
                return _Req_FatClass3;
            }
            
            set
            {
                _Req_FatClass3 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 3 permissible k-factor.
        /// </summary>
        private double _Permissible_K3;
        
        [MetaData.Name("Perm_K(3)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor [thin long. attach., based on FAT(X)]")]
        public double Permissible_K3
        {
            get
            {
                return _Permissible_K3;
            }
            
            set
            {
                _Permissible_K3 = value;
            }
        }
        
        /// <summary>
        /// Group 4 covers doubling plates or thick longitudinal attachments and carries the (4)
        /// suffix.
        /// </summary>
        private int _Case4;
        
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Doubling plates or thick longitudinal attachment")]
        public int Case4
        {
            get
            {
                return _Case4;
            }
            
            set
            {
                _Case4 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 4 verdict.
        /// </summary>
        private string _FatigueOK4;
        
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Yes/No! [doubling plates or thick long. attach.]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK4
        {
            get
            {
                return _FatigueOK4;
            }
            
            set
            {
                _FatigueOK4 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 4 minimum fatigue life in years.
        /// </summary>
        private double _T_F_Min4;
        
        [MetaData.Name("T_F_Min(4)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, doubling plates or thick long. attach.]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min4
        {
            get
            {
                return _T_F_Min4;
            }
            
            set
            {
                _T_F_Min4 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 4 required fatigue class.
        /// </summary>
        private double _Req_FatClass4;
        
        [MetaData.Name("Req_FC(4)")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class [doubling plates or thick long. attach., based on FAT(X)]")]
        public double Req_FatClass4
        {
            get
            {
                return _Req_FatClass4;
            }
            
            set
            {
                _Req_FatClass4 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 4 permissible k-factor.
        /// </summary>
        private double _Permissible_K4;
        
        [MetaData.Name("Perm_K(4)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor [doubling plates or thick long. attach., based on FAT(X)]")]
        public double Permissible_K4
        {
            get
            {
                return _Permissible_K4;
            }
            
            set
            {
                _Permissible_K4 = value;
            }
        }
        
        /// <summary>
        /// Group 5, the last of the six, covers other welded details and uses the (5) suffix.
        /// Nothing here is indexed, so a seventh group would need five new fields, properties and
        /// attribute sets written out in the same pattern.
        /// </summary>
        private int _Case5;
        
        [MetaData.Name("Case")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Other welded datails")]
        public int Case5
        {
            get
            {
                return _Case5;
            }
            
            set
            {
                _Case5 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 5 verdict.
        /// </summary>
        private string _FatigueOK5;
        
        [MetaData.Name("Fat OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Yes/No! [other welded datails]")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string FatigueOK5
        {
            get
            {
                return _FatigueOK5;
            }
            
            set
            {
                _FatigueOK5 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 5 minimum fatigue life in years.
        /// </summary>
        private double _T_F_Min5;
        
        [MetaData.Name("T_F_Min(5)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Minimum fatigue life [years, other welded datails]")]
        [MetaData.CustomFormat("Max")]
        public double T_F_Min5
        {
            get
            {
                return _T_F_Min5;
            }
            
            set
            {
                _T_F_Min5 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 5 required fatigue class.
        /// </summary>
        private double _Req_FatClass5;
        
        [MetaData.Name("Req_FC(5)")]
        [MetaData.ParameterType("System")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("req. fatigue class [other welded datails, based on FAT(X)]")]
        public double Req_FatClass5
        {
            get
            {
                return _Req_FatClass5;
            }
            
            set
            {
                _Req_FatClass5 = value;
            }
        }
        
        /// <summary>
        /// Backing field for the group 5 permissible k-factor, the last data column of the row.
        /// </summary>
        private double _Permissible_K5;
        
        [MetaData.Name("Perm_K(5)")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("3")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Permissible k- factor [other welded datails, based on FAT(X)]")]
        public double Permissible_K5
        {
            get
            {
                return _Permissible_K5;
            }
            
            set
            {
                _Permissible_K5 = value;
            }
        }
        /// <summary>
        /// Flag read by IsMetaDataClass. The class never assigns it, so a newly constructed
        /// instance holds false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Returns the flag as stored, with no other logic, so the result is false for an object
        /// created in code.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Name returned by GetMetaDataReference. It is set to RowMetaData when the object is
        /// constructed, and the class never changes it afterwards.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        
        /// <summary>
        /// Returns that name unchanged, so every instance created in code reports RowMetaData.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
