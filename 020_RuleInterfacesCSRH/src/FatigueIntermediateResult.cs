/*
 * Holds one fatigue record for a panel and stiffener position, hot spot and load case, as plain
 * settable values with no calculation or validation. The matching list class collects these
 * records and converts them to and from object collections. Because the class is [Serializable],
 * its private fields, not its properties, make up the serialized state, so renaming a field
 * changes that state.
 */
using System;

namespace RuleInterfaces.CSRH
{
	[Serializable]
	public class FatigueIntermediateResult
	{
		/// <summary>
		/// Here the property names use ScriptId and LoadCondition, while PressureData uses ScriptID
		/// and LoadCond. Code that copies between the two by name has to map these spellings.
		/// </summary>
		private string _PanelScriptId;
		private string _StiffenerScriptId;
		private double _XPos;
		private int _HotSpot;
		private string _LoadCondition;
		private string _LoadCase;
		private double _P_tot;
		private double _sigma_HS;
		private bool _isMetaDataClass;

		public string PanelScriptId
		{
			get
			{
				return _PanelScriptId;
			}
			set
			{
				_PanelScriptId = value;
			}
		}

		public string StiffenerScriptId
		{
			get
			{
				return _StiffenerScriptId;
			}
			set
			{
				_StiffenerScriptId = value;
			}
		}

		public double XPos
		{
			get
			{
				return _XPos;
			}
			set
			{
				_XPos = value;
			}
		}

		public int HotSpot
		{
			get
			{
				return _HotSpot;
			}
			set
			{
				_HotSpot = value;
			}
		}

		public string LoadCondition
		{
			get
			{
				return _LoadCondition;
			}
			set
			{
				_LoadCondition = value;
			}
		}

		public string LoadCase
		{
			get
			{
				return _LoadCase;
			}
			set
			{
				_LoadCase = value;
			}
		}

		public double P_tot
		{
			get
			{
				return _P_tot;
			}
			set
			{
				_P_tot = value;
			}
		}

		public double sigma_HS
		{
			get
			{
				return _sigma_HS;
			}
			set
			{
				_sigma_HS = value;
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
	}
}
