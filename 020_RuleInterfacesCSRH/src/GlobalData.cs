using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Section properties at one longitudinal position. Values are stored as given; nothing here
	/// checks that I_Z, I_Y or Area is positive before a caller divides by them.
	/// </summary>
	[Serializable]
	public class GlobalData
	{
		#region Public Properties

		private double _XPos;
		public double XPos { get { return _XPos; } set { _XPos = value; } }
		private double _XPosHS;
		public double XPosHS { get { return _XPosHS; } set { _XPosHS = value; } }
		private double _yn;
		public double yn { get { return _yn; } set { _yn = value; } }
		private double _I_Z;
		public double I_Z { get { return _I_Z; } set { _I_Z = value; } }
		private double _zn;
		public double zn { get { return _zn; } set { _zn = value; } }
		private double _I_Y;
		public double I_Y { get { return _I_Y; } set { _I_Y = value; } }
		private double _Area;
		public double Area { get { return _Area; } set { _Area = value; } }

		#endregion

		/// <summary>
		/// Always false, since the flag is never set after initialisation.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "";
		private bool _isMetaDataClass = false;
	}

	/// <summary>
	/// Same locking rule as the other lists: only AddLocked is serialised.
	/// </summary>
	public class ListGlobalData : List<GlobalData>
	{
		public void AddLocked(Object objEntry)
		{
			lock (_addLock)
			{
				this.Add((GlobalData)objEntry);
			}
		}

		// The static function for converting an 
		// Object List to a typed List
		static public ListGlobalData FromObjectList(List<Object> objectList)
		{
			// Throws on the first element that is not GlobalData, or if the input is null.
			ListGlobalData typeList = new ListGlobalData();
			foreach (Object o in objectList)
			{
				typeList.Add((GlobalData)o);
			}
			return typeList;
		}

		// Normal (non static) version of the above function
		public void AddObjectList(List<Object> objectList)
		{
			// Elements added before a failed cast are kept.
			foreach (Object o in objectList)
			{
				this.Add((GlobalData)o);
			}
		}

		// The static function for converting an 
		// typed List to an object array
		static public Object[] ToObjectArray(List<GlobalData> typeList)
		{
			// Copies references only, so the array and the list share the same objects.
			Object[] objArray = new Object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				Object o = typeList[i];
				objArray[i] = o;
			}
			return objArray;
		}

		// Normal (non static) version of the above function
		public Object[] ToObjectArray() { return ListGlobalData.ToObjectArray(this); }

		private Object _addLock = new Object();
	}
}
