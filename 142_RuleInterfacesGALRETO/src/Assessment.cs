using System;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Empty record carrying only the metadata markers. Instances are told apart by identity alone.
    /// </summary>
    [Serializable]
    public class Assessment
	{
		//******************************//
		//Doing overloading methods to check that the current instance is from the MetaData (i.e. Dat-file in Cloud)
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Never assigned in this class, so these keep false and an empty string unless
		/// serialization sets them.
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
