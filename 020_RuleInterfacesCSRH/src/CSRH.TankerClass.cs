/*
 * Holds the geometry values and option flags for one tanker case as a serializable record, with a
 * typed list wrapper that matches the other list types. Every property passes its backing field
 * through unchanged. Relations such as the one between HeightOfLowerStool and isLowerStool are
 * therefore not enforced and depend on whoever fills the object.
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
	/// Summary class header for ClassTanker.
	/// </summary>
	[Serializable]
	public class Tanker
	{
		#region private class data members
		private string _metaDataReference = "";
		/// <summary>
		/// The stool heights start at 0.0 and are independent of isLowerStool and isUpperStool, so
		/// a nonzero height paired with a false flag is accepted.
		/// </summary>
		private double _HeightOfLowerStool = 0.0;
		private double _HeightOfUpperStool = 0.0;
		private double _A_dt = 0.0;
		private double _A_dl = 0.0;
		private double _A_bt = 0.0;
		private double _A_bl = 0.0;
		private double _b_av_t = 0.0;
		private double _b_av_l = 0.0;
		private double _h_st = 0.0;
		private double _h_sl = 0.0;
		private double _b_ib = 0.0;
		private double _b_dk = 0.0;
		private double _l_ib = 0.0;
		private double _l_dk = 0.0;
		/// <summary>
		/// Only these two fields carry the Inmm suffix. Their setters store values as given, with
		/// no unit conversion.
		/// </summary>
		private double _z_Lower_Inmm = 0.0;
		private double _z_Upper_Inmm = 0.0;
		/// <summary>
		/// This flag is only stored; nothing in this class reacts to it, so it has an effect only
		/// where a reader checks it.
		/// </summary>
		private bool _calculateSMRequirement = false;
		private bool _isLowerStool = false;
		private bool _isUpperStool = false;
		private bool _isMetaDataClass = false;
		#endregion class data members

		#region Data member public access via Getters and Setters
		public double HeightOfLowerStool
		{
			get{ return _HeightOfLowerStool; }
			set{ _HeightOfLowerStool = value; }
		}
		public double HeightOfUpperStool
		{
			get{ return _HeightOfUpperStool; }
			set{ _HeightOfUpperStool = value; }
		}
		public double A_dt
		{
			get{ return _A_dt; }
			set{ _A_dt = value; }
		}
		public double A_dl
		{
			get{ return _A_dl; }
			set{ _A_dl = value; }
		}
		public double A_bt
		{
			get{ return _A_bt; }
			set{ _A_bt = value; }
		}
		public double A_bl
		{
			get{ return _A_bl; }
			set{ _A_bl = value; }
		}
		public double b_av_t
		{
			get{ return _b_av_t; }
			set{ _b_av_t = value; }
		}
		public double b_av_l
		{
			get{ return _b_av_l; }
			set{ _b_av_l = value; }
		}
		public double h_st
		{
			get{ return _h_st; }
			set{ _h_st = value; }
		}
		public double h_sl
		{
			get{ return _h_sl; }
			set{ _h_sl = value; }
		}
		public double b_ib
		{
			get{ return _b_ib; }
			set{ _b_ib = value; }
		}
		public double b_dk
		{
			get{ return _b_dk; }
			set{ _b_dk = value; }
		}
		public double l_ib
		{
			get{ return _l_ib; }
			set{ _l_ib = value; }
		}
		public double l_dk
		{
			get{ return _l_dk; }
			set{ _l_dk = value; }
		}
		public double z_Lower_Inmm
		{
			get{ return _z_Lower_Inmm; }
			set{ _z_Lower_Inmm = value; }
		}
		public double z_Upper_Inmm
		{
			get{ return _z_Upper_Inmm; }
			set{ _z_Upper_Inmm = value; }
		}
		public bool calculateSMRequirement
		{
			get{ return _calculateSMRequirement; }
			set{ _calculateSMRequirement = value; }
		}
		public bool isLowerStool
		{
			get{ return _isLowerStool; }
			set{ _isLowerStool = value; }
		}
		public bool isUpperStool
		{
			get{ return _isUpperStool; }
			set{ _isUpperStool = value; }
		}

		/// <summary>
		/// This is a method rather than a property, so XmlSerializer leaves it out. The field it
		/// returns has no setter in this class.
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
	} // end of class Tanker

	//-------------------
	/// <summary>
	/// Defines a list of Tanker.
	/// </summary>
	public class ListTanker: List<Tanker>
	{
		/// <summary>
		/// Only AddLocked takes this lock; the inherited List members and the other methods here do
		/// not.
		/// </summary>
		object _addLock = new object();

		/// <summary>
		/// The cast to Tanker happens inside the lock. A wrong type throws InvalidCastException and
		/// nothing is added, while null is added as a null element.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((Tanker) objEntry);
			}
		}

		/// <summary>
		/// Builds a new list in the input order. A null objectList or a wrongly typed element
		/// throws, and no list is returned.
		/// </summary>
		public static ListTanker FromObjectList(List<object> objectList)
		{
			ListTanker typedList = new ListTanker();
			foreach (object obj in objectList)
			{
				typedList.Add( (Tanker) obj);
			}
			return typedList;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((Tanker) obj);
			}
		}

		/// <summary>
		/// Copies references, not Tanker objects, into a new array of the same length; an empty
		/// list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<Tanker> typeList)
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
