/*
 * Carries four shared calculation constants in one serializable object, with a list type that
 * moves such objects to and from object lists and arrays. Nothing fills in a value here: each
 * double starts at 0 until a caller sets it.
 */
using System;

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class HSRCommonType
	{
		private string _metaDataReference = "";
		
		public HSRCommonType()
		{
		}
		
		// Gravitational constant [m/s2]
		private double _g;
		
		public double g
		{
			get { return _g; }
			set { _g = value; }
		}
		
		// pi [-]
		private double _pi;
		
		/// <summary>
		/// Starts at 0 like the other fields, not at Math.PI, so a formula that reads it before the
		/// setter runs multiplies by zero.
		/// </summary>
		public double pi
		{
			get { return _pi; }
			set { _pi = value; }
		}
		
		// Water density seawater [t/m3]
		private double _rho_seawater;
		
		public double rho_seawater
		{
			get { return _rho_seawater; }
			set { _rho_seawater = value; }
		}
		
		// Factor for calculation of wave induced vertical acceleration [m/s2]
		private double _C;
		
		public double C
		{
			get { return _C; }
			set { _C = value; }
		}
		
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
	
	public class ListHSRCommonType : System.Collections.Generic.List<HSRCommonType>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HSRCommonType)objEntry);
			}
		}
		
		public static ListHSRCommonType FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListHSRCommonType newList = new ListHSRCommonType();
			foreach (object obj in objectList)
			{
				newList.Add((HSRCommonType)obj);
			}
			return newList;
		}
		
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				this.Add((HSRCommonType)obj);
			}
		}
		
		/// <summary>
		/// The array shares the list's HSRCommonType references, so a property changed through an
		/// array element also changes the list's object. An empty list yields an empty array.
		/// </summary>
		public static object[] ToObjectArray(System.Collections.Generic.List<HSRCommonType> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				HSRCommonType obj = typeList[i];
				objArray[i] = obj;
			}
			return objArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
