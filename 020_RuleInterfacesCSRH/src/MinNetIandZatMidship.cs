/*
 * Holds one midship result pairing the actual and required net moment of inertia and section
 * modulus, each with a pass flag. Every property is a plain get/set over its own field, nothing is
 * computed or checked, and unlike the two row classes beside it the properties carry no
 * attributes.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// MELVENIX Rules for Classification of Ships
	/// 1.5.1.3 High strength hull girder bending moment
	/// </summary>
	[Serializable()]
	public class MinNetIandZatMidship
	{
		#region Public Properties

		public double MomOfIntertia
		{
			get { return this._MomOfIntertia; }
			set { this._MomOfIntertia = value; }
		}

		public double MomOfInertiaReq
		{
			get { return this._MomOfInertiaReq; }
			set { this._MomOfInertiaReq = value; }
		}

		/// <summary>
		/// This inertia flag is a bool, while SectModOk below is a string, so callers set and read
		/// the two flags differently. Neither flag follows the values when they change.
		/// </summary>
		public bool MomOfInertiaOk
		{
			get { return this._MomOfInertiaOk; }
			set { this._MomOfInertiaOk = value; }
		}

		public double SectMod
		{
			get { return this._SectMod; }
			set { this._SectMod = value; }
		}

		public double SectModReq
		{
			get { return this._SectModReq; }
			set { this._SectModReq = value; }
		}

		public string SectModOk
		{
			get { return this._SectModOk; }
			set { this._SectModOk = value; }
		}

		#endregion 

		#region Private Attributes

		private double _MomOfIntertia;
		private double _MomOfInertiaReq;
		private bool _MomOfInertiaOk;
		private double _SectMod;
		private double _SectModReq;
		private string _SectModOk;
		#endregion

	#region MetaDataClass interface implementation

		/// <summary>
		/// Neither metadata field is reassigned in the class, so both methods return these initial
		/// values.
		/// </summary>
		private bool _isMetaDataClass = false;

		private string _metaDataReference = "";

		public bool IsMetaDataClass()
		{
			return this._isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return this._metaDataReference;
		}
		#endregion
	} // End of class

} // End of namespace
