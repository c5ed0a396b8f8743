/*
 * Carries one transverse stiffener's corrosion additions: web and flange as in the plain
 * stiffener, plus upper and lower bracket values and a main-frame marker. It is located by one
 * point (XPos, YPosition, ZPosition). All members are plain get/set properties that apply no
 * checks.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	// Data transfer class for CorrosionAdditionTransverseStiffener
	[Serializable]
	public class CorrosionAdditionTransverseStiffener
	{
		private string _ScriptId;
		private string _Name;
		private double _XPos;
		private double _YPosition;
		private double _ZPosition;
		private double _CorrosionAdditionWeb;
		private double _CorrosionAdditionFlange;
		/// <summary>
		/// isMainFrame is a string rather than a bool, so callers compare text. It is null until
		/// set, and the class does not restrict which values it may hold.
		/// </summary>
		private string _isMainFrame;
		private double _CorrosionAdditionUpperBracket;
		private double _CorrosionAdditionLowerBracket;
		public string ScriptId { get { return this._ScriptId; } set { this._ScriptId = value; } }
		public string Name { get { return this._Name; } set { this._Name = value; } }
		public double XPos { get { return this._XPos; } set { this._XPos = value; } }
		public double YPosition { get { return this._YPosition; } set { this._YPosition = value; } }
		public double ZPosition { get { return this._ZPosition; } set { this._ZPosition = value; } }
		public double CorrosionAdditionWeb { get { return this._CorrosionAdditionWeb; } set { this._CorrosionAdditionWeb = value; } }
		public double CorrosionAdditionFlange { get { return this._CorrosionAdditionFlange; } set { this._CorrosionAdditionFlange = value; } }
		public string isMainFrame { get { return this._isMainFrame; } set { this._isMainFrame = value; } }
		/// <summary>
		/// The bracket additions are stored independently of the web and flange values, and nothing
		/// here combines them.
		/// </summary>
		public double CorrosionAdditionUpperBracket { get { return this._CorrosionAdditionUpperBracket; } set { this._CorrosionAdditionUpperBracket = value; } }
		public double CorrosionAdditionLowerBracket { get { return this._CorrosionAdditionLowerBracket; } set { this._CorrosionAdditionLowerBracket = value; } }
		/// <summary>
		/// Neither metadata field is reassigned in this class, so IsMetaDataClass returns false.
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
