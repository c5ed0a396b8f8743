/*
 * Holds the fatigue results for one structural location and one loading condition, with a list
 * type that carries many such rows. Each row stores the location's identifiers and position, the
 * time fraction of the loading condition, and the results for two hot spots: HS1, labelled aft,
 * and HS2, labelled fwd. Every public property is a plain get/set over its own private field and
 * carries a set of ShipModel.MetaData attributes with column settings, which this class never
 * reads itself. ListFatigueDamagePerLC turns untyped object lists into typed rows and back by
 * casting, and offers one lock-guarded add for concurrent producers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ShipModel = GALDALOR.ShipRules.Common.Model;
using RuleInterfaces.CSRH;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// A serializable row of fatigue damage for one panel or stiffener position and one loading
    /// condition. Both the private fields and the metadata reference string are part of the
    /// serialized state.
    /// </summary>
    [Serializable]
	public class FatigueDamagePerLC
    {
		private string _PanelScriptID;
		private string _StiffenerScriptID;
		private string _Panel;
		private string _Stiffener;
		private string _Type;
		private string _Dimension;
		private string _FatigueOK;
		private string _FatigueRepl;
		private double _XPos;
		private double _y;
		private double _z;
		private string _LoadCond;
		/// <summary>
		/// Fraction of time at sea spent in this loading condition; its Description says the detail
		/// rows add up to the main row's value.
		/// </summary>
		private double _alpha_j;
		/// <summary>
		/// The aft hot spot (HS1) fields. These six fields mirror the six fwd hot spot (HS2) fields
		/// that start at _PredomLoadCase_HS2, so any change to one group should be repeated in the
		/// other.
		/// </summary>
		private string _PredomLoadCase_HS1;
		/// <summary>
		/// Stored as text even though its attribute declares System.Double, so callers store the
		/// stress range already formatted as a string.
		/// </summary>
		private string _delta_sigma_FS_j_HS1;
		private double _D_air_HS1;
		/// <summary>
		/// Relative contribution, given in percent by its Description; _D_HS1_Contrib_Rel and both
		/// HS2 counterparts follow the same convention.
		/// </summary>
		private double _D_air_HS1_Contrib_Rel;
		private double _D_HS1;
		private double _D_HS1_Contrib_Rel;
		private string _PredomLoadCase_HS2;
		private string _delta_sigma_FS_j_HS2;
		private double _D_air_HS2;
		private double _D_air_HS2_Contrib_Rel;
		private double _D_HS2;
		private double _D_HS2_Contrib_Rel;
		/// <summary>
		/// Only read by IsMetaDataClass. No member of this class assigns it, so it stays false
		/// unless deserialization restores another value.
		/// </summary>
		private bool _isMetaDataClass;
		/// <summary>
		/// The Name attribute sets the column heading independently of the property name, so
		/// renaming a property leaves its heading unchanged. Several headings differ from their
		/// properties, such as "YPos" for y and "Profile type" for Type.
		/// </summary>
		[ShipModel.MetaData.Name("PanelScriptID")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Panel ScriptID")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string PanelScriptID
		{
			get {return _PanelScriptID;}
			set {_PanelScriptID = value;}
		}
		[ShipModel.MetaData.Name("StiffenerScriptID")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Stiffener ScriptID")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string StiffenerScriptID
		{
			get {return _StiffenerScriptID;}
			set {_StiffenerScriptID = value;}
		}
		[ShipModel.MetaData.Name("Panel")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Panel name")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string Panel
		{
			get {return _Panel;}
			set {_Panel = value;}
		}
		/// <summary>
		/// The attribute declares System.Int32, but the property and its field are strings, so any
		/// stiffener number is stored as text.
		/// </summary>
		[ShipModel.MetaData.Name("Stiffener")]
		[ShipModel.MetaData.ParameterType("System.Int32")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Stiffener number")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string Stiffener
		{
			get {return _Stiffener;}
			set {_Stiffener = value;}
		}
		[ShipModel.MetaData.Name("Profile type")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Profile type")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string Type
		{
			get {return _Type;}
			set {_Type = value;}
		}
		[ShipModel.MetaData.Name("Dimension")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Stiffener dimension")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string Dimension
		{
			get {return _Dimension;}
			set {_Dimension = value;}
		}
		/// <summary>
		/// CustomFormat pairs the exact texts "Yes" and "No!" with Green and Red. Any other value,
		/// including "No" without the exclamation mark, matches neither entry.
		/// </summary>
		[ShipModel.MetaData.Name("Fatigue OK")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("3")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("3")]
		[ShipModel.MetaData.Description("Yes/No!")]
		[ShipModel.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string FatigueOK
		{
			get {return _FatigueOK;}
			set {_FatigueOK = value;}
		}
		/// <summary>
		/// Unlike its neighbours, this property has no Description or CustomFormat attribute, so
		/// any reader of those attributes finds none here.
		/// </summary>
		[ShipModel.MetaData.Name("FatigueRepl")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		public string FatigueRepl
		{
			get {return _FatigueRepl;}
			set {_FatigueRepl = value;}
		}
		/// <summary>
		/// XPos is the only property here with ColumnType "4". The y and z coordinates use "1" with
		/// the same visibility "1", so the x-position column is marked apart from the other two.
		/// </summary>
		[ShipModel.MetaData.Name("XPos")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("4")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("1")]
		[ShipModel.MetaData.Description("x-position [mm]")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double XPos
		{
			get {return _XPos;}
			set {_XPos = value;}
		}
		[ShipModel.MetaData.Name("YPos")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("1")]
		[ShipModel.MetaData.Description("Y coordinate [mm]")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double y
		{
			get {return _y;}
			set {_y = value;}
		}
		[ShipModel.MetaData.Name("ZPos")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("1")]
		[ShipModel.MetaData.Description("Z coordinate [mm]")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double z
		{
			get {return _z;}
			set {_z = value;}
		}
		/// <summary>
		/// The "\n" in this heading and in later headings such as "Predominant\nEDW aft" is a line
		/// break inside the column title.
		/// </summary>
		[ShipModel.MetaData.Name("Loading\ncondition")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("0")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Loading condition")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string LoadCond
		{
			get {return _LoadCond;}
			set {_LoadCond = value;}
		}
		[ShipModel.MetaData.Name("Alpha")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("2")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Fraction of time at sea for a specific loading condition\nDetails sum up to main row")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double alpha_j
		{
			get {return _alpha_j;}
			set {_alpha_j = value;}
		}
		/// <summary>
		/// Holds the name of the EDW that gives the highest fatigue stress range at the aft hot
		/// spot. The matching stress range is stored in delta_sigma_FS_j_HS1.
		/// </summary>
		[ShipModel.MetaData.Name("Predominant\nEDW aft")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("2")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("EDW giving the highest and thereby the most representative fatigue stress range, aft hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string PredomLoadCase_HS1
		{
			get {return _PredomLoadCase_HS1;}
			set {_PredomLoadCase_HS1 = value;}
		}
		[ShipModel.MetaData.Name("Stress\nrange aft")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("2")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Fatigue stress range obtained from the predominant EDW, aft hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string delta_sigma_FS_j_HS1
		{
			get {return _delta_sigma_FS_j_HS1;}
			set {_delta_sigma_FS_j_HS1 = value;}
		}
		/// <summary>
		/// Damage in air for this loading condition at the aft hot spot. The "Contrib_Rel" property
		/// below it holds this row's share of the total in percent.
		/// </summary>
		[ShipModel.MetaData.Name("D air aft")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("3")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Damage in air environment and contribution from each LC, aft hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_air_HS1
		{
			get {return _D_air_HS1;}
			set {_D_air_HS1 = value;}
		}
		[ShipModel.MetaData.Name("D air aft %")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("1")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Percentage of damage in air environment, aft hot spot\nDetails sum up to main row")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_air_HS1_Contrib_Rel
		{
			get {return _D_air_HS1_Contrib_Rel;}
			set {_D_air_HS1_Contrib_Rel = value;}
		}
		/// <summary>
		/// Total damage at the aft hot spot, stored beside the in-air value D_air_HS1. The
		/// percentage share of this row is held separately in D_HS1_Contrib_Rel.
		/// </summary>
		[ShipModel.MetaData.Name("D aft")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("3")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Total damage and contribution from each LC, aft hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_HS1
		{
			get {return _D_HS1;}
			set {_D_HS1 = value;}
		}
		[ShipModel.MetaData.Name("D aft %")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("1")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Percentage of total damage, aft hot spot\nDetails sum up to main row")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_HS1_Contrib_Rel
		{
			get {return _D_HS1_Contrib_Rel;}
			set {_D_HS1_Contrib_Rel = value;}
		}
		/// <summary>
		/// From here down to D_HS2_Contrib_Rel the properties repeat the aft block for the fwd hot
		/// spot, with identical attribute settings apart from the names and descriptions.
		/// </summary>
		[ShipModel.MetaData.Name("Predominant\nEDW fwd")]
		[ShipModel.MetaData.ParameterType("System.String")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("2")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("EDW giving the highest and thereby the most representative fatigue stress range, fwd hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string PredomLoadCase_HS2
		{
			get {return _PredomLoadCase_HS2;}
			set {_PredomLoadCase_HS2 = value;}
		}
		[ShipModel.MetaData.Name("Stress\nrange fwd")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("1")]
		[ShipModel.MetaData.NumberOfDecimals("2")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Fatigue stress range obtained from the predominant EDW, fwd hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public string delta_sigma_FS_j_HS2
		{
			get {return _delta_sigma_FS_j_HS2;}
			set {_delta_sigma_FS_j_HS2 = value;}
		}
		[ShipModel.MetaData.Name("D air fwd")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("3")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Damage in air environment and contribution from each LC, fwd hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_air_HS2
		{
			get {return _D_air_HS2;}
			set {_D_air_HS2 = value;}
		}
		[ShipModel.MetaData.Name("D air fwd %")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("1")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("2")]
		[ShipModel.MetaData.Description("Percentage of damage in air environment, fwd hot spot\nDetails sum up to main row")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_air_HS2_Contrib_Rel
		{
			get {return _D_air_HS2_Contrib_Rel;}
			set {_D_air_HS2_Contrib_Rel = value;}
		}
		[ShipModel.MetaData.Name("D fwd")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("3")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Total damage and contribution from each LC, fwd hot spot")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_HS2
		{
			get {return _D_HS2;}
			set {_D_HS2 = value;}
		}
		[ShipModel.MetaData.Name("D fwd %")]
		[ShipModel.MetaData.ParameterType("System.Double")]
		[ShipModel.MetaData.ColumnType("0")]
		[ShipModel.MetaData.NumberOfDecimals("1")]
		[ShipModel.MetaData.TargetColumn("-1")]
		[ShipModel.MetaData.ColumnVisible("0")]
		[ShipModel.MetaData.Description("Percentage of total damage, fwd hot spot\nDetails sum up to main row")]
		[ShipModel.MetaData.CustomFormat(" ")]
		public double D_HS2_Contrib_Rel
		{
			get {return _D_HS2_Contrib_Rel;}
			set {_D_HS2_Contrib_Rel = value;}
		}
        /// <summary>
        /// Returns the private flag as it stands. With no assignment in this class, a newly
        /// constructed row reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Always returns whatever _metaDataReference holds. That is "RowMetaData" from its
        /// initializer, because no code in the class changes it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "RowMetaData";
    }

    /// <summary>
    /// A typed list of fatigue rows with helpers that convert between untyped object collections
    /// and the typed list. Every conversion keeps the original row references and their order.
    /// </summary>
    public class ListFatigueDamagePerLC : List<FatigueDamagePerLC>
    {
        /// <summary>
        /// Takes _addLock only around this single Add, so concurrent callers of AddLocked on the
        /// same list do not corrupt it. Plain Add and AddObjectList do not take the lock and are
        /// not serialized with it. The cast throws InvalidCastException for a non-row object, while
        /// null passes the cast and is added as a null entry.
        /// </summary>
        public void AddLocked(object objEntry) { lock (_addLock) { this.Add((FatigueDamagePerLC)objEntry); } }
        /// <summary>
        /// Builds a new typed list by casting each item in order; for example, three rows in give a
        /// list of the same three row objects. If any item is of another type, the cast throws and
        /// the partly built list is discarded. A null objectList throws when the foreach starts.
        /// </summary>
        public static ListFatigueDamagePerLC FromObjectList(List<object> objectList) {
            ListFatigueDamagePerLC typeList = new ListFatigueDamagePerLC();
            foreach (object item in objectList) {
                typeList.Add((FatigueDamagePerLC)item);
            }
            return typeList;
        }
        /// <summary>
        /// Appends to this list in place. If an item fails the cast, the items before it stay added
        /// and the rest are skipped, so a failure can leave the list partly extended.
        /// </summary>
        public void AddObjectList(List<object> objectList) {
            foreach (object item in objectList) {
                this.Add((FatigueDamagePerLC)item);
            }
        }
        /// <summary>
        /// Copies the references into a new array of the same length and order, and an empty list
        /// gives a zero-length array. The rows themselves are shared, not copied, so changing a row
        /// through the array also changes it in the list.
        /// </summary>
        public static object[] ToObjectArray(List<FatigueDamagePerLC> typeList) {
            object[] retArray = new object[typeList.Count];
            for (int ind = 0; ind < typeList.Count; ind++) {
                var item = typeList[ind];
                retArray[ind] = item;
            }
            return retArray;
        }
        /// <summary>
        /// Instance shortcut that passes this list to the static ToObjectArray.
        /// </summary>
        public object[] ToObjectArray() { return ToObjectArray(this); }
        /// <summary>
        /// Per-instance lock object created with the list. It serializes only AddLocked calls made
        /// on this same instance, not calls across different lists.
        /// </summary>
        private object _addLock = new object();
    }
}
