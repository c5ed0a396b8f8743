/*
 * Stores the values produced by a set of rule checks as a flat serializable record, plus a typed
 * list wrapper. One group covers a section modulus value with its DesignCase and P_l/P_u pair.
 * Checks 221, 222, 223 and 224 each keep their own DesignCase and P_l/P_u pair, and 221 to 223
 * also keep a flag and a minimum value. The remaining values carry _low, _mid and _upp suffixes.
 * No member computes anything, so the record only mirrors what its producer wrote, and a zero can
 * mean either unset or a real result.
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
	/// Summary class header for ClassResultsTanker_Pt2_Ch2_Sec3.
	/// </summary>
	[Serializable]
	public class ResultsTanker_Pt2_Ch2_Sec3
	{
		#region private class data members
		/// <summary>
		/// There is no setter for this in the class. GetMetaDataReference returns it, and only the
		/// initializer or runtime deserialization of private fields gives it a value.
		/// </summary>
		private string _metaDataReference = "";
		/// <summary>
		/// ActualSectionModulus sits beside Z_cg_min_req, but no comparison between the two is made
		/// here.
		/// </summary>
		private double _ActualSectionModulus = 0.0;
		private double _Z_cg_min_req = 0.0;
		/// <summary>
		/// The DesignCase fields have no initializer, so they hold the default value of the
		/// DesignCase type until set. The numeric fields, by contrast, start at 0.0.
		/// </summary>
		private DesignCase _DesignCase_Z_req;
		private double _P_l_Z_req = 0.0;
		private double _P_u_Z_req = 0.0;
		/// <summary>
		/// The _Calculated flags are stored separately from the values they sit beside. Setting
		/// t_f_min_gr_221 does not set this flag, so the flag and the values can disagree unless
		/// the producer sets both.
		/// </summary>
		private bool _isFlangeReq_221_CalculatedAtUpper = false;
		/// <summary>
		/// Check 221 keeps both a t_f and a t_w minimum, while 223 keeps only a t_f minimum and 222
		/// only a t_w minimum.
		/// </summary>
		private double _t_f_min_gr_221 = 0.0;
		private double _t_w_min_gr_221 = 0.0;
		private DesignCase _DesignCase_Flange_req_221_AtUpper;
		private double _P_l_221 = 0.0;
		private double _P_u_221 = 0.0;
		private bool _isFlangeReq_223_Calculated = false;
		private double _t_f_min_gr_223 = 0.0;
		private DesignCase _DesignCase_Flange_req_223;
		private double _P_l_223 = 0.0;
		private double _P_u_223 = 0.0;
		private bool _isWebReq_222_Calculated = false;
		private double _t_w_min_gr_222 = 0.0;
		private DesignCase _DesignCase_Web_req_222;
		private double _P_l_222 = 0.0;
		private double _P_u_222 = 0.0;
		/// <summary>
		/// Check 224 has a DesignCase and a P_l/P_u pair but no flag and no stored minimum. Unlike
		/// 221 to 223, there is no flag here to show whether it was filled.
		/// </summary>
		private DesignCase _DesignCase_Thickness_req_224;
		private double _P_l_224 = 0.0;
		private double _P_u_224 = 0.0;
		private double _Q_cg = 0.0;
		private double _C_t_cg = 0.0;
		private double _tau_eH = 0.0;
		/// <summary>
		/// The _low and _mid values in this group cover only two zones, while C_s_cg, M_cg and the
		/// C_3 group below also have an _upp entry.
		/// </summary>
		private double _t_f_yield_gr_low = 0.0;
		private double _t_f_yield_gr_mid = 0.0;
		private double _sigma_bdg_max_low = 0.0;
		private double _sigma_bdg_max_mid = 0.0;
		private double _Z_cg_act_low = 0.0;
		private double _Z_cg_act_mid = 0.0;
		private double _C_f = 0.0;
		private double _C_s_cg_low = 0.0;
		private double _C_s_cg_mid = 0.0;
		private double _C_s_cg_upp = 0.0;
		private double _M_cg_low = 0.0;
		private double _M_cg_mid = 0.0;
		private double _M_cg_upp = 0.0;
		private double _l_0 = 0.0;
		private double _C_3_low = 0.0;
		/// <summary>
		/// The middle zone uses the name C_m3 where the lower and upper zones use C_3. The same
		/// split appears in a_m3 and b_m3 beside a_3 and b_3.
		/// </summary>
		private double _C_m3_mid = 0.0;
		private double _C_3_upp = 0.0;
		private double _a_3 = 0.0;
		private double _b_3 = 0.0;
		private double _a_m3 = 0.0;
		private double _b_m3 = 0.0;
		private double _R_bl = 0.0;
		private double _l_cg = 0.0;
		/// <summary>
		/// Tanker has its own h_st field. The two are independent, and nothing here copies one into
		/// the other.
		/// </summary>
		private double _h_st = 0.0;
		private bool _isMetaDataClass = false;
		#endregion class data members

		#region Data member public access via Getters and Setters
		/// <summary>
		/// As with every property in this class, the setter stores the value unchanged, with no
		/// check for negative or NaN input.
		/// </summary>
		public double ActualSectionModulus
		{
			get{ return _ActualSectionModulus; }
			set{ _ActualSectionModulus = value; }
		}

		public double Z_cg_min_req
		{
			get{ return _Z_cg_min_req; }
			set{ _Z_cg_min_req = value; }
		}

		public DesignCase DesignCase_Z_req
		{
			get{ return _DesignCase_Z_req; }
			set{ _DesignCase_Z_req = value; }
		}

		public double P_l_Z_req
		{
			get{ return _P_l_Z_req; }
			set{ _P_l_Z_req = value; }
		}

		public double P_u_Z_req
		{
			get{ return _P_u_Z_req; }
			set{ _P_u_Z_req = value; }
		}

		public bool isFlangeReq_221_CalculatedAtUpper
		{
			get{ return _isFlangeReq_221_CalculatedAtUpper; }
			set{ _isFlangeReq_221_CalculatedAtUpper = value; }
		}

		public double t_f_min_gr_221
		{
			get{ return _t_f_min_gr_221; }
			set{ _t_f_min_gr_221 = value; }
		}

		public double t_w_min_gr_221
		{
			get{ return _t_w_min_gr_221; }
			set{ _t_w_min_gr_221 = value; }
		}

		public DesignCase DesignCase_Flange_req_221_AtUpper
		{
			get{ return _DesignCase_Flange_req_221_AtUpper; }
			set{ _DesignCase_Flange_req_221_AtUpper = value; }
		}

		public double P_l_221
		{
			get{ return _P_l_221; }
			set{ _P_l_221 = value; }
		}

		public double P_u_221
		{
			get{ return _P_u_221; }
			set{ _P_u_221 = value; }
		}

		public bool isFlangeReq_223_Calculated
		{
			get{ return _isFlangeReq_223_Calculated; }
			set{ _isFlangeReq_223_Calculated = value; }
		}

		public double t_f_min_gr_223
		{
			get{ return _t_f_min_gr_223; }
			set{ _t_f_min_gr_223 = value; }
		}

		public DesignCase DesignCase_Flange_req_223
		{
			get{ return _DesignCase_Flange_req_223; }
			set{ _DesignCase_Flange_req_223 = value; }
		}

		public double P_l_223
		{
			get{ return _P_l_223; }
			set{ _P_l_223 = value; }
		}

		public double P_u_223
		{
			get{ return _P_u_223; }
			set{ _P_u_223 = value; }
		}

		public bool isWebReq_222_Calculated
		{
			get{ return _isWebReq_222_Calculated; }
			set{ _isWebReq_222_Calculated = value; }
		}

		public double t_w_min_gr_222
		{
			get{ return _t_w_min_gr_222; }
			set{ _t_w_min_gr_222 = value; }
		}

		public DesignCase DesignCase_Web_req_222
		{
			get{ return _DesignCase_Web_req_222; }
			set{ _DesignCase_Web_req_222 = value; }
		}

		public double P_l_222
		{
			get{ return _P_l_222; }
			set{ _P_l_222 = value; }
		}

		public double P_u_222
		{
			get{ return _P_u_222; }
			set{ _P_u_222 = value; }
		}

		public DesignCase DesignCase_Thickness_req_224
		{
			get{ return _DesignCase_Thickness_req_224; }
			set{ _DesignCase_Thickness_req_224 = value; }
		}

		public double P_l_224
		{
			get{ return _P_l_224; }
			set{ _P_l_224 = value; }
		}

		public double P_u_224
		{
			get{ return _P_u_224; }
			set{ _P_u_224 = value; }
		}

		public double Q_cg
		{
			get{ return _Q_cg; }
			set{ _Q_cg = value; }
		}

		public double C_t_cg
		{
			get{ return _C_t_cg; }
			set{ _C_t_cg = value; }
		}

		public double tau_eH
		{
			get{ return _tau_eH; }
			set{ _tau_eH = value; }
		}

		public double t_f_yield_gr_low
		{
			get{ return _t_f_yield_gr_low; }
			set{ _t_f_yield_gr_low = value; }
		}

		public double t_f_yield_gr_mid
		{
			get{ return _t_f_yield_gr_mid; }
			set{ _t_f_yield_gr_mid = value; }
		}

		public double sigma_bdg_max_low
		{
			get{ return _sigma_bdg_max_low; }
			set{ _sigma_bdg_max_low = value; }
		}

		public double sigma_bdg_max_mid
		{
			get{ return _sigma_bdg_max_mid; }
			set{ _sigma_bdg_max_mid = value; }
		}

		public double Z_cg_act_low
		{
			get{ return _Z_cg_act_low; }
			set{ _Z_cg_act_low = value; }
		}

		public double Z_cg_act_mid
		{
			get{ return _Z_cg_act_mid; }
			set{ _Z_cg_act_mid = value; }
		}

		public double C_f
		{
			get{ return _C_f; }
			set{ _C_f = value; }
		}

		public double C_s_cg_low
		{
			get{ return _C_s_cg_low; }
			set{ _C_s_cg_low = value; }
		}

		public double C_s_cg_mid
		{
			get{ return _C_s_cg_mid; }
			set{ _C_s_cg_mid = value; }
		}

		public double C_s_cg_upp
		{
			get{ return _C_s_cg_upp; }
			set{ _C_s_cg_upp = value; }
		}

		public double M_cg_low
		{
			get{ return _M_cg_low; }
			set{ _M_cg_low = value; }
		}

		public double M_cg_mid
		{
			get{ return _M_cg_mid; }
			set{ _M_cg_mid = value; }
		}

		public double M_cg_upp
		{
			get{ return _M_cg_upp; }
			set{ _M_cg_upp = value; }
		}

		public double l_0
		{
			get{ return _l_0; }
			set{ _l_0 = value; }
		}

		public double C_3_low
		{
			get{ return _C_3_low; }
			set{ _C_3_low = value; }
		}

		public double C_m3_mid
		{
			get{ return _C_m3_mid; }
			set{ _C_m3_mid = value; }
		}

		public double C_3_upp
		{
			get{ return _C_3_upp; }
			set{ _C_3_upp = value; }
		}

		public double a_3
		{
			get{ return _a_3; }
			set{ _a_3 = value; }
		}

		public double b_3
		{
			get{ return _b_3; }
			set{ _b_3 = value; }
		}

		public double a_m3
		{
			get{ return _a_m3; }
			set{ _a_m3 = value; }
		}

		public double b_m3
		{
			get{ return _b_m3; }
			set{ _b_m3 = value; }
		}

		public double R_bl
		{
			get{ return _R_bl; }
			set{ _R_bl = value; }
		}

		public double l_cg
		{
			get{ return _l_cg; }
			set{ _l_cg = value; }
		}

		public double h_st
		{
			get{ return _h_st; }
			set{ _h_st = value; }
		}

		/// <summary>
		/// XmlSerializer handles public read/write properties and fields, not methods, so it leaves
		/// this flag out.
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
	} // end of class ResultsTanker_Pt2_Ch2_Sec3

	//-------------------
	/// <summary>
	/// Defines a list of ResultsTanker_Pt2_Ch2_Sec3.
	/// </summary>
	public class ListResultsTanker_Pt2_Ch2_Sec3: List<ResultsTanker_Pt2_Ch2_Sec3>
	{
		/// <summary>
		/// Only AddLocked takes this lock, so inherited List members and the conversion methods
		/// below are not coordinated with it.
		/// </summary>
		object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock(_addLock)
			{
				// An entry of another type throws InvalidCastException inside the lock and nothing
				// is added. A null entry is added as a null element.
				Add((ResultsTanker_Pt2_Ch2_Sec3) objEntry);
			}
		}

		/// <summary>
		/// Builds a new list in the input order. A failed cast on any element throws, and no list
		/// is returned.
		/// </summary>
		public static ListResultsTanker_Pt2_Ch2_Sec3 FromObjectList(List<object> objectList)
		{
			ListResultsTanker_Pt2_Ch2_Sec3 typedList = 
                new ListResultsTanker_Pt2_Ch2_Sec3();

			foreach (object obj in objectList)
			{
				typedList.Add( (ResultsTanker_Pt2_Ch2_Sec3) obj);
			}
			return typedList;
		}

		/// <summary>
		/// Appends items in order without the lock. Elements before a failing cast stay in the
		/// list, and the elements after it are not added.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				Add((ResultsTanker_Pt2_Ch2_Sec3) obj);
			}
		}

		/// <summary>
		/// Copies references into an array of equal length, so changes made to an item through the
		/// array show up in the list. An empty list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<ResultsTanker_Pt2_Ch2_Sec3> typeList)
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
