/*
 * Defines a serializable result row for plate section modulus checks and a list type that holds
 * such rows. Each row is a plain data holder: every value sits in a private backing field behind a
 * get/set property, and string-valued metadata attributes on each property give a display name, a
 * description, a parameter type, column settings and a decimal count. The values cover
 * identification, plate end coordinates, a position label, a Yes/No! verdict, and low/mid/upper
 * sets of section moduli, bending moments, pressures, factors and z positions. The list class
 * derives from List<T>. It adds a locked add and conversions between untyped object lists or
 * arrays and the typed list, casting each entry as it goes in.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.RuleServiceLibrary;



namespace RuleInterfaces.GALRETO
{
    // End Result Class
	[Serializable]
    public class ResultsCSACorrBhdPlatesSectMod
    {
        #region variable "PanelScriptID"
    
        /// <summary>
        /// The attribute arguments are all string literals, even where they hold numbers such as
        /// ColumnType "1", so a mistyped value is not caught by the compiler.
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        public string PanelScriptID {
            // Accessors do no validation or conversion; any value, including null for strings, is
            // stored and returned as given.
            get { return _PanelScriptID; } 
            set { _PanelScriptID = value; }
        }
        
        /// <summary>
        /// Private backing fields like this one are what [Serializable]-based formatters store, by
        /// field name. Renaming a field changes the serialized form even when the property name
        /// stays the same.
        /// </summary>
        private string _PanelScriptID;
        
        #endregion
            
        #region variable "Panel"
    
        [Name("Panel")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Panel name")]
        public string Panel {
            get { return _Panel; } 
            set { _Panel = value; }
        }
        
        private string _Panel;
        
        #endregion
            
        #region variable "PlateScriptID"
    
        [ColumnVisible("2")]
        [Name("PlateScriptID")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        public string PlateScriptID {
            get { return _PlateScriptID; } 
            set { _PlateScriptID = value; }
        }
        
        private string _PlateScriptID;
        
        #endregion
            
        #region variable "Name"
    
        /// <summary>
        /// The Name attribute here says "Plate" while the property is called Name. The attribute
        /// label and the C# identifier differ, and renaming one does not change the other.
        /// </summary>
        [Name("Plate")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Plate name")]
        public string Name {
            get { return _Name; } 
            set { _Name = value; }
        }
        
        private string _Name;
        
        #endregion
            
        #region variable "EPPId"
    
        /// <summary>
        /// As with Name, the attribute label "EPP" differs from the property identifier EPPId.
        /// </summary>
        [Name("EPP")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        [ColumnVisible("1")]
        [Description("EPP identification")]
        public string EPPId {
            get { return _EPPId; } 
            set { _EPPId = value; }
        }
        
        private string _EPPId;
        
        #endregion
            
        #region variable "XPos"
    
        /// <summary>
        /// XPos is the only coordinate with ColumnType "4" and NumberOfDecimals "0"; the Y and Z
        /// coordinates below use "1" and "2".
        /// </summary>
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Name("XPos")]
        [Description("x position")]
        public double XPos {
            get { return _XPos; } 
            set { _XPos = value; }
        }
        
        private double _XPos;
        
        #endregion
            
        #region variable "StartY"
    
        /// <summary>
        /// Start and end coordinates are in millimetres per their descriptions, whereas l_0, l_dk,
        /// l_ib and b_ib are in metres. Convert before mixing them, for example 2500 mm is 2.5 m.
        /// </summary>
        [Name("Start Y")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [Description("y co-ordinate start point [mm]")]
        [ParameterType("System.Double")]
        public double StartY {
            get { return _StartY; } 
            set { _StartY = value; }
        }
        
        private double _StartY;
        
        #endregion
            
        #region variable "StartZ"
    
        [Name("Start Z")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [Description("z co-ordinate start point [mm]")]
        [ParameterType("System.Double")]
        public double StartZ {
            get { return _StartZ; } 
            set { _StartZ = value; }
        }
        
        private double _StartZ;
        
        #endregion
            
        #region variable "EndY"
    
        [Name("End Y")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("y co-ordinate end point [mm]")]
        public double EndY {
            get { return _EndY; } 
            set { _EndY = value; }
        }
        
        private double _EndY;
        
        #endregion
            
        #region variable "EndZ"
    
        [Name("End Z")]
        [NumberOfDecimals("2")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("z co-ordinate end point [mm]")]
        public double EndZ {
            get { return _EndZ; } 
            set { _EndZ = value; }
        }
        
        private double _EndZ;
        
        #endregion
            
        #region variable "Position"
    
        /// <summary>
        /// Any string is accepted. Lower/Middle/Upper in the description are expected values only,
        /// and nothing in this class enforces them.
        /// </summary>
        [Name("Position")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [ColumnType("1")]
        [Description("Position [Lower/Middle/Upper]")]
        public string Position {
            get { return _Position; } 
            set { _Position = value; }
        }
        
        private string _Position;
        
        #endregion
            
        #region variable "isOK"
    
        /// <summary>
        /// The verdict is held as text rather than bool. CustomFormat pairs exactly "Yes" with
        /// Green and "No!" with Red, so a value written differently, such as "No" without the
        /// exclamation mark, matches neither entry.
        /// </summary>
        [ColumnType("3")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Name("isOK")]
        [Description("Is requirement ok [Yes/No!]")]
        public string isOK {
            get { return _isOK; } 
            set { _isOK = value; }
        }
        
        private string _isOK;
        
        #endregion
            
        #region variable "Z_cg_act_net"
    
        /// <summary>
        /// Section moduli here are in cm3 and bending moments in kNm, per their descriptions.
        /// Dividing them gives a stress comparable to R_eH in N/mm2 after scaling: 500 kNm over
        /// 2000 cm3 is 500e6 Nmm / 2e6 mm3 = 250 N/mm2.
        /// </summary>
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [Name("Z_cg_act_net")]
        public double Z_cg_act_net {
            get { return _Z_cg_act_net; } 
            set { _Z_cg_act_net = value; }
        }
        
        private double _Z_cg_act_net;
        
        #endregion
            
        #region variable "Z_cg_yield_net_low"
    
        /// <summary>
        /// Values at the lower end, mid length and upper end are three separate properties rather
        /// than an array, so each of the low/mid/upp members must be set on its own.
        /// </summary>
        [Name("Z_cg_yield_net_low")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Yield net section modulus lower end [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_low {
            get { return _Z_cg_yield_net_low; } 
            set { _Z_cg_yield_net_low = value; }
        }
        
        private double _Z_cg_yield_net_low;
        
        #endregion
            
        #region variable "Z_cg_yield_net_mid"
    
        [Name("Z_cg_yield_net_mid")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [ParameterType("System.Double")]
        [Description("Yield net section modulus mid length [cm3]")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_mid {
            get { return _Z_cg_yield_net_mid; } 
            set { _Z_cg_yield_net_mid = value; }
        }
        
        private double _Z_cg_yield_net_mid;
        
        #endregion
            
        #region variable "Z_cg_yield_net_upp"
    
        [Name("Z_cg_yield_net_upp")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Yield net section modulus upper end [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_upp {
            get { return _Z_cg_yield_net_upp; } 
            set { _Z_cg_yield_net_upp = value; }
        }
        
        private double _Z_cg_yield_net_upp;
        
        #endregion
            
        #region variable "R_eH"
    
        /// <summary>
        /// R_eH is in N/mm2, the same unit as the scaled M/Z stress described above.
        /// </summary>
        [Name("R_eH")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified min yield stress [N/mm2]")]
        [ParameterType("System.Double")]
        public double R_eH {
            get { return _R_eH; } 
            set { _R_eH = value; }
        }
        
        private double _R_eH;
        
        #endregion
            
        #region variable "M_cg_low"
    
        /// <summary>
        /// Bending moments are in kNm; 1 kNm equals 1e6 Nmm when converting for stress.
        /// </summary>
        [Name("M_cg_low")]
        [ColumnType("0")]
        [Description("Vertical bending moment lower end [kNm]")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        public double M_cg_low {
            get { return _M_cg_low; } 
            set { _M_cg_low = value; }
        }
        
        private double _M_cg_low;
        
        #endregion
            
        #region variable "M_cg_mid"
    
        [Name("M_cg_mid")]
        [Description("Vertical bending moment mid length [kNm]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        public double M_cg_mid {
            get { return _M_cg_mid; } 
            set { _M_cg_mid = value; }
        }
        
        private double _M_cg_mid;
        
        #endregion
            
        #region variable "M_cg_upp"
    
        [Name("M_cg_upp")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [Description("Vertical bending moment upper end [kNm]")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        public double M_cg_upp {
            get { return _M_cg_upp; } 
            set { _M_cg_upp = value; }
        }
        
        private double _M_cg_upp;
        
        #endregion
            
        #region variable "P_low"
    
        /// <summary>
        /// Pressures are in kN/m2, which is 0.001 N/mm2 per unit, so 150 kN/m2 is 0.15 N/mm2.
        /// </summary>
        [Name("P_low")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Design pressure, lower end [kN/m2]")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        public double P_low {
            get { return _P_low; } 
            set { _P_low = value; }
        }
        
        private double _P_low;
        
        #endregion
            
        #region variable "P_mid"
    
        [Name("P_mid")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Design pressure, lower end [kN/m2]")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        public double P_mid {
            get { return _P_mid; } 
            set { _P_mid = value; }
        }
        
        private double _P_mid;
        
        #endregion
            
        #region variable "P_upp"
    
        [Name("P_upp")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Design pressure, upper end [kN/m2]")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        public double P_upp {
            get { return _P_upp; } 
            set { _P_upp = value; }
        }
        
        private double _P_upp;
        
        #endregion
            
        #region variable "s_cg"
    
        /// <summary>
        /// s_cg holds half the corrugation pitch in mm, so a 400 mm value corresponds to an 800 mm
        /// full pitch.
        /// </summary>
        [Name("s_cg")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [Description("Half pitch length of corrugation [mm]")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double s_cg {
            get { return _s_cg; } 
            set { _s_cg = value; }
        }
        
        private double _s_cg;
        
        #endregion
            
        #region variable "l_0"
    
        /// <summary>
        /// l_0 is in metres, unlike the millimetre coordinates and s_cg.
        /// </summary>
        [Name("l_0")]
        [Description("Effective bending span [m]")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double l_0 {
            get { return _l_0; } 
            set { _l_0 = value; }
        }
        
        private double _l_0;
        
        #endregion
            
        #region variable "f_bdg_low"
    
        /// <summary>
        /// The three f_bdg factors follow the same low/mid/upp split as the moments and pressures,
        /// with two decimals.
        /// </summary>
        [Name("f_bdg_low")]
        [Description("fbdg factor lower")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double f_bdg_low {
            get { return _f_bdg_low; } 
            set { _f_bdg_low = value; }
        }
        
        private double _f_bdg_low;
        
        #endregion
            
        #region variable "f_bdg_mid"
    
        [Name("f_bdg_mid")]
        [Description("fbdg factor middle")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double f_bdg_mid {
            get { return _f_bdg_mid; } 
            set { _f_bdg_mid = value; }
        }
        
        private double _f_bdg_mid;
        
        #endregion
            
        #region variable "f_bdg_upp"
    
        [Name("f_bdg_upp")]
        [Description("fbdg factor upper")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double f_bdg_upp {
            get { return _f_bdg_upp; } 
            set { _f_bdg_upp = value; }
        }
        
        private double _f_bdg_upp;
        
        #endregion
            
        #region variable "z_Pos_SM_low"
    
        /// <summary>
        /// The attribute label "z_pos_SM_low" differs in case from the identifier z_Pos_SM_low; the
        /// mid and upp members below differ in the same way.
        /// </summary>
        [Name("z_pos_SM_low")]
        [Description("LC_z SM lower [mm]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double z_Pos_SM_low {
            get { return _z_Pos_SM_low; } 
            set { _z_Pos_SM_low = value; }
        }
        
        private double _z_Pos_SM_low;
        
        #endregion
            
        #region variable "z_Pos_SM_mid"
    
        [Name("z_pos_SM_mid")]
        [Description("LC_z SM middle [mm]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double z_Pos_SM_mid {
            get { return _z_Pos_SM_mid; } 
            set { _z_Pos_SM_mid = value; }
        }
        
        private double _z_Pos_SM_mid;
        
        #endregion
            
        #region variable "z_Pos_SM_upp"
    
        [Name("z_pos_SM_upp")]
        [Description("LC_z SM upper [mm]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double z_Pos_SM_upp {
            get { return _z_Pos_SM_upp; } 
            set { _z_Pos_SM_upp = value; }
        }
        
        private double _z_Pos_SM_upp;
        
        #endregion
            
        #region variable "l_dk"
    
        /// <summary>
        /// l_dk, l_ib and b_ib share ColumnVisible "2" with the two script ids, unlike the other
        /// measured values.
        /// </summary>
        [Name("l_dk")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [Description("Length cargo hold at deck [m]")]
        public double l_dk {
            get { return _l_dk; } 
            set { _l_dk = value; }
        }
        
        private double _l_dk;
        
        #endregion
            
        #region variable "l_ib"
    
        [Name("l_ib")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [Description("Length cargo hold at inner bottom [m]")]
        public double l_ib {
            get { return _l_ib; } 
            set { _l_ib = value; }
        }
        
        private double _l_ib;
        
        #endregion
            
        #region variable "b_ib"
    
        [Name("b_ib")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.Double")]
        [Description("Breadth cargo hold at inner bottom [m]")]
        [NumberOfDecimals("2")]
        public double b_ib {
            get { return _b_ib; } 
            set { _b_ib = value; }
        }
        
        private double _b_ib;
        
        #endregion
        
        #region variables for identifying if the desired MetaData is available
        
        /// <summary>
        /// Nothing in this class assigns _isMetaDataClass, so it keeps the bool default false and
        /// IsMetaDataClass returns false unless set by other means.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
            
        #endregion
        
        /// <summary>
        /// The field is initialised to "RowMetaData" and never reassigned in this class, so
        /// GetMetaDataReference returns that same string for every instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
    
    // End List Class
    public class ListResultsCSACorrBhdPlatesSectMod : List<ResultsCSACorrBhdPlatesSectMod>
    {
    	/// <summary>
    	/// Each list instance has its own private lock object. Locking on it rather than on the
    	/// list keeps outside code from taking the same lock.
    	/// </summary>
    	private object _addLock = new object();
    	/// <summary>
    	/// The lock only serialises calls that go through AddLocked. Plain Add and AddObjectList do
    	/// not take it, so concurrent writers must all use this method. The cast throws
    	/// InvalidCastException for an entry of another type, and a null entry is added as null.
    	/// </summary>
    	public void AddLocked(object objEntry) {
            lock( this._addLock )
            {
                this.Add((ResultsCSACorrBhdPlatesSectMod)objEntry);
            }
        }
        
        /// <summary>
        /// Builds a fresh typed list by casting each entry in order. If any entry is of another
        /// type, the cast throws and the partly filled list is discarded. A null objectList makes
        /// the foreach throw NullReferenceException.
        /// </summary>
        public static ListResultsCSACorrBhdPlatesSectMod FromObjectList(List<object> objectList) {
            var genericList = new ListResultsCSACorrBhdPlatesSectMod();

            foreach (var entry in objectList) {
                genericList.Add((ResultsCSACorrBhdPlatesSectMod)entry);
            }

            return genericList;
        }
        /// <summary>
        /// Appends to the existing list in order. If a cast fails partway, the items before the bad
        /// one stay added, so the list is left partly extended.
        /// </summary>
        public void AddObjectList(List<object> objectList) {
            foreach (object item in objectList) this.Add((ResultsCSACorrBhdPlatesSectMod)item);
        }
        /// <summary>
        /// Allocates an array of exactly typeList.Count slots and copies each element reference in
        /// index order. The rows are not cloned, so changes to a row are seen through both. An
        /// empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ResultsCSACorrBhdPlatesSectMod> typeList) {
            var objectList = new object[typeList.Count];

            for (var i = 0; i < typeList.Count; i++)
            {
                var result = typeList[i];
                objectList[i] = result;
            }

            return objectList;
        }
        
        /// <summary>
        /// Delegates to the static overload, passing this list, which works because the class
        /// derives from List&lt;ResultsCSACorrBhdPlatesSectMod&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListResultsCSACorrBhdPlatesSectMod.ToObjectArray(this);
        }
    }
}
