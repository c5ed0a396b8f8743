/*
 * Gathers the stiffener inputs for one rule check into a serializable object of plain get/set
 * properties, with a list type that converts such objects to and from object lists and arrays. The
 * properties do no checking and derive nothing: each value starts at 0 and holds whatever a caller
 * assigns. Yes/no and choice inputs are stored as int rather than bool, and the two counts are
 * stored as double, so their meaning rests with the code that reads them.
 */
using System;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Every private field, the metadata ones included, goes into the serialized form, so adding,
	/// removing or renaming a field changes what can be read back.
	/// </summary>
	[Serializable]
	public class HSRStiffenerType
	{
		private string _metaDataReference = "";
		
		/// <summary>
		/// Leaves every field at its default, so a caller must set each input it needs; nothing
		/// marks a value as never set, and an unset value looks the same as an assigned zero.
		/// </summary>
		public HSRStiffenerType()
		{
		}
		
		// Psr1
		private double _Psr1;
		
		public double Psr1
		{
			get { return _Psr1; }
			set { _Psr1 = value; }
		}
		
		// Psr2
		private double _Psr2;
		
		public double Psr2
		{
			get { return _Psr2; }
			set { _Psr2 = value; }
		}
		
		// Psr3
		private double _Psr3;
		
		public double Psr3
		{
			get { return _Psr3; }
			set { _Psr3 = value; }
		}
		
		// span_strut
		private double _span_strut;
		
		public double span_strut
		{
			get { return _span_strut; }
			set { _span_strut = value; }
		}
		
		// l_strut
		private double _l_strut;
		
		public double l_strut
		{
			get { return _l_strut; }
			set { _l_strut = value; }
		}
		
		// Aasr
		private double _Aasr;
		
		public double Aasr
		{
			get { return _Aasr; }
			set { _Aasr = value; }
		}
		
		// UpperEndConnection
		private int _UpperEndConnection;
		
		/// <summary>
		/// Stored as an int code with no range check, so any value, negative ones included, is kept
		/// as given.
		/// </summary>
		public int UpperEndConnection
		{
			get { return _UpperEndConnection; }
			set { _UpperEndConnection = value; }
		}
		
		// SectionModulusType
		private int _SectionModulusType;
		
		public int SectionModulusType
		{
			get { return _SectionModulusType; }
			set { _SectionModulusType = value; }
		}
		
		// d_0
		private double _d_0;
		
		public double d_0
		{
			get { return _d_0; }
			set { _d_0 = value; }
		}
		
		// d_H
		private double _d_H;
		
		public double d_H
		{
			get { return _d_H; }
			set { _d_H = value; }
		}
		
		// StiffenerClamping
		private int _StiffenerClamping;
		
		public int StiffenerClamping
		{
			get { return _StiffenerClamping; }
			set { _StiffenerClamping = value; }
		}
		
		// NumberOfFramesFromTheBulkheadToTheFrameInQuestion
		private double _NumberOfFramesFromTheBulkheadToTheFrameInQuestion;
		
		/// <summary>
		/// A count kept as a double, so a fractional value such as 2.5 is stored unchanged.
		/// </summary>
		public double NumberOfFramesFromTheBulkheadToTheFrameInQuestion
		{
			get { return _NumberOfFramesFromTheBulkheadToTheFrameInQuestion; }
			set { _NumberOfFramesFromTheBulkheadToTheFrameInQuestion = value; }
		}
		
		// IsAFrameLocatedImmediatlyAbaftTheCollisionBulkhead
		private int _IsAFrameLocatedImmediatlyAbaftTheCollisionBulkhead;
		
		/// <summary>
		/// Stored as an int rather than a bool, so values other than 0 and 1 pass through unchanged
		/// and the readers decide how to treat them.
		/// </summary>
		public int IsAFrameLocatedImmediatlyAbaftTheCollisionBulkhead
		{
			get { return _IsAFrameLocatedImmediatlyAbaftTheCollisionBulkhead; }
			set { _IsAFrameLocatedImmediatlyAbaftTheCollisionBulkhead = value; }
		}
		
		// SupportingBracket
		private int _SupportingBracket;
		
		public int SupportingBracket
		{
			get { return _SupportingBracket; }
			set { _SupportingBracket = value; }
		}
		
		// SpacingOfTransverseSupportingWebs
		private double _SpacingOfTransverseSupportingWebs;
		
		public double SpacingOfTransverseSupportingWebs
		{
			get { return _SpacingOfTransverseSupportingWebs; }
			set { _SpacingOfTransverseSupportingWebs = value; }
		}
		
		// NumberOfSupportingLongitudinalStiffeners
		private double _NumberOfSupportingLongitudinalStiffeners;
		
		public double NumberOfSupportingLongitudinalStiffeners
		{
			get { return _NumberOfSupportingLongitudinalStiffeners; }
			set { _NumberOfSupportingLongitudinalStiffeners = value; }
		}
		
		// IsStiffenerInDoubleBottomOrDoubleSideSpace
		private int _IsStiffenerInDoubleBottomOrDoubleSideSpace;
		
		public int IsStiffenerInDoubleBottomOrDoubleSideSpace
		{
			get { return _IsStiffenerInDoubleBottomOrDoubleSideSpace; }
			set { _IsStiffenerInDoubleBottomOrDoubleSideSpace = value; }
		}
		
		// ShapeOfEndOfStiffener
		private int _ShapeOfEndOfStiffener;
		
		public int ShapeOfEndOfStiffener
		{
			get { return _ShapeOfEndOfStiffener; }
			set { _ShapeOfEndOfStiffener = value; }
		}
		
		// bmarked
		private double _bmarked;
		
		public double bmarked
		{
			get { return _bmarked; }
			set { _bmarked = value; }
		}
		
		// hs
		private double _hs;
		
		public double hs
		{
			get { return _hs; }
			set { _hs = value; }
		}
		
		// l1
		private double _l1;
		
		public double l1
		{
			get { return _l1; }
			set { _l1 = value; }
		}
		
		// l2
		private double _l2;
		
		public double l2
		{
			get { return _l2; }
			set { _l2 = value; }
		}
		
		// As0
		private double _As0;
		
		public double As0
		{
			get { return _As0; }
			set { _As0 = value; }
		}
		
		// Aw1
		private double _Aw1;
		
		public double Aw1
		{
			get { return _Aw1; }
			set { _Aw1 = value; }
		}
		
		// Aw2
		private double _Aw2;
		
		public double Aw2
		{
			get { return _Aw2; }
			set { _Aw2 = value; }
		}
		
		// theta
		private double _theta;
		
		public double theta
		{
			get { return _theta; }
			set { _theta = value; }
		}
		
		// WebConnectionCollarPlating
		private double _WebConnectionCollarPlating;
		
		public double WebConnectionCollarPlating
		{
			get { return _WebConnectionCollarPlating; }
			set { _WebConnectionCollarPlating = value; }
		}
		
		// l_sw
		private double _l_sw;
		
		public double l_sw
		{
			get { return _l_sw; }
			set { _l_sw = value; }
		}
		
		// tW
		private double _tW;
		
		public double tW
		{
			get { return _tW; }
			set { _tW = value; }
		}
		
		// Ss
		private double _Ss;
		
		public double Ss
		{
			get { return _Ss; }
			set { _Ss = value; }
		}
		
		// klgi
		private double _klgi;
		
		public double klgi
		{
			get { return _klgi; }
			set { _klgi = value; }
		}
		
		// kbkt
		private double _kbkt;
		
		public double kbkt
		{
			get { return _kbkt; }
			set { _kbkt = value; }
		}
		
		// wi
		private double _wi;
		
		public double wi
		{
			get { return _wi; }
			set { _wi = value; }
		}
		
		// IsStiffenerSingleSpan
		private int _IsStiffenerSingleSpan;
		
		public int IsStiffenerSingleSpan
		{
			get { return _IsStiffenerSingleSpan; }
			set { _IsStiffenerSingleSpan = value; }
		}
		
		// IsBulkhead
		private int _IsBulkhead;
		
		public int IsBulkhead
		{
			get { return _IsBulkhead; }
			set { _IsBulkhead = value; }
		}
		
		// LengthBetweenSupports
		private double _LengthBetweenSupports;
		
		/// <summary>
		/// No check ties this to l1, l2 or span_strut; each one is stored independently.
		/// </summary>
		public double LengthBetweenSupports
		{
			get { return _LengthBetweenSupports; }
			set { _LengthBetweenSupports = value; }
		}
		
		/// <summary>
		/// Starts false, and no member in this class assigns it.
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
	
	public class ListHSRStiffenerType : System.Collections.Generic.List<HSRStiffenerType>
	{
		/// <summary>
		/// Each list creates its own lock, so locking on two different lists never makes one wait
		/// for the other.
		/// </summary>
		private object _addLock = new object();

		/// <summary>
		/// Accepts object and casts it. An argument of another type throws InvalidCastException,
		/// while null is added as a null entry.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HSRStiffenerType)objEntry);
			}
		}
		
		/// <summary>
		/// Builds a new list and leaves the input unchanged. If any element fails the cast, the
		/// exception escapes and the partly filled list is dropped.
		/// </summary>
		public static ListHSRStiffenerType FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListHSRStiffenerType newList = new ListHSRStiffenerType();
			foreach (object obj in objectList)
			{
				newList.Add((HSRStiffenerType)obj);
			}
			return newList;
		}
		
		/// <summary>
		/// Appends in input order without taking _addLock. A failing cast stops the loop, and the
		/// elements before it stay appended.
		/// </summary>
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				this.Add((HSRStiffenerType)obj);
			}
		}
		
		/// <summary>
		/// Sizes the array from Count first and then copies references index by index. For example,
		/// a list of 3 gives an object[3] holding the same three objects in the same order.
		/// </summary>
		public static object[] ToObjectArray(System.Collections.Generic.List<HSRStiffenerType> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				HSRStiffenerType obj = typeList[i];
				objArray[i] = obj;
			}
			return objArray;
		}

		/// <summary>
		/// Passes this, which is a List&lt;HSRStiffenerType&gt;, to the static overload.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
