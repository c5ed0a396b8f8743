using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.Common;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Typed list of FinalResultsIntact entries, with helpers to build it from untyped object lists
	/// and to turn it back into an object array. Callers that add from several threads must all use
	/// AddLocked, because the lock covers nothing else.
	/// </summary>
	public class ListFinalResultsIntact : List<RuleInterfaces.CSRH.FinalResultsIntact>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> FinalResultsIntact. </param>		
		public void AddLocked(object objEntry)
		{
			lock(this._addLock) { this.Add((FinalResultsIntact)objEntry); }
		}	
		/// <summary><para>Convert to ListFinalResultsIntact. 	/// </para></summary>
		/// <param name="objectList"> ListFinalResultsIntact. </param>		
		/// <returns> ListFinalResultsIntact. </returns>
		public static ListFinalResultsIntact FromObjectList(List<object> objectList)
		{
			// A new list is built on each call, so the caller's objectList is never changed. An
			// empty objectList gives an empty list, and a null objectList throws when the loop
			// starts.
			ListFinalResultsIntact finalIntactList = new ListFinalResultsIntact();

			foreach (object o in objectList)
			{
				// The first entry that is not a FinalResultsIntact throws InvalidCastException.
				// The list built so far is then dropped, so the caller gets either every entry or
				// an exception.
				finalIntactList.Add((FinalResultsIntact)(o));
			}

			return finalIntactList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing FinalResultsIntact objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			// Entries are appended after any that are already there, and order is kept. Nothing
			// here guards against duplicates or takes _addLock.
			foreach (object o in objectList)
			{
				// If a cast fails partway through, the entries added before it stay in the list.
				// The call can therefore leave the list partly filled.
				this.Add((FinalResultsIntact)(o));
			}
		}
		/// <summary><para> - Convert List<FinalResultsIntact> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<FinalResultsIntact>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<FinalResultsIntact> typeList)
		{
			// The array has exactly typeList.Count slots, so an empty list gives a zero-length
			// array. Index i in the array holds entry i of the list.
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				FinalResultsIntact passrec = (FinalResultsIntact)typeList[i];
				// The list's own entries go into the array, so the array and the list share the
				// same entries.
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		/// <summary>
		/// Each list instance has its own lock object. AddLocked on two different lists never
		/// blocks either one.
		/// </summary>
		private object _addLock = new object();
	}

	//  Defines framework-side data interfaces to send to client
	[Serializable]
	public class FinalResultsDamage
	{
		/// <summary><para> - metaData indicator. 	/// </para></summary>		
		private bool _isMetaDataClass = false;	
		/// <summary><para> - Trace reference. 	/// </para></summary>		
		private string _metaDataReference = "RowMetaData";	
		
		/// <summary><para>Gets or sets XPos. 	/// </para></summary>
		/// <value> XPos. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double XPos
		{
			// All FinalResultsDamage properties are plain backing-field accessors with no range
			// checks, so any double or string, including null, is stored as given. The MetaData
			// attributes on each property carry the client column name, decimals, visibility and
			// unit text. The values stay strings, for example ColumnVisible "0" or "1" and
			// NumberOfDecimals "0" to "3".
			get { return _XPos; }
			set { _XPos = value; }
		}
		/// <summary><para> - x-position [mm]. 	/// </para></summary>		
		private double _XPos;	
		
		/// <summary><para>Gets or sets CollisionOrGrounding. 	/// </para></summary>
		/// <value> CollisionOrGrounding. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Collision Grounding")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Collision or grounding damage")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string CollisionOrGrounding
		{
			// This text is stored as given; no set of allowed values is enforced here.
			get { return _CollisionOrGrounding; }
			set { _CollisionOrGrounding = value; }
		}
		/// <summary><para> - Collision or grounding damage. 	/// </para></summary>		
		private string _CollisionOrGrounding;	
		
		/// <summary><para>Gets or sets isOK. 	/// </para></summary>
		/// <value> isOK. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("ULS OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Status;StatusGroupedBy(HogOrSag)")]
		public string isOK
		{
			// The CustomFormat of this property names HogOrSag, so status values are grouped by
			// that property. If HogOrSag is renamed, this format text must change with it.
			get { return _isOK; }
			set { _isOK = value; }
		}
		/// <summary><para> - Yes/No!. 	/// </para></summary>		
		private string _isOK;	
		
		/// <summary><para>Gets or sets RequirementPercent. 	/// </para></summary>
		/// <value> RequirementPercent. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel ULS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Relative vertical hull girder ultimate bending capacity [%]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double RequirementPercent
		{
			// This is a percentage, shown with one decimal, for example 97.35 is displayed as
			// 97.4. Its Name text "Rel ULS" is what the client shows, not the property name.
			get { return _RequirementPercent; }
			set { _RequirementPercent = value; }
		}
		/// <summary><para> - Relative vertical hull girder ultimate bending capacity [%]. 	/// </para></summary>		
		private double _RequirementPercent;	
		
		/// <summary><para>Gets or sets HogOrSag. 	/// </para></summary>
		/// <value> HogOrSag. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging or hogging SWBM")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string HogOrSag
		{
			// Holds the sagging or hogging label as free text. isOK's CustomFormat groups statuses
			// by this value, so the same label must be spelled the same way in every row.
			get { return _HogOrSag; }
			set { _HogOrSag = value; }
		}
		/// <summary><para> - Sagging or hogging SWBM. 	/// </para></summary>		
		private string _HogOrSag;	
		
		/// <summary><para>Gets or sets gamma_RD. 	/// </para></summary>
		/// <value> gamma_RD. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("gamma RD")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Partial safety factor for the vertical hull girder ultimate bending capacity in the damaged condition")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double gamma_RD
		{
			// The three partial safety factors use three decimals. A value such as 1.1 is shown as
			// 1.100.
			get { return _gamma_RD; }
			set { _gamma_RD = value; }
		}
		/// <summary><para> - Partial safety factor for the vertical hull girder ultimate bending capacity in the damaged condition. 	/// </para></summary>		
		private double _gamma_RD;	
		
		/// <summary><para>Gets or sets gamma_SD. 	/// </para></summary>
		/// <value> gamma_SD. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("gamma SD")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Partial safety factor for the still water bending moment in the damaged condition")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double gamma_SD
		{
			get { return _gamma_SD; }
			set { _gamma_SD = value; }
		}
		/// <summary><para> - Partial safety factor for the still water bending moment in the damaged condition. 	/// </para></summary>		
		private double _gamma_SD;	
		
		/// <summary><para>Gets or sets gamma_WD. 	/// </para></summary>
		/// <value> gamma_WD. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("gamma WD")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Partial safety factor for the vertical wave bending moment in the damaged condition")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double gamma_WD
		{
			get { return _gamma_WD; }
			set { _gamma_WD = value; }
		}
		/// <summary><para> - Partial safety factor for the vertical wave bending moment in the damaged condition. 	/// </para></summary>		
		private double _gamma_WD;	
		
		/// <summary><para>Gets or sets C_NA. 	/// </para></summary>
		/// <value> C_NA. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("C NA")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Neutral axis coefficient")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double C_NA
		{
			// The neutral axis coefficient is shown with one decimal, while the bending moments
			// below use none.
			get { return _C_NA; }
			set { _C_NA = value; }
		}
		/// <summary><para> - Neutral axis coefficient. 	/// </para></summary>		
		private double _C_NA;	
		
		/// <summary><para>Gets or sets M_sw_D. 	/// </para></summary>
		/// <value> M_sw_D. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("M sw D")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible still water bending moment [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double M_sw_D
		{
			// Moments are in kNm with zero decimals, so 12345.6 is shown as 12346.
			get { return _M_sw_D; }
			set { _M_sw_D = value; }
		}
		/// <summary><para> - Permissible still water bending moment [kNm]. 	/// </para></summary>		
		private double _M_sw_D;	
		
		/// <summary><para>Gets or sets M_wv. 	/// </para></summary>
		/// <value> M_wv. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("M wv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double M_wv
		{
			get { return _M_wv; }
			set { _M_wv = value; }
		}
		/// <summary><para> - Vertical wave bending moment [kNm]. 	/// </para></summary>		
		private double _M_wv;	
		
		/// <summary><para>Gets or sets M_D. 	/// </para></summary>
		/// <value> M_D. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("M D")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical bending moment in the damaged condition [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double M_D
		{
			get { return _M_D; }
			set { _M_D = value; }
		}
		/// <summary><para> - Vertical bending moment in the damaged condition [kNm]. 	/// </para></summary>		
		private double _M_D;	
		
		/// <summary><para>Gets or sets M_UD. 	/// </para></summary>
		/// <value> M_UD. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("M UD")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical hull girder ultimate bending capacity in the damaged condition [kNm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double M_UD
		{
			get { return _M_UD; }
			set { _M_UD = value; }
		}
		/// <summary><para> - Vertical hull girder ultimate bending capacity in the damaged condition [kNm]. 	/// </para></summary>		
		private double _M_UD;	
		
		/// <summary><para>Gets or sets yMin. 	/// </para></summary>
		/// <value> yMin. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("y inner")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Inner limit of damage [mm]")]
		public double yMin
		{
			// The four damage limits and DamagedArea have ColumnVisible "1", while the result
			// columns above use "0". The two groups are therefore displayed differently by the
			// client. The damage limits are in mm and the area is in mm^2.
			get { return _yMin; }
			set { _yMin = value; }
		}
		/// <summary><para> - Min. limit y of damage [mm]. 	/// </para></summary>		
		private double _yMin;	
		
		/// <summary><para>Gets or sets yMax. 	/// </para></summary>
		/// <value> yMax. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("y outer")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Outer limit of damage [mm]")]
		public double yMax
		{
			get { return _yMax; }
			set { _yMax = value; }
		}
		/// <summary><para> - Max. limit y of damage [mm]. 	/// </para></summary>		
		private double _yMax;	
		
		/// <summary><para>Gets or sets zMin. 	/// </para></summary>
		/// <value> zMin. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("z lower")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Lower limit of damage [mm]")]
		public double zMin
		{
			// The class does not check that zMin is at most zMax, or yMin at most yMax. Whoever
			// fills the record keeps that order.
			get { return _zMin; }
			set { _zMin = value; }
		}
		/// <summary><para> - Min. limit z of damage [mm]. 	/// </para></summary>		
		private double _zMin;	
		
		/// <summary><para>Gets or sets zMax. 	/// </para></summary>
		/// <value> zMax. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("z upper")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Upper limit of damage [mm]")]
		public double zMax
		{
			get { return _zMax; }
			set { _zMax = value; }
		}
		/// <summary><para> - Max. limit z of damage [mm]. 	/// </para></summary>		
		private double _zMax;	
	
		/// <summary><para>Gets or sets DamagedArea. 	/// </para></summary>
		/// <value> DamagedArea. </value>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Damaged Area")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Damaged area [mm^2]")]
		public double DamagedArea
		{
			// Stored independently of the four limits, so it is not recomputed when they change.
			get { return _DamagedArea; }
			set { _DamagedArea = value; }
		}
		/// <summary><para> - Damaged area [mm^2]. 	/// </para></summary>		
		private double _DamagedArea;	
		
		/// <summary><para>Determines whether metaData class. 	/// </para></summary>		
		/// <returns> bool. </returns>
		public bool IsMetaDataClass()
		{
			// _isMetaDataClass is set to false at creation and has no setter, so this always
			// returns false for this class.
			return _isMetaDataClass;
		}
		/// <summary><para> - Get the metadata Reference. 	/// </para></summary>		
		/// <returns> string. </returns>
		public string GetMetaDataReference()
		{
			// Always returns "RowMetaData" for this class. The other records here return an empty
			// string instead.
			return _metaDataReference;
		}
	}	// end of FinalResultsDamage

	/// <summary>
	/// Typed list of FinalResultsDamage records, with the same rules as ListFinalResultsIntact. A
	/// null entry passes the cast and is stored as null, because FinalResultsDamage is a class.
	/// </summary>
	public class ListFinalResultsDamage : List<RuleInterfaces.CSRH.FinalResultsDamage>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> FinalResultsDamage. </param>		
		public void AddLocked(object objEntry)
		{
			// Only calls that go through AddLocked on this instance are serialised with each
			// other.
			lock(this._addLock) { this.Add((FinalResultsDamage)objEntry); }
		}	
		/// <summary><para>Convert to ListFinalResultsDamage. 	/// </para></summary>
		/// <param name="objectList"> ListFinalResultsDamage. </param>		
		/// <returns> ListFinalResultsDamage. </returns>
		public static ListFinalResultsDamage FromObjectList(List<object> objectList)
		{
			ListFinalResultsDamage finalDamageList = new ListFinalResultsDamage();

			foreach (object o in objectList)
			{
				// A wrong-typed entry throws InvalidCastException and the partly built list is
				// discarded.
				finalDamageList.Add((FinalResultsDamage)(o));
			}

			return finalDamageList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing FinalResultsDamage objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				// Entries added before a failing cast stay in this list.
				this.Add((FinalResultsDamage)(o));
			}
		}
		/// <summary><para> - Convert List<FinalResultsDamage> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<FinalResultsDamage>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<FinalResultsDamage> typeList)
		{
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				FinalResultsDamage passrec = (FinalResultsDamage)typeList[i];
				// The array shares the record objects with the list. Changing a record through the
				// array also changes it in the list.
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		private object _addLock = new object();
	}

	//  Defines framework-side data interfaces to send to client
	[Serializable]
	public class IncrementHistory
	{
		/// <summary><para> - metaData indicator. 	/// </para></summary>		
		private bool _isMetaDataClass = false;	
		/// <summary><para> - Trace reference. 	/// </para></summary>		
		private string _metaDataReference = "";	
		
		/// <summary><para>Gets or sets XPos. 	/// </para></summary>
		/// <value> XPos. </value>
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;	
		
		/// <summary><para>Gets or sets HogOrSag. 	/// </para></summary>
		/// <value> HogOrSag. </value>
		public string HogOrSag
		{
			get { return _HogOrSag; }
			set { _HogOrSag = value; }
		}
		private string _HogOrSag;	
		
		/// <summary><para>Gets or sets chi_i. 	/// </para></summary>
		/// <value> chi_i. </value>
		public double chi_i
		{
			get { return _chi_i; }
			set { _chi_i = value; }
		}
		private double _chi_i;	
		
		/// <summary><para>Gets or sets NeutralAxis. 	/// </para></summary>
		/// <value> NeutralAxis. </value>
		public double NeutralAxis
		{
			get { return _NeutralAxis; }
			set { _NeutralAxis = value; }
		}
		private double _NeutralAxis;	
		
		/// <summary><para>Gets or sets deltaChi. 	/// </para></summary>
		/// <value> deltaChi. </value>
		public double deltaChi
		{
			get { return _deltaChi; }
			set { _deltaChi = value; }
		}
		private double _deltaChi;	
		
		/// <summary><para>Gets or sets Mu. 	/// </para></summary>
		/// <value> Mu. </value>
		public double Mu
		{
			get { return _Mu; }
			set { _Mu = value; }
		}
		private double _Mu;	
		
		/// <summary><para>Determines whether metaData class. 	/// </para></summary>		
		/// <returns> bool. </returns>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary><para> - Get the metadata Reference. 	/// </para></summary>		
		/// <returns> string. </returns>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}	// end of IncrementHistory

	/// <summary>
	/// Typed list of IncrementHistory steps. Steps stay in the order they were added, and each new
	/// one goes to the end.
	/// </summary>
	public class ListIncrementHistory : List<RuleInterfaces.CSRH.IncrementHistory>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> IncrementHistory. </param>		
		public void AddLocked(object objEntry)
		{
			// Serialises only against other AddLocked calls on this list. Row order from
			// concurrent callers follows the order in which they got the lock, not the step order.
			lock(this._addLock) { this.Add((IncrementHistory)objEntry); }
		}	
		/// <summary><para>Convert to ListIncrementHistory. 	/// </para></summary>
		/// <param name="objectList"> ListIncrementHistory. </param>		
		/// <returns> ListIncrementHistory. </returns>
		public static ListIncrementHistory FromObjectList(List<object> objectList)
		{
			ListIncrementHistory incrementHistoryList = new ListIncrementHistory();

			foreach (object o in objectList)
			{
				// A wrong type throws InvalidCastException, and a null entry is kept as null.
				incrementHistoryList.Add((IncrementHistory)(o));
			}

			return incrementHistoryList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing IncrementHistory objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				// Entries added before a failing cast are not rolled back.
				this.Add((IncrementHistory)(o));
			}
		}
		/// <summary><para> - Convert List<IncrementHistory> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<IncrementHistory>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<IncrementHistory> typeList)
		{
			// Zero steps give a zero-length array.
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				IncrementHistory passrec = (IncrementHistory)typeList[i];
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		private object _addLock = new object();
	}

	//  Defines framework-side data interfaces to send to client
	[Serializable]
	public class IncrementalMethodMainData
	{
		/// <summary><para> - metaData indicator. 	/// </para></summary>		
		private bool _isMetaDataClass = false;	
		/// <summary><para> - Trace reference. 	/// </para></summary>		
		private string _metaDataReference = "";	
		
		/// <summary><para>Gets or sets XPos. 	/// </para></summary>
		/// <value> XPos. </value>
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;	
		
		/// <summary><para>Gets or sets AnalysisType. 	/// </para></summary>
		/// <value> AnalysisType. </value>
		public GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepAnalysisType AnalysisType
		{
			get { return _AnalysisType; }
			set { _AnalysisType = value; }
		}
		/// <summary>
		/// Holds an analysis type from the global ULS component. Its default is that type's default
		/// value until it is set.
		/// </summary>
		private GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.CSRHMultiStepAnalysisType _AnalysisType;	
		
		/// <summary><para>Gets or sets I_y_n50. 	/// </para></summary>
		/// <value> I_y_n50. </value>
		public double I_y_n50
		{
			get { return _I_y_n50; }
			set { _I_y_n50 = value; }
		}
		private double _I_y_n50;	
		
		/// <summary><para>Gets or sets Z_B_n50. 	/// </para></summary>
		/// <value> Z_B_n50. </value>
		public double Z_B_n50
		{
			get { return _Z_B_n50; }
			set { _Z_B_n50 = value; }
		}
		private double _Z_B_n50;	
		
		/// <summary><para>Gets or sets Z_D_n50. 	/// </para></summary>
		/// <value> Z_D_n50. </value>
		public double Z_D_n50
		{
			get { return _Z_D_n50; }
			set { _Z_D_n50 = value; }
		}
		private double _Z_D_n50;	
		
		/// <summary><para>Gets or sets zn. 	/// </para></summary>
		/// <value> zn. </value>
		public double zn
		{
			get { return _zn; }
			set { _zn = value; }
		}
		private double _zn;	
		
		/// <summary><para>Gets or sets R_eH. 	/// </para></summary>
		/// <value> R_eH. </value>
		public double R_eH
		{
			get { return _R_eH; }
			set { _R_eH = value; }
		}
		private double _R_eH;	
		
		/// <summary><para>Gets or sets z_D. 	/// </para></summary>
		/// <value> z_D. </value>
		public double z_D
		{
			get { return _z_D; }
			set { _z_D = value; }
		}
		private double _z_D;	
		
		/// <summary><para>Gets or sets E. 	/// </para></summary>
		/// <value> E. </value>
		public double E
		{
			get { return _E; }
			set { _E = value; }
		}
		private double _E;	
		
		/// <summary><para>Gets or sets nu. 	/// </para></summary>
		/// <value> nu. </value>
		public double nu
		{
			get { return _nu; }
			set { _nu = value; }
		}
		private double _nu;	
		
		/// <summary><para>Gets or sets M_Y. 	/// </para></summary>
		/// <value> M_Y. </value>
		public double M_Y
		{
			get { return _M_Y; }
			set { _M_Y = value; }
		}
		private double _M_Y;	
		
		/// <summary><para>Gets or sets M_Y1. 	/// </para></summary>
		/// <value> M_Y1. </value>
		public double M_Y1
		{
			get { return _M_Y1; }
			set { _M_Y1 = value; }
		}
		private double _M_Y1;	
		
		/// <summary><para>Gets or sets M_Y2. 	/// </para></summary>
		/// <value> M_Y2. </value>
		public double M_Y2
		{
			get { return _M_Y2; }
			set { _M_Y2 = value; }
		}
		private double _M_Y2;	
		
		/// <summary><para>Gets or sets chi_F. 	/// </para></summary>
		/// <value> chi_F. </value>
		public double chi_F
		{
			get { return _chi_F; }
			set { _chi_F = value; }
		}
		private double _chi_F;	
		
		/// <summary><para>Gets or sets V_D. 	/// </para></summary>
		/// <value> V_D. </value>
		public double V_D
		{
			get { return _V_D; }
			set { _V_D = value; }
		}
		/// <summary>
		/// Stored as given, with no link to the other fields of this record.
		/// </summary>
		private double _V_D;	
		
		/// <summary><para>Gets or sets delta2. 	/// </para></summary>
		/// <value> delta2. </value>
		public double delta2
		{
			get { return _delta2; }
			set { _delta2 = value; }
		}
		private double _delta2;	
		
		/// <summary><para>Gets or sets delta1. 	/// </para></summary>
		/// <value> delta1. </value>
		public double delta1
		{
			get { return _delta1; }
			set { _delta1 = value; }
		}
		private double _delta1;	
		
		/// <summary><para>Gets or sets BreadthDamage. 	/// </para></summary>
		/// <value> BreadthDamage. </value>
		public double BreadthDamage
		{
			get { return _BreadthDamage; }
			set { _BreadthDamage = value; }
		}
		/// <summary>
		/// BreadthDamage and HeightDamage are kept separately from the DamageArea limits and are
		/// not derived from them here.
		/// </summary>
		private double _BreadthDamage;	
		
		/// <summary><para>Gets or sets HeightDamage. 	/// </para></summary>
		/// <value> HeightDamage. </value>
		public double HeightDamage
		{
			get { return _HeightDamage; }
			set { _HeightDamage = value; }
		}
		private double _HeightDamage;	
		
		/// <summary><para>Gets or sets AreaHullGirderCalc. 	/// </para></summary>
		/// <value> AreaHullGirderCalc. </value>
		public double AreaHullGirderCalc
		{
			get { return _AreaHullGirderCalc; }
			set { _AreaHullGirderCalc = value; }
		}
		/// <summary>
		/// AreaHullGirderCalc and AreaCapacityModels are stored side by side so the two area
		/// figures can be compared. Neither is computed from the other.
		/// </summary>
		private double _AreaHullGirderCalc;	
		
		/// <summary><para>Gets or sets AreaCapacityModels. 	/// </para></summary>
		/// <value> AreaCapacityModels. </value>
		public double AreaCapacityModels
		{
			get { return _AreaCapacityModels; }
			set { _AreaCapacityModels = value; }
		}
		private double _AreaCapacityModels;	
		
		/// <summary><para>Determines whether metaData class. 	/// </para></summary>		
		/// <returns> bool. </returns>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary><para> - Get the metadata Reference. 	/// </para></summary>		
		/// <returns> string. </returns>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}	// end of IncrementalMethodMainData

	/// <summary>
	/// Typed list of IncrementalMethodMainData, with the same add, convert and lock rules as the
	/// other lists in this file.
	/// </summary>
	public class ListIncrementalMethodMainData : List<RuleInterfaces.CSRH.IncrementalMethodMainData>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> IncrementalMethodMainData. </param>		
		public void AddLocked(object objEntry)
		{
			// The lock protects only against concurrent AddLocked calls on this list.
			lock(this._addLock) { this.Add((IncrementalMethodMainData)objEntry); }
		}	
		/// <summary><para>Convert to ListIncrementalMethodMainData. 	/// </para></summary>
		/// <param name="objectList"> ListIncrementalMethodMainData. </param>		
		/// <returns> ListIncrementalMethodMainData. </returns>
		public static ListIncrementalMethodMainData FromObjectList(List<object> objectList)
		{
			ListIncrementalMethodMainData incrementalMethodMainDataList = new ListIncrementalMethodMainData();

			foreach (object o in objectList)
			{
				incrementalMethodMainDataList.Add((IncrementalMethodMainData)(o));
			}

			return incrementalMethodMainDataList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing IncrementalMethodMainData objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				this.Add((IncrementalMethodMainData)(o));
			}
		}
		/// <summary><para> - Convert List<IncrementalMethodMainData> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<IncrementalMethodMainData>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<IncrementalMethodMainData> typeList)
		{
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				IncrementalMethodMainData passrec = (IncrementalMethodMainData)typeList[i];
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		private object _addLock = new object();
	}

	//  Defines framework-side data interfaces to send to client
	[Serializable]
	public class NeutralAxisIteration
	{
		/// <summary><para> - metaData indicator. 	/// </para></summary>		
		private bool _isMetaDataClass = false;	
		/// <summary><para> - Trace reference. 	/// </para></summary>		
		private string _metaDataReference = "";	
		
		/// <summary><para>Gets or sets XPos. 	/// </para></summary>
		/// <value> XPos. </value>
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;	
		
		/// <summary><para>Gets or sets HogOrSag. 	/// </para></summary>
		/// <value> HogOrSag. </value>
		public string HogOrSag
		{
			get { return _HogOrSag; }
			set { _HogOrSag = value; }
		}
		private string _HogOrSag;	
		
		/// <summary><para>Gets or sets i. 	/// </para></summary>
		/// <value> i. </value>
		public int i
		{
			get { return _i; }
			set { _i = value; }
		}
		/// <summary>
		/// Not checked for order or uniqueness here, so duplicate or missing step numbers are kept
		/// as given.
		/// </summary>
		private int _i;	
		
		/// <summary><para>Gets or sets chi_i. 	/// </para></summary>
		/// <value> chi_i. </value>
		public double chi_i
		{
			get { return _chi_i; }
			set { _chi_i = value; }
		}
		private double _chi_i;	
		
		/// <summary><para>Gets or sets z_NA. 	/// </para></summary>
		/// <value> z_NA. </value>
		public double z_NA
		{
			get { return _z_NA; }
			set { _z_NA = value; }
		}
		private double _z_NA;	
		
		/// <summary><para>Gets or sets compressionForce. 	/// </para></summary>
		/// <value> compressionForce. </value>
		public double compressionForce
		{
			get { return _compressionForce; }
			set { _compressionForce = value; }
		}
		private double _compressionForce;	
		
		/// <summary><para>Gets or sets tensionForce. 	/// </para></summary>
		/// <value> tensionForce. </value>
		public double tensionForce
		{
			get { return _tensionForce; }
			set { _tensionForce = value; }
		}
		private double _tensionForce;	
		
		/// <summary><para>Gets or sets totalForce. 	/// </para></summary>
		/// <value> totalForce. </value>
		public double totalForce
		{
			get { return _totalForce; }
			set { _totalForce = value; }
		}
		/// <summary>
		/// Stored as given and not recomputed from compressionForce and tensionForce.
		/// </summary>
		private double _totalForce;	
		
		/// <summary><para>Gets or sets na_increment. 	/// </para></summary>
		/// <value> na_increment. </value>
		public double na_increment
		{
			get { return _na_increment; }
			set { _na_increment = value; }
		}
		private double _na_increment;	
		
		/// <summary><para>Determines whether metaData class. 	/// </para></summary>		
		/// <returns> bool. </returns>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary><para> - Get the metadata Reference. 	/// </para></summary>		
		/// <returns> string. </returns>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}	// end of NeutralAxisIteration

	/// <summary>
	/// Typed list of NeutralAxisIteration rows. The row order is the add order, not the order of
	/// the i values.
	/// </summary>
	public class ListNeutralAxisIteration : List<RuleInterfaces.CSRH.NeutralAxisIteration>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> NeutralAxisIteration. </param>		
		public void AddLocked(object objEntry)
		{
			// Locks only against other AddLocked calls on this same list.
			lock(this._addLock) { this.Add((NeutralAxisIteration)objEntry); }
		}	
		/// <summary><para>Convert to ListNeutralAxisIteration. 	/// </para></summary>
		/// <param name="objectList"> ListNeutralAxisIteration. </param>		
		/// <returns> ListNeutralAxisIteration. </returns>
		public static ListNeutralAxisIteration FromObjectList(List<object> objectList)
		{
			ListNeutralAxisIteration neutralAxisIterationList = new ListNeutralAxisIteration();

			foreach (object o in objectList)
			{
				// A non-matching entry throws InvalidCastException, and the partial list is
				// discarded.
				neutralAxisIterationList.Add((NeutralAxisIteration)(o));
			}

			return neutralAxisIterationList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing NeutralAxisIteration objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				this.Add((NeutralAxisIteration)(o));
			}
		}
		/// <summary><para> - Convert List<NeutralAxisIteration> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<NeutralAxisIteration>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<NeutralAxisIteration> typeList)
		{
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				NeutralAxisIteration passrec = (NeutralAxisIteration)typeList[i];
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		private object _addLock = new object();
	}

	//  Defines framework-side data interfaces to send to client
	[Serializable]
	public class DamageArea
	{
		/// <summary><para> - metaData indicator. 	/// </para></summary>		
		private bool _isMetaDataClass = false;	
		/// <summary><para> - Trace reference. 	/// </para></summary>		
		private string _metaDataReference = "";	
		
		/// <summary><para>Gets or sets XPos. 	/// </para></summary>
		/// <value> XPos. </value>
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;	
		
		/// <summary><para>Gets or sets yMin. 	/// </para></summary>
		/// <value> yMin. </value>
		public double yMin
		{
			get { return _yMin; }
			set { _yMin = value; }
		}
		private double _yMin;	
		
		/// <summary><para>Gets or sets yMax. 	/// </para></summary>
		/// <value> yMax. </value>
		public double yMax
		{
			get { return _yMax; }
			set { _yMax = value; }
		}
		private double _yMax;	
		
		/// <summary><para>Gets or sets zMin. 	/// </para></summary>
		/// <value> zMin. </value>
		public double zMin
		{
			get { return _zMin; }
			set { _zMin = value; }
		}
		private double _zMin;	
		
		/// <summary><para>Gets or sets zMax. 	/// </para></summary>
		/// <value> zMax. </value>
		public double zMax
		{
			get { return _zMax; }
			set { _zMax = value; }
		}
		private double _zMax;	
		
		/// <summary><para>Gets or sets DamagedArea. 	/// </para></summary>
		/// <value> DamagedArea. </value>
		public double DamagedArea
		{
			get { return _DamagedArea; }
			set { _DamagedArea = value; }
		}
		/// <summary>
		/// Stored independently of the limits, with no check against them.
		/// </summary>
		private double _DamagedArea;	
		
		/// <summary><para>Determines whether metaData class. 	/// </para></summary>		
		/// <returns> bool. </returns>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary><para> - Get the metadata Reference. 	/// </para></summary>		
		/// <returns> string. </returns>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}	// end of DamageArea

	/// <summary>
	/// Typed list of DamageArea records, following the same rules as the other record lists.
	/// </summary>
	public class ListDamageArea : List<RuleInterfaces.CSRH.DamageArea>
	{
		/// <summary><para> - locked by _addLock. 	/// </para></summary>
		/// <param name="objEntry"> DamageArea. </param>		
		public void AddLocked(object objEntry)
		{
			// Serialises only AddLocked calls on this instance.
			lock(this._addLock) { this.Add((DamageArea)objEntry); }
		}	
		/// <summary><para>Convert to ListDamageArea. 	/// </para></summary>
		/// <param name="objectList"> ListDamageArea. </param>		
		/// <returns> ListDamageArea. </returns>
		public static ListDamageArea FromObjectList(List<object> objectList)
		{
			ListDamageArea damageAreaList = new ListDamageArea();

			foreach (object o in objectList)
			{
				damageAreaList.Add((DamageArea)(o));
			}

			return damageAreaList;
		}		
		/// <summary><para> - populate using objects found in the specified list. 	/// </para></summary>
		/// <param name="objectList"> the list containing DamageArea objects. </param>		
		public void AddObjectList(List<object> objectList)
		{
			foreach (object o in objectList)
			{
				this.Add((DamageArea)(o));
			}
		}
		/// <summary><para> - Convert List<DamageArea> to object array. 	/// </para></summary>
		/// <param name="typeList"> List<DamageArea>. </param>		
		/// <returns> Object Array. </returns>
		public static object[] ToObjectArray(List<DamageArea> typeList)
		{
			object[] retvalue = new object[typeList.Count];
			for (int i=0;i<typeList.Count;i++)
			{	
				DamageArea passrec = (DamageArea)typeList[i];
				retvalue[i] = passrec;
			}	
			return retvalue;
		}	
		/// <summary><para> - method to return this as an array. 	/// </para></summary>
		/// <returns> Object array. </returns>
		public object[] ToObjectArray(){ return ToObjectArray(this); }	
		private object _addLock = new object();
	}


	/// <summary>
	/// The enum lists below only offer FromObjectList. They have no AddLocked, AddObjectList or
	/// ToObjectArray.
	/// </summary>
	public class ListEnumPlateBoundary : List<RuleInterfaces.CSRH.EnumPlateBoundary>
	{
		public static ListEnumPlateBoundary FromObjectList(List<object> objectList)
		{
			ListEnumPlateBoundary itemList = new ListEnumPlateBoundary();

			foreach (object o in objectList)
			{
				// Each entry must be exactly this enum type. Any other type throws
				// InvalidCastException, and the list built so far is discarded.
				itemList.Add((EnumPlateBoundary)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumStiffenerEndSupport : List<RuleInterfaces.CSRH.EnumStiffenerEndSupport>
	{
		public static ListEnumStiffenerEndSupport FromObjectList(List<object> objectList)
		{
			ListEnumStiffenerEndSupport itemList = new ListEnumStiffenerEndSupport();

			foreach (object o in objectList)
			{
				// Same rule as the plate boundary list: a wrong-typed entry throws, and nothing is
				// returned.
				itemList.Add((EnumStiffenerEndSupport)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumStiffenerCategory : List<RuleInterfaces.CSRH.EnumStiffenerCategory>
	{
		public static ListEnumStiffenerCategory FromObjectList(List<object> objectList)
		{
			ListEnumStiffenerCategory itemList = new ListEnumStiffenerCategory();

			foreach (object o in objectList)
			{
				// An empty input gives an empty list, and a null input throws at the loop.
				itemList.Add((EnumStiffenerCategory)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumPlanePlateBucklingCase : List<RuleInterfaces.CSRH.EnumPlanePlateBucklingCase>
	{
		public static ListEnumPlanePlateBucklingCase FromObjectList(List<object> objectList)
		{
			ListEnumPlanePlateBucklingCase itemList = new ListEnumPlanePlateBucklingCase();

			foreach (object o in objectList)
			{
				// The input order is kept in the new list.
				itemList.Add((EnumPlanePlateBucklingCase)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumCurvedPlateBucklingCase : List<RuleInterfaces.CSRH.EnumCurvedPlateBucklingCase>
	{
		public static ListEnumCurvedPlateBucklingCase FromObjectList(List<object> objectList)
		{
			ListEnumCurvedPlateBucklingCase itemList = new ListEnumCurvedPlateBucklingCase();

			foreach (object o in objectList)
			{
				// A new list is built on each call, so the input list is never changed.
				itemList.Add((EnumCurvedPlateBucklingCase)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumStructuralComponent : List<RuleInterfaces.CSRH.EnumStructuralComponent>
	{
		public static ListEnumStructuralComponent FromObjectList(List<object> objectList)
		{
			ListEnumStructuralComponent itemList = new ListEnumStructuralComponent();

			foreach (object o in objectList)
			{
				// A wrong-typed entry throws InvalidCastException.
				itemList.Add((EnumStructuralComponent)(o));
			}

			return itemList;
		}		
	}

	public class ListEnumMomInertiaType : List<RuleInterfaces.CSRH.EnumMomInertiaType>
	{
		public static ListEnumMomInertiaType FromObjectList(List<object> objectList)
		{
			ListEnumMomInertiaType itemList = new ListEnumMomInertiaType();

			foreach (object o in objectList)
			{
				// A wrong-typed entry throws InvalidCastException, and the partial list is
				// dropped.
				itemList.Add((EnumMomInertiaType)(o));
			}

			return itemList;
		}		
	}
}
