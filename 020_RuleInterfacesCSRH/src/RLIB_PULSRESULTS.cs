/*
 * Holds one set of double results as a serializable record, framed by the int fields first_item
 * and last_item. Its properties pass straight through to private fields, with no validation or
 * derived values. A companion list type casts these records to and from untyped object lists and
 * arrays.
 */
using System;
using System.Collections.Generic;


namespace RuleInterfaces.CSRH 
{
    /// <summary>
    /// Runtime serialization stores instance fields by name, so renaming or retyping a backing
    /// field changes the stored form.
    /// </summary>
    [Serializable]
    public class RLIB_PULSRESULTS
    {
		/// <summary>
		/// Nothing in this class assigns this field after its initializer, so GetMetaDataReference
		/// returns that value unless deserialization restored another.
		/// </summary>
		private string _metaDataReference = "";
	/// <summary>
	/// Neither this field nor last_item is read or written by the class beyond its own accessors.
	/// </summary>
	private int _first_item; 
	public int first_item { 
		get { return _first_item; }
		set { _first_item = value; }
	}

	/// <summary>
	/// Doubles start at 0.0, so an unset result looks the same as a computed zero.
	/// </summary>
	private double _AreaBott; 
	public double AreaBott { 
		get { return _AreaBott; }
		set { _AreaBott = value; }
	}

	private double _AreaDeck; 
	public double AreaDeck { 
		get { return _AreaDeck; }
		set { _AreaDeck = value; }
	}

	private double _ZbbPuls; 
	public double ZbbPuls { 
		get { return _ZbbPuls; }
		set { _ZbbPuls = value; }
	}

	private double _ZpPuls; 
	public double ZpPuls { 
		get { return _ZpPuls; }
		set { _ZpPuls = value; }
	}

	private double _McPuls; 
	public double McPuls { 
		get { return _McPuls; }
		set { _McPuls = value; }
	}

	private double _SigmaEkvTot; 
	public double SigmaEkvTot { 
		get { return _SigmaEkvTot; }
		set { _SigmaEkvTot = value; }
	}

	private double _SigfMeanBott; 
	public double SigfMeanBott { 
		get { return _SigfMeanBott; }
		set { _SigfMeanBott = value; }
	}

	private double _SigfMeanDeck; 
	public double SigfMeanDeck { 
		get { return _SigfMeanDeck; }
		set { _SigfMeanDeck = value; }
	}

	private double _SigxUMeanBott; 
	public double SigxUMeanBott { 
		get { return _SigxUMeanBott; }
		set { _SigxUMeanBott = value; }
	}

	private double _SigxUMeanDeck; 
	public double SigxUMeanDeck { 
		get { return _SigxUMeanDeck; }
		set { _SigxUMeanDeck = value; }
	}

	private double _dM1_deckComp; 
	public double dM1_deckComp { 
		get { return _dM1_deckComp; }
		set { _dM1_deckComp = value; }
	}

	private double _dM1_bottTens; 
	public double dM1_bottTens { 
		get { return _dM1_bottTens; }
		set { _dM1_bottTens = value; }
	}

	/// <summary>
	/// dM1 is its own field, so setting dM1_deckComp or dM1_bottTens does not change it. Likewise
	/// dKappa1 stands apart from its two parts.
	/// </summary>
	private double _dM1; 
	public double dM1 { 
		get { return _dM1; }
		set { _dM1 = value; }
	}

	private double _dKappa1_deckComp; 
	public double dKappa1_deckComp { 
		get { return _dKappa1_deckComp; }
		set { _dKappa1_deckComp = value; }
	}

	private double _dKappa1_bottTens; 
	public double dKappa1_bottTens { 
		get { return _dKappa1_bottTens; }
		set { _dKappa1_bottTens = value; }
	}

	private double _dKappa1; 
	public double dKappa1 { 
		get { return _dKappa1; }
		set { _dKappa1 = value; }
	}

	private double _epsBott1; 
	public double epsBott1 { 
		get { return _epsBott1; }
		set { _epsBott1 = value; }
	}

	private double _dM2; 
	public double dM2 { 
		get { return _dM2; }
		set { _dM2 = value; }
	}

	private double _dKappa2; 
	public double dKappa2 { 
		get { return _dKappa2; }
		set { _dKappa2 = value; }
	}

	private double _epsBott2; 
	public double epsBott2 { 
		get { return _epsBott2; }
		set { _epsBott2 = value; }
	}

	private double _MPulsUlsDeckSag; 
	public double MPulsUlsDeckSag { 
		get { return _MPulsUlsDeckSag; }
		set { _MPulsUlsDeckSag = value; }
	}

	private double _MYieldBottSag; 
	public double MYieldBottSag { 
		get { return _MYieldBottSag; }
		set { _MYieldBottSag = value; }
	}

	private double _MPulsUlsBottHog; 
	public double MPulsUlsBottHog { 
		get { return _MPulsUlsBottHog; }
		set { _MPulsUlsBottHog = value; }
	}

	private double _MYieldDeckHog; 
	public double MYieldDeckHog { 
		get { return _MYieldDeckHog; }
		set { _MYieldDeckHog = value; }
	}

	/// <summary>
	/// The SagPuls set starting here is mirrored field for field by the HogPuls set from
	/// AreaEffHogPuls. The one difference is that AreaBottEffHogPuls sits where AreaDeckEffSagPuls
	/// does.
	/// </summary>
	private double _AreaEffSagPuls; 
	public double AreaEffSagPuls { 
		get { return _AreaEffSagPuls; }
		set { _AreaEffSagPuls = value; }
	}

	private double _AreaDeckEffSagPuls; 
	public double AreaDeckEffSagPuls { 
		get { return _AreaDeckEffSagPuls; }
		set { _AreaDeckEffSagPuls = value; }
	}

