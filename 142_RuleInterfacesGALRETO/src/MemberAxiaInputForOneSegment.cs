using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Section and material input for one segment of a member. The segment is located by RangeFrom
    /// to RangeTo along x.
    /// </summary>
    [Serializable]
    public class MemberAxiaInputForOneSegment
	{
		/// <summary>
		/// Length is in mm. The other fields carry no unit note, so keep their units consistent
		/// with Length at the point of use.
		/// </summary>
		private double _Length = 0; //mm
		/// <summary>
		/// Nothing enforces RangeFrom not exceeding RangeTo. Both default to zero, which gives an
		/// empty range.
		/// </summary>
		private double _RangeFrom = 0;
		private double _RangeTo = 0;
		private double _IY = 0;
		private double _IZ = 0;
		/// <summary>
		/// EModule, IY, IZ and XArea all default to zero. Any stiffness computed from an unset
		/// segment is therefore zero.
		/// </summary>
		private double _EModule = 0;
		private double _XArea = 0;


		/// <summary>
		/// Member length
		/// </summary>
		public double Length
		{
			get
			{
				return _Length;
			}

			set
			{
				_Length = value;
			}
		}

		/// <summary>
		/// x-Position of segment's start 
		/// </summary>
		public double RangeFrom
		{
			get
			{
				return _RangeFrom;
			}

			set
			{
				_RangeFrom = value;
			}
		}

		/// <summary>
		/// x-Position of segment's end
		/// </summary>
		public double RangeTo
		{
			get
			{
				return _RangeTo;
			}

			set
			{
				_RangeTo = value;
			}
		}

		/// <summary>
		/// Inertia moment in Y direction
		/// </summary>
		public double IY
		{
			get
			{
				return _IY;
			}

			set
			{
				_IY = value;
			}
		}

		/// <summary>
		/// Inertia moment in Z direction
		/// </summary>
		public double IZ
		{
			get
			{
				return _IZ;
			}

			set
			{
				_IZ = value;
			}
		}


		public double EModule
		{
			get
			{
				return _EModule;
			}

			set
			{
				_EModule = value;
			}
		}


		public double XArea
		{
			get
			{
				return _XArea;
			}

			set
			{
				_XArea = value;
			}
		}

		//******************************//
		//Doing overloading methods to check that the current instance is from the MetaData (i.e. Dat-file in Cloud)
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Not assigned in this class, so these keep false and an empty string unless serialization
		/// sets them.
		/// </summary>
		private string _metaDataReference = "";

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		//******************************//
	}
}
