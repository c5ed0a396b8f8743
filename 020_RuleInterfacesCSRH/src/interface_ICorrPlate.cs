/*
 * Bundles two compartment types, three steel types, one double and a long run of yes/no flags for
 * one plate into a serializable object of plain get/set properties with no logic. A caller builds
 * it with the empty constructor, assigns what it knows and passes it on. Anything not assigned
 * keeps its type's default, so the flags read false and t_gr_off reads 0. The list type alongside
 * converts these objects to and from object lists and arrays, and offers one locked add.
 */
using System;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Serialization writes the steel-type and compartment-type fields too, so those field types
	/// must themselves be serializable for an ICorrPlate to serialize.
	/// </summary>
	[Serializable]
	public class ICorrPlate
	{
		private string _metaDataReference = "";
		
		/// <summary>
		/// Sets nothing, so CurrentCompType and AdjacentCompType both start at the same default
		/// value; code that compares them cannot treat equality as proof that both were assigned.
		/// </summary>
		public ICorrPlate()
		{
		}
		
		private GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum _CurrentCompType;
		
		public GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum CurrentCompType
		{
			get { return _CurrentCompType; }
			set { _CurrentCompType = value; }
		}
		
		private GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum _AdjacentCompType;
		
		public GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum AdjacentCompType
		{
			get { return _AdjacentCompType; }
			set { _AdjacentCompType = value; }
		}
		
		private bool _isWithinCorrosionZoneBelowDeck;
		
		public bool isWithinCorrosionZoneBelowDeck
		{
			get { return _isWithinCorrosionZoneBelowDeck; }
			set { _isWithinCorrosionZoneBelowDeck = value; }
		}
		
		private bool _isBetweenTscantAndTmin;
		
		public bool isBetweenTscantAndTmin
		{
			get { return _isBetweenTscantAndTmin; }
			set { _isBetweenTscantAndTmin = value; }
		}
		
		private bool _isOutershellPlate;
		
		public bool isOutershellPlate
		{
			get { return _isOutershellPlate; }
			set { _isOutershellPlate = value; }
		}
		
		private bool _isWithin3mAboveBottomInChainLocker;
		
		public bool isWithin3mAboveBottomInChainLocker
		{
			get { return _isWithin3mAboveBottomInChainLocker; }
			set { _isWithin3mAboveBottomInChainLocker = value; }
		}
		
		/// <summary>
		/// Separate from isBoundary2HeatedCargoOilTank, so setting one leaves the other unchanged.
		/// ICorrStiffener names its similar flag isOnBoundary2HeatedOilTank, so copying between the
		/// two classes by property name will not pair them.
		/// </summary>
		private bool _isBoundary2HeatedOilTank;
		
		public bool isBoundary2HeatedOilTank
		{
			get { return _isBoundary2HeatedOilTank; }
			set { _isBoundary2HeatedOilTank = value; }
		}
		
		private bool _isFacePlateOfPSM;
		
		public bool isFacePlateOfPSM
		{
			get { return _isFacePlateOfPSM; }
			set { _isFacePlateOfPSM = value; }
		}
		
		private bool _isInnerBottomPlating;
		
		public bool isInnerBottomPlating
		{
			get { return _isInnerBottomPlating; }
			set { _isInnerBottomPlating = value; }
		}
		
		private bool _isWeatherDeckPlating;
		
		public bool isWeatherDeckPlating
		{
			get { return _isWeatherDeckPlating; }
			set { _isWeatherDeckPlating = value; }
		}
		
		private bool _isBottomOfTankPlating;
		
		public bool isBottomOfTankPlating
		{
			get { return _isBottomOfTankPlating; }
			set { _isBottomOfTankPlating = value; }
		}
		
		private bool _isBC_AorBC_BandLge150;
		
		public bool isBC_AorBC_BandLge150
		{
			get { return _isBC_AorBC_BandLge150; }
			set { _isBC_AorBC_BandLge150 = value; }
		}
		
		private bool _isAtUpperPartOfHold;
		
		public bool isAtUpperPartOfHold
		{
			get { return _isAtUpperPartOfHold; }
			set { _isAtUpperPartOfHold = value; }
		}
		
		private bool _isAtLowerPartOfHold;
		
		public bool isAtLowerPartOfHold
		{
			get { return _isAtLowerPartOfHold; }
			set { _isAtLowerPartOfHold = value; }
		}
		
		private bool _hasContinuousWoodenCeiling;
		
		public bool hasContinuousWoodenCeiling
		{
			get { return _hasContinuousWoodenCeiling; }
			set { _hasContinuousWoodenCeiling = value; }
		}
		
		private bool _isLowerStoolPlate;
		
		public bool isLowerStoolPlate
		{
			get { return _isLowerStoolPlate; }
			set { _isLowerStoolPlate = value; }
		}
		
		private bool _isSlopedHoppertankPlate;
		
		public bool isSlopedHoppertankPlate
		{
			get { return _isSlopedHoppertankPlate; }
			set { _isSlopedHoppertankPlate = value; }
		}
		
		private bool _isTransvBHD;
		
		public bool isTransvBHD
		{
			get { return _isTransvBHD; }
			set { _isTransvBHD = value; }
		}
		
		private bool _isBoundary2HeatedCargoOilTank;
		
		public bool isBoundary2HeatedCargoOilTank
		{
			get { return _isBoundary2HeatedCargoOilTank; }
			set { _isBoundary2HeatedCargoOilTank = value; }
		}
		
		private bool _isBoundary2BallastWaterTank;
		
		public bool isBoundary2BallastWaterTank
		{
			get { return _isBoundary2BallastWaterTank; }
			set { _isBoundary2BallastWaterTank = value; }
		}
		
		private bool _isCurrentTankHeated;
		
		public bool isCurrentTankHeated
		{
			get { return _isCurrentTankHeated; }
			set { _isCurrentTankHeated = value; }
		}
		
		private bool _isInternalBoundary;
		
		public bool isInternalBoundary
		{
			get { return _isInternalBoundary; }
			set { _isInternalBoundary = value; }
		}
		
		/// <summary>
		/// This flag and isLowerPartAdj are stored separately, where ICorrStiffener has a single
		/// isLowerPart; nothing here derives one from the other.
		/// </summary>
		private bool _isLowerPartCur;
		
		public bool isLowerPartCur
		{
			get { return _isLowerPartCur; }
			set { _isLowerPartCur = value; }
		}
		
		private bool _isLowerPartAdj;
		
		public bool isLowerPartAdj
		{
			get { return _isLowerPartAdj; }
			set { _isLowerPartAdj = value; }
		}
		
		private bool _isIB3Notation;
		
		public bool isIB3Notation
		{
			get { return _isIB3Notation; }
			set { _isIB3Notation = value; }
		}
		
		/// <summary>
		/// Like the lower-part pair, the Cur and Adj deck-surface flags are set independently of
		/// each other.
		/// </summary>
		private bool _isUpperSurfaceOfDeckCur;
		
		public bool isUpperSurfaceOfDeckCur
		{
			get { return _isUpperSurfaceOfDeckCur; }
			set { _isUpperSurfaceOfDeckCur = value; }
		}
		
		private bool _isUpperSurfaceOfDeckAdj;
		
		public bool isUpperSurfaceOfDeckAdj
		{
			get { return _isUpperSurfaceOfDeckAdj; }
			set { _isUpperSurfaceOfDeckAdj = value; }
		}
		
		/// <summary>
		/// The three steel types are kept apart with no check that they agree, and each one starts
		/// at its type's default until assigned.
		/// </summary>
		private GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType _steelType;
		
		public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType
		{
			get { return _steelType; }
			set { _steelType = value; }
		}
		
		private GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType _leftSideSteelType;
		
		public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType leftSideSteelType
		{
			get { return _leftSideSteelType; }
			set { _leftSideSteelType = value; }
		}
		
		private GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType _rightSideSteelType;
		
		public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType rightSideSteelType
		{
			get { return _rightSideSteelType; }
			set { _rightSideSteelType = value; }
		}
		
		/// <summary>
		/// The only numeric input here. It is stored as given with no sign or range check, and
		/// reads 0 until set.
		/// </summary>
		private double _t_gr_off;
		
		public double t_gr_off
		{
			get { return _t_gr_off; }
			set { _t_gr_off = value; }
		}
		
		private bool _isSide;
		
		public bool isSide
		{
			get { return _isSide; }
			set { _isSide = value; }
		}
		
		/// <summary>
		/// Starts false, and nothing in ICorrPlate ever assigns it.
		/// </summary>
		private bool _isMetaDataClass = false;
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass; 
		}
		
		public string GetMetaDataReference()
		{
			return _metaDataReference; 
		}
	}
	
	public class ListICorrPlate : System.Collections.Generic.List<ICorrPlate>
	{
		/// <summary>
		/// One lock per list instance; Add, FromObjectList and AddObjectList do not take it.
		/// </summary>
		private object _addLock = new object();

		/// <summary>
		/// The cast runs before Add, so an argument of the wrong type throws InvalidCastException
		/// and leaves the list unchanged; the lock statement still releases the lock. A null
		/// argument is added as a null entry.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((ICorrPlate)objEntry);
			}
		}
		
		public static ListICorrPlate FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListICorrPlate newList = new ListICorrPlate();
			foreach (object obj in objectList)
			{
				newList.Add((ICorrPlate)obj);
			}
			return newList;
		}
		
		/// <summary>
		/// Appends in order. If an element fails the cast, the loop stops and the elements before
		/// it stay appended.
		/// </summary>
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				this.Add((ICorrPlate)obj);
			}
		}
		
		/// <summary>
		/// Copies references, not plate objects. A list of two plates gives an object[2] whose
		/// entries are those same two instances, so an edit made through either one is seen by
		/// both.
		/// </summary>
		public static object[] ToObjectArray(System.Collections.Generic.List<ICorrPlate> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				ICorrPlate obj = typeList[i];
				objArray[i] = obj;
			}
			return objArray;
		}

		/// <summary>
		/// Passes this to the static overload, which reads it as a List&lt;ICorrPlate&gt;.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
