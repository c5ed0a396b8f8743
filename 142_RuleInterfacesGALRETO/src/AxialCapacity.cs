using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Axial compression capacity of a member in both directions, with the per-segment length data
    /// behind it.
    /// </summary>
    [Serializable]
    public class AxialCapacity
	{
		private double _PcrY = 0;
		private double _PcrZ = 0;
		/// <summary>
		/// Starts as null, not as an empty list. Readers must check it before iterating.
		/// </summary>
		private ListAxialCapacitySegment _segmentData;

		/// <summary>
		/// Axial compression capacity in yDirection
		/// </summary>
		public double PcrY
		{
			get
			{
				return _PcrY;
			}

			set
			{
				_PcrY = value;
			}
		}

		/// <summary>
		/// Axial compression capacity in zDirection
		/// </summary>
		public double PcrZ
		{
			get
			{
				return _PcrZ;
			}

			set
			{
				_PcrZ = value;
			}
		}

		public ListAxialCapacitySegment segmentData
		{
			get
			{
				return _segmentData;
			}

			set
			{
				_segmentData = value;
			}
		}


		//******************************//
		//Doing overloading methods to check that the current instance is from the MetaData (i.e. Dat-file in Cloud)
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Never set in this class, so these stay false and an empty string unless serialization
		/// fills them.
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
