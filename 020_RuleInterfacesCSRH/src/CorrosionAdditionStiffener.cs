/*
 * Carries one stiffener's corrosion additions, with the web and flange values kept separate. The
 * stiffener is located by a single point (XPos, YPosition, ZPosition) rather than the start and
 * end coordinates the plate classes use. All members are plain get/set over backing fields with no
 * validation.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	// Data transfer class for CorrosionAdditionStiffener
	[Serializable]
	public class CorrosionAdditionStiffener
	{
		private string _ScriptId;
		private string _Name;
		private double _XPos;
		private double _YPosition;
		private double _ZPosition;
		private double _CorrosionAdditionWeb;
		private double _CorrosionAdditionFlange;
		public string ScriptId { get { return this._ScriptId; } set { this._ScriptId = value; } }
		public string Name { get { return this._Name; } set { this._Name = value; } }
		public double XPos { get { return this._XPos; } set { this._XPos = value; } }
		public double YPosition { get { return this._YPosition; } set { this._YPosition = value; } }
		public double ZPosition { get { return this._ZPosition; } set { this._ZPosition = value; } }
		public double CorrosionAdditionWeb { get { return this._CorrosionAdditionWeb; } set { this._CorrosionAdditionWeb = value; } }
		public double CorrosionAdditionFlange { get { return this._CorrosionAdditionFlange; } set { this._CorrosionAdditionFlange = value; } }
		/// <summary>
		/// The class never changes these two fields after initialization, so both methods always
		/// return their initial values.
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
