/*
 * Holds one executed-rule entry as a serializable object with a single string Rule, which starts
 * null, and metadata methods that report false and an empty reference.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;


namespace RuleInterfaces.CSRH
{
	[Serializable()]
	public class RulesExecuted
	{
		#region Member Data
		private string _Rule;
		bool _isMetaDataClass;
		#endregion

		#region Properties
		public string Rule
		{
			get
			{
				return _Rule;
			}

			set
			{
				_Rule = value;
			}
		}

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}

		private string _metaDataReference = "";
		#endregion

		public RulesExecuted()
		{
		}


	}
}
