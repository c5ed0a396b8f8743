/*
 * Holds one set of design-load values as ten plain mutable properties: six doubles, three ints and
 * one bool. Each property passes straight through to its own private field, with no validation and
 * no derived value. Callers write values and read them back unchanged, so any range check must
 * happen outside this class. Unset numbers read as 0 and the bool reads as false. The two methods
 * at the end report the instance's fixed metadata state.
 */
namespace RuleInterfaces.HSLC
{
	using System;
	using GALDALOR.ShipRules.Common.Model;
	using GALDALOR.ShipRules.Common.Model.MetaData;
	
	
	/// <summary>
	/// [Serializable] covers private fields too, including _metaDataReference and _isMetaDataClass.
	/// Formatter-based serialization records fields by name, so renaming a backing field changes
	/// the serialized form.
	/// </summary>
	[System.Serializable()]
	public class HSRDesignLoadsType
	{
                
		private  string _metaDataReference = "";
	
		public double xCg_DistributedLoad
		{
			get
			{
				return this._xCg_DistributedLoad;
			}
			set
			{
				this._xCg_DistributedLoad = value;
			}
		}

		public double yCg_DistributedLoad
		{
			get
			{
				return this._yCg_DistributedLoad;
			}
			set
			{
				this._yCg_DistributedLoad = value;
			}
		}

		/// <summary>
		/// Despite its Is prefix this property is an int, not a bool, so any integer is stored as
		/// given; the class attaches no meaning to particular values.
		/// </summary>
		public int IsDistributedLoad
		{
			get
			{
				return this._IsDistributedLoad;
			}
			set
			{
				this._IsDistributedLoad = value;
			}
		}

		public double StaticPressureOfDistributedLoadCarriedOnExposedDeck
		{
			get
			{
				return this._StaticPressureOfDistributedLoadCarriedOnExposedDeck;
			}
			set
			{
				this._StaticPressureOfDistributedLoadCarriedOnExposedDeck = value;
			}
		}

		/// <summary>
		/// b1 and B1 are separate properties with separate fields because C# names are
		/// case-sensitive, so a rename must keep the two apart.
		/// </summary>
		public double b1
		{
			get
			{
				return this._b1;
			}
			set
			{
				this._b1 = value;
			}
		}

		public double B1
		{
			get
			{
				return this._B1;
			}
			set
			{
				this._B1 = value;
			}
		}

		public int TierNo
		{
			get
			{
				return this._TierNo;
			}
			set
			{
				this._TierNo = value;
			}
		}

		public int SuperstructureAndDeckHouse
		{
			get
			{
				return this._SuperstructureAndDeckHouse;
			}
			set
			{
				this._SuperstructureAndDeckHouse = value;
			}
		}

		public bool IsProtectedFrontBulkhead
		{
			get
			{
				return this._IsProtectedFrontBulkhead;
			}
			set
			{
				this._IsProtectedFrontBulkhead = value;
			}
		}

		public double zw
		{
			get
			{
				return this._zw;
			}
			set
			{
				this._zw = value;
			}
		}


		private double _xCg_DistributedLoad;
		
		private double _yCg_DistributedLoad;
		
		private int _IsDistributedLoad;
		
		private double _StaticPressureOfDistributedLoadCarriedOnExposedDeck;
		
		private double _b1;
		
		private double _B1;
		
		private int _TierNo;
		
		private int _SuperstructureAndDeckHouse;
		
		private bool _IsProtectedFrontBulkhead;
		
		private double _zw;


		
		/// <summary>
		/// No member of this class assigns this field, so a newly constructed instance reports
		/// false from IsMetaDataClass.
		/// </summary>
		private bool _isMetaDataClass;
		
		/// <summary>
		/// Returns true if this type represents a meta data object.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return this._isMetaDataClass;
		}
		
		/// <summary>
		/// Returns the name of the reference for this meta data object.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}
