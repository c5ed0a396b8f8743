/*
 * Holds the input values for one corrugation and provides a typed list wrapper for it. Most values
 * come in sets for Lower, Middle and Upper zones. Each property reads or writes its backing field
 * with no checks and no derived values, so keeping the fields consistent is up to the code that
 * fills and reads the object. ListCorrugation converts to and from List<object> and object[] and
 * adds a locked add. Each conversion casts items to Corrugation, so a wrong element type throws
 * InvalidCastException at the point of conversion.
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
	/// Summary class header for ClassCorrugation.
	/// </summary>
	[Serializable]
	public class Corrugation
	{
		#region private class data members
		/// <summary>
		/// There is no setter for this in the class, so only its initializer or runtime
		/// serialization of private fields (enabled by the Serializable attribute) gives it a
		/// value. GetMetaDataReference returns it.
		/// </summary>
		private string _metaDataReference = "";
		/// <summary>
		/// All numeric fields start at 0.0 and all flags start at false. An object read before it
		/// is filled reports zeros rather than failing, and a caller cannot tell an unset value
		/// from a real zero.
		/// </summary>
		private double _a = 0.0;
		private double _c = 0.0;
		private double _t_f_net = 0.0;
		private double _t_w_net = 0.0;
		private double _d = 0.0;
		private double _sc = 0.0;
		private bool _isBuiltUpCorrugation = false;
		private bool _webContinuityLowerEnd = false;
		private double _l_c = 0.0;
		private double _lowest_z_Pos_Lower = 0.0;
		private double _t_f_gr_Lower = 0.0;
		private double _t_w_gr_Lower = 0.0;
		private double _t_c_Lower = 0.0;
		/// <summary>
		/// Each zone keeps its t_c value and a separate _UserDefined flag. Setting t_c_Lower leaves
		/// this flag unchanged, and setting the flag leaves t_c_Lower unchanged.
		/// </summary>
		private bool _is_t_c_Lower_UserDefined = false;
		private double _ReH_Lower = 0.0;
		private double _lowest_z_Pos_Middle = 0.0;
		private double _t_f_gr_Middle = 0.0;
		private double _t_w_gr_Middle = 0.0;
		private double _t_c_Middle = 0.0;
		private bool _is_t_c_Middle_UserDefined = false;
		private double _ReH_Middle = 0.0;
		private double _lowest_z_Pos_Upper = 0.0;
		private double _t_f_gr_Upper = 0.0;
		private double _t_w_gr_Upper = 0.0;
		private double _t_c_Upper = 0.0;
		private bool _is_t_c_Upper_UserDefined = false;
		private double _ReH_Upper = 0.0;
		/// <summary>
		/// These per-zone _net fields sit beside the single t_f_net and t_w_net above. Neither set
		/// is computed from the other here, so they can hold different values.
		/// </summary>
		private double _t_f_net_Lower = 0.0;
		private double _t_f_net_Middle = 0.0;
		private double _t_f_net_Upper = 0.0;
		private double _t_w_net_Lower = 0.0;
		private double _t_w_net_Middle = 0.0;
		private double _t_w_net_Upper = 0.0;
		/// <summary>
		/// The _gr and _net ActualSM values are stored as separate pairs per zone, and no relation
		/// between them is enforced.
		/// </summary>
		private double _ActualSM_gr_Lower = 0.0;
		private double _ActualSM_net_Lower = 0.0;
		private double _ActualSM_gr_Middle = 0.0;
		private double _ActualSM_net_Middle = 0.0;
		private double _ActualSM_gr_Upper = 0.0;
		private double _ActualSM_net_Upper = 0.0;
		private bool _webContinuityUpperEnd = false;
		/// <summary>
		/// Like _metaDataReference, this has no setter here. IsMetaDataClass returns it, so it
		/// stays false unless deserialization writes the field.
		/// </summary>
		private bool _isMetaDataClass = false;
		#endregion class data members

		#region Data member public access via Getters and Setters
		/// <summary>
		/// The setter stores the value as given, with no range check, so negative, zero or NaN
		/// inputs pass through unchanged.
		/// </summary>
		public double a
		{
			get{ return _a; }
			set{ _a = value; }
		}
		public double c
		{
			get{ return _c; }
			set{ _c = value; }
		}
		public double t_f_net
		{
			get{ return _t_f_net; }
			set{ _t_f_net = value; }
		}
		public double t_w_net
		{
			get{ return _t_w_net; }
			set{ _t_w_net = value; }
		}
		public double d
		{
			get{ return _d; }
			set{ _d = value; }
		}
		public double sc
		{
			get{ return _sc; }
			set{ _sc = value; }
		}
		public bool isBuiltUpCorrugation
		{
			get{ return _isBuiltUpCorrugation; }
			set{ _isBuiltUpCorrugation = value; }
		}
		public bool webContinuityLowerEnd
		{
			get{ return _webContinuityLowerEnd; }
			set{ _webContinuityLowerEnd = value; }
		}
		public double l_c
		{
			get{ return _l_c; }
			set{ _l_c = value; }
		}
		public double lowest_z_Pos_Lower
		{
			get{ return _lowest_z_Pos_Lower; }
			set{ _lowest_z_Pos_Lower = value; }
		}
		public double t_f_gr_Lower
		{
			get{ return _t_f_gr_Lower; }
			set{ _t_f_gr_Lower = value; }
		}
		public double t_w_gr_Lower
		{
			get{ return _t_w_gr_Lower; }
			set{ _t_w_gr_Lower = value; }
		}
		public double t_c_Lower
		{
			get{ return _t_c_Lower; }
			set{ _t_c_Lower = value; }
		}
		public bool is_t_c_Lower_UserDefined
		{
			get{ return _is_t_c_Lower_UserDefined; }
			set{ _is_t_c_Lower_UserDefined = value; }
		}
		public double ReH_Lower
		{
			get{ return _ReH_Lower; }
			set{ _ReH_Lower = value; }
		}
		public double lowest_z_Pos_Middle
		{
			get{ return _lowest_z_Pos_Middle; }
			set{ _lowest_z_Pos_Middle = value; }
		}
		public double t_f_gr_Middle
		{
			get{ return _t_f_gr_Middle; }
			set{ _t_f_gr_Middle = value; }
		}
		public double t_w_gr_Middle
		{
			get{ return _t_w_gr_Middle; }
			set{ _t_w_gr_Middle = value; }
		}
		public double t_c_Middle
		{
			get{ return _t_c_Middle; }
			set{ _t_c_Middle = value; }
		}
		public bool is_t_c_Middle_UserDefined
		{
			get{ return _is_t_c_Middle_UserDefined; }
			set{ _is_t_c_Middle_UserDefined = value; }
		}
		public double ReH_Middle
		{
			get{ return _ReH_Middle; }
			set{ _ReH_Middle = value; }
		}
		public double lowest_z_Pos_Upper
		{
			get{ return _lowest_z_Pos_Upper; }
			set{ _lowest_z_Pos_Upper = value; }
		}
		public double t_f_gr_Upper
		{
			get{ return _t_f_gr_Upper; }
			set{ _t_f_gr_Upper = value; }
		}
		public double t_w_gr_Upper
		{
			get{ return _t_w_gr_Upper; }
			set{ _t_w_gr_Upper = value; }
		}
		public double t_c_Upper
		{
			get{ return _t_c_Upper; }
			set{ _t_c_Upper = value; }
		}
		public bool is_t_c_Upper_UserDefined
		{
			get{ return _is_t_c_Upper_UserDefined; }
			set{ _is_t_c_Upper_UserDefined = value; }
		}
		public double ReH_Upper
		{
			get{ return _ReH_Upper; }
			set{ _ReH_Upper = value; }
		}
		public double t_f_net_Lower
		{
			get{ return _t_f_net_Lower; }
			set{ _t_f_net_Lower = value; }
		}
		public double t_f_net_Middle
		{
			get{ return _t_f_net_Middle; }
			set{ _t_f_net_Middle = value; }
		}
		public double t_f_net_Upper
		{
			get{ return _t_f_net_Upper; }
			set{ _t_f_net_Upper = value; }
		}
		public double t_w_net_Lower
		{
			get{ return _t_w_net_Lower; }
			set{ _t_w_net_Lower = value; }
		}
		public double t_w_net_Middle
		{
			get{ return _t_w_net_Middle; }
			set{ _t_w_net_Middle = value; }
		}
		public double t_w_net_Upper
		{
			get{ return _t_w_net_Upper; }
			set{ _t_w_net_Upper = value; }
		}
		public double ActualSM_gr_Lower
		{
			get{ return _ActualSM_gr_Lower; }
			set{ _ActualSM_gr_Lower = value; }
		}
		public double ActualSM_net_Lower
		{
			get{ return _ActualSM_net_Lower; }
			set{ _ActualSM_net_Lower = value; }
		}
		public double ActualSM_gr_Middle
		{
			get{ return _ActualSM_gr_Middle; }
			set{ _ActualSM_gr_Middle = value; }
		}
		public double ActualSM_net_Middle
		{
			get{ return _ActualSM_net_Middle; }
			set{ _ActualSM_net_Middle = value; }
		}
		public double ActualSM_gr_Upper
		{
			get{ return _ActualSM_gr_Upper; }
			set{ _ActualSM_gr_Upper = value; }
		}
		public double ActualSM_net_Upper
		{
			get{ return _ActualSM_net_Upper; }
			set{ _ActualSM_net_Upper = value; }
		}
		public bool webContinuityUpperEnd
		{
			get{ return _webContinuityUpperEnd; }
			set{ _webContinuityUpperEnd = value; }
		}

		/// <summary>
		/// This is a method rather than a property, so XmlSerializer, which works on public
		/// read/write properties and fields, neither writes nor reads it.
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
	} // end of class Corrugation

	//-------------------
	/// <summary>
	/// Defines a list of Corrugation.
	/// </summary>
	public class ListCorrugation: List<Corrugation>
	{
		/// <summary>
		/// This lock object belongs to each list instance. Only AddLocked takes it, so inherited
		/// List members and the other methods here run without it and are not coordinated with
		/// AddLocked calls.
		/// </summary>
		object _addLock = new object();

		/// <summary>
		/// The cast happens inside the lock. An entry of another type throws InvalidCastException
		/// and nothing is added. A null entry casts to null and is added as a null element.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				Add((Corrugation) objEntry);
			}
		}

		/// <summary>
		/// Builds a new list in the input order. If any element fails the cast, the exception
		/// escapes and no list is returned. A null objectList throws when the foreach starts.
		/// </summary>
		public static ListCorrugation FromObjectList(List<object> objectList)
		{
			ListCorrugation typedList = new ListCorrugation();
			foreach (object obj in objectList)
			{
				typedList.Add( (Corrugation) obj);
			}
			return typedList;
		}

		/// <summary>
		/// Appends items in order without taking the lock. If the third of five elements has the
		/// wrong type, the first two stay in the list and the exception stops the rest.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((Corrugation) obj);
			}
		}

		/// <summary>
		/// Copies element references, not the objects, into an array of the same length, so an
		/// empty list gives an empty array. This overload accepts any List&lt;Corrugation&gt;, not
		/// only this wrapper.
		/// </summary>
		public static object[] ToObjectArray(List<Corrugation> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				object elem = typeList[i];
				objArray[i] = elem;
			}
			return objArray;
		}

		/// <summary>
		/// Passes this list to the static overload, which works because the class derives from
		/// List&lt;Corrugation&gt;.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}

} // end namespace CSRH
