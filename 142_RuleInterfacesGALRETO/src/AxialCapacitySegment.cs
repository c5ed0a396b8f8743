using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Effective length pair for one segment, one value per bending direction.
    /// </summary>
    [Serializable]
    public class AxialCapacitySegment
	{
		/// <summary>
		/// Both lengths default to zero. Consumers dividing by them must handle an unset segment.
		/// </summary>
		private double _KLy = 0;
		private double _KLz = 0;

		/// <summary>
		/// Member length in yDirection
		/// </summary>
		public double KLy
		{
			get
			{
				return _KLy;
			}

			set
			{
				_KLy = value;
			}
		}

		/// <summary>
		/// Member length in zDirection
		/// </summary>
		public double KLz
		{
			get
			{
				return _KLz;
			}

			set
			{
				_KLz = value;
			}
		}


		//******************************//
		//Doing overloading methods to check that the current instance is from the MetaData (i.e. Dat-file in Cloud)
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Nothing in this class assigns these fields, so they keep false and an empty string
		/// unless serialization fills them.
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
