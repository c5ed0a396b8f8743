/*
 * Groups three ResultsCBHD results, named Lower, Middle and Upper, in one serializable object. It
 * also supplies a typed list wrapper with the same object-list conversions and locked add as the
 * other list types.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.HullModel;

using GALDALOR.ShipRules.RuleServiceLibrary;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Summary class header for ClassResultsCBHDLowerMiddleUpper.
	/// </summary>
	[Serializable]
	public class ResultsCBHDLowerMiddleUpper
	{
		#region private class data members
		private string _metaDataReference = "";
		/// <summary>
		/// All three slots start as null and change only through their setters, so a reader must
		/// null-check any zone that may not have been assigned.
		/// </summary>
		private ResultsCBHD _Lower = null;
		private ResultsCBHD _Middle = null;
		private ResultsCBHD _Upper = null;
		private bool _isMetaDataClass = false;
		#endregion class data members

		#region Data member public access via Getters and Setters

		public ResultsCBHD Lower
		{
			get{ return _Lower; }
			set{ _Lower = value; }
		}

		public ResultsCBHD Middle
		{
			get{ return _Middle; }
			set{ _Middle = value; }
		}

		public ResultsCBHD Upper
		{
			get{ return _Upper; }
			set{ _Upper = value; }
		}

		/// <summary>
		/// Returns a field that has no setter in this class, so it stays false unless runtime
		/// deserialization writes it.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		#endregion Data member public access via Getters and Setters
	} // end of class ResultsCBHDLowerMiddleUpper

	//-------------------
	/// <summary>
	/// Defines a list of ResultsCBHDLowerMiddleUpper.
	/// </summary>
	public class ListResultsCBHDLowerMiddleUpper: List<
		ResultsCBHDLowerMiddleUpper>
	{
		/// <summary>
		/// Only AddLocked takes this lock; the other members of the list do not.
		/// </summary>
		object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((ResultsCBHDLowerMiddleUpper) objEntry);
			}
		}

		/// <summary>
		/// Throws InvalidCastException on the first element that is not a
		/// ResultsCBHDLowerMiddleUpper. Null elements are added as null.
		/// </summary>
		public static ListResultsCBHDLowerMiddleUpper FromObjectList(
			List<object> objectList)
		{
			ListResultsCBHDLowerMiddleUpper typedList = new
				ListResultsCBHDLowerMiddleUpper();
			foreach (object obj in objectList)
			{
				typedList.Add( (ResultsCBHDLowerMiddleUpper) obj);
			}
			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((ResultsCBHDLowerMiddleUpper) obj);
			}
		}

		/// <summary>
		/// Copies references only, so the ResultsCBHD objects inside each item are shared between
		/// the list and the array.
		/// </summary>
		public static object[] ToObjectArray(List<ResultsCBHDLowerMiddleUpper> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object elem = typeList[i];
				objArray[i] = elem;
			}
			return objArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
