using System;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Serializable with both Int32 fields plus the metadata pair. Changing a field changes the
	/// exchanged layout.
	/// </summary>
	[global::System.Serializable()]
	public class AnalysisInfo
	{
		
		#region Variable Declarations

		/// <summary>
		/// Both values default to 0 when not set, and the setters accept any Int32, including
		/// negatives.
		/// </summary>
		private System.Int32 _TypeNo;
		private System.Int32 _ProgVersion;
		#endregion

		#region Accessors

        public System.Int32 TypeNo
        {
            get
            {
                return _TypeNo;
            }
			
			set
			{
				_TypeNo = value;
			}
		}

        public System.Int32 ProgVersion
        {
            get
            {
                return _ProgVersion;
            }
			
			set
			{
				_ProgVersion = value;
			}
		}
		#endregion
		#region IMetaDataClass implementation

		/// <summary>
		/// Used by the ship rule framework to check if 
		/// this object is a metadata class such that it is 
		/// not registered longer and the GetMetaDataReference()
		/// function will work.
		/// </summary>
		public bool IsMetaDataClass()
		{
			// False unless deserialized state says otherwise, since no member here sets it.
			return (_isMetaDataClass);
		} // IsMetaDataClass

		/// <summary>
		/// Used by the ship rule framework to retrieve a 
		/// reference to the class containing metadata about
		/// the given data class.
		/// </summary>
		public string GetMetaDataReference()
		{
			return (_metaDataReference);
		} // GetMetaDataReference

		#endregion

		#region Private variables
		/// <summary>
		/// Private fields, so they are serialized with TypeNo and ProgVersion.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "";
		#endregion

	} // Class AnalysisInfo

} // Module
