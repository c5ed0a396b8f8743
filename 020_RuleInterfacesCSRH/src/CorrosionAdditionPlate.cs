/*
 * Carries one plate's corrosion addition together with its script id, name, x position and start
 * and end y-z coordinates, as plain get/set properties with no validation and no column
 * attributes. It keeps a single CorrosionAddition value, where the extended plate row splits it
 * into t_c, fwd, aft and S11A parts.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	// Data transfer class for CorrosionAdditionPlate
	[Serializable]
	public class CorrosionAdditionPlate
	{
		private string _ScriptId;
		private string _Name;
		private double _XPos;
		private double _StartY;
		private double _StartZ;
		private double _EndY;
		private double _EndZ;
		private double _CorrosionAddition;
		public string ScriptId { get { return this._ScriptId; } set { this._ScriptId = value; } }
		public string Name { get { return this._Name; } set { this._Name = value; } }
		public double XPos { get { return this._XPos; } set { this._XPos = value; } }
		public double StartY { get { return this._StartY; } set { this._StartY = value; } }
		public double StartZ { get { return this._StartZ; } set { this._StartZ = value; } }
		public double EndY { get { return this._EndY; } set { this._EndY = value; } }
		public double EndZ { get { return this._EndZ; } set { this._EndZ = value; } }
		public double CorrosionAddition { get { return this._CorrosionAddition; } set { this._CorrosionAddition = value; } }
		/// <summary>
		/// Only the field initializers set the two metadata fields in this class, so
		/// IsMetaDataClass returns false and GetMetaDataReference returns the initial string.
		/// </summary>
		bool _isMetaDataClass = false;
		public bool IsMetaDataClass ()
		{
			return _isMetaDataClass;
		}
		private string _metaDataReference = "";
		public string GetMetaDataReference ()
		{
			return _metaDataReference;
		}
	}
}