	private double _IEffSagPuls; 
	public double IEffSagPuls { 
		get { return _IEffSagPuls; }
		set { _IEffSagPuls = value; }
	}

	private double _ZbEffSagPuls; 
	public double ZbEffSagPuls { 
		get { return _ZbEffSagPuls; }
		set { _ZbEffSagPuls = value; }
	}

	private double _ZdEffSagPuls; 
	public double ZdEffSagPuls { 
		get { return _ZdEffSagPuls; }
		set { _ZdEffSagPuls = value; }
	}

	private double _znEffSagPuls; 
	public double znEffSagPuls { 
		get { return _znEffSagPuls; }
		set { _znEffSagPuls = value; }
	}

	private double _MuDeckSagPuls; 
	public double MuDeckSagPuls { 
		get { return _MuDeckSagPuls; }
		set { _MuDeckSagPuls = value; }
	}

	private double _MuBottSagPuls; 
	public double MuBottSagPuls { 
		get { return _MuBottSagPuls; }
		set { _MuBottSagPuls = value; }
	}

	/// <summary>
	/// MuSagPuls is not derived from MuDeckSagPuls or MuBottSagPuls. The caller sets the total and
	/// both parts separately, and the same holds for MuHogPuls and its parts.
	/// </summary>
	private double _MuSagPuls; 
	public double MuSagPuls { 
		get { return _MuSagPuls; }
		set { _MuSagPuls = value; }
	}

	private double _RedundancySagPuls; 
	public double RedundancySagPuls { 
		get { return _RedundancySagPuls; }
		set { _RedundancySagPuls = value; }
	}

	private double _AreaEffHogPuls; 
	public double AreaEffHogPuls { 
		get { return _AreaEffHogPuls; }
		set { _AreaEffHogPuls = value; }
	}

	private double _AreaBottEffHogPuls; 
	public double AreaBottEffHogPuls { 
		get { return _AreaBottEffHogPuls; }
		set { _AreaBottEffHogPuls = value; }
	}

	private double _IEffHogPuls; 
	public double IEffHogPuls { 
		get { return _IEffHogPuls; }
		set { _IEffHogPuls = value; }
	}

	private double _ZbEffHogPuls; 
	public double ZbEffHogPuls { 
		get { return _ZbEffHogPuls; }
		set { _ZbEffHogPuls = value; }
	}

	private double _ZdEffHogPuls; 
	public double ZdEffHogPuls { 
		get { return _ZdEffHogPuls; }
		set { _ZdEffHogPuls = value; }
	}

	private double _znEffHogPuls; 
	public double znEffHogPuls { 
		get { return _znEffHogPuls; }
		set { _znEffHogPuls = value; }
	}

	private double _MuDeckHogPuls; 
	public double MuDeckHogPuls { 
		get { return _MuDeckHogPuls; }
		set { _MuDeckHogPuls = value; }
	}

	private double _MuBottHogPuls; 
	public double MuBottHogPuls { 
		get { return _MuBottHogPuls; }
		set { _MuBottHogPuls = value; }
	}

	private double _MuHogPuls; 
	public double MuHogPuls { 
		get { return _MuHogPuls; }
		set { _MuHogPuls = value; }
	}

	private double _RedundancyHogPuls; 
	public double RedundancyHogPuls { 
		get { return _RedundancyHogPuls; }
		set { _RedundancyHogPuls = value; }
	}

	private int _last_item; 
	public int last_item { 
		get { return _last_item; }
		set { _last_item = value; }
	}


		/// <summary>
		/// Fixed at false by the initializer and never changed here.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass() {
			return _isMetaDataClass;
		}
		public string GetMetaDataReference() {
			return _metaDataReference;
		}
		

    }  //end of RLIB_PULSRESULTS

    
	/// <summary>
	/// Typed list of these records, with casting bridges to List&lt;object&gt; and object[].
	/// </summary>
	public class ListRLIB_PULSRESULTS : List<RLIB_PULSRESULTS> {
		/// <summary>
		/// Only AddLocked takes this lock, so appends are coordinated only among writers that all
		/// go through AddLocked.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// The cast runs inside the lock. An object of another type throws InvalidCastException,
		/// the lock is released and the list is left unchanged.
		/// </summary>
		public void AddLocked(object objEntry) {
			lock (_addLock) {
				this.Add((RLIB_PULSRESULTS)objEntry);
			}
		}

		/// <summary>
		/// Copies elements in source order into a new list. A failed cast lets the exception escape
		/// and the partial list is dropped, and a null argument throws on enumeration.
		/// </summary>
		public static ListRLIB_PULSRESULTS FromObjectList(List<object> objectList) {
			ListRLIB_PULSRESULTS ListRLIB_PULSRESULTS = new ListRLIB_PULSRESULTS();
			foreach (object obj in objectList) {
				ListRLIB_PULSRESULTS.Add((RLIB_PULSRESULTS)obj);
			}
			return ListRLIB_PULSRESULTS;
		}
		
		/// <summary>
		/// Takes no lock. A failed cast stops the loop after earlier elements were already
		/// appended, leaving the list partly extended.
		/// </summary>
		public void AddObjectList(List<object> objectList) {
			foreach (object obj in objectList) {
				this.Add((RLIB_PULSRESULTS)obj);
			}
		}
			
		/// <summary>
		/// Copies references, not records. A three-entry list yields an object[3] holding the same
		/// three objects at indexes 0 to 2, and an empty list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<RLIB_PULSRESULTS> typeList)
		{
			object[] objectList = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++) {
				RLIB_PULSRESULTS item = typeList[i];
				objectList[i] = item; 
			}
			return objectList;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this); 
		}
	}


}
