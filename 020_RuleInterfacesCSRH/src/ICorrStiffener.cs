/*
 * Holds a stiffener's compartment type and a set of yes/no facts about it in a serializable object
 * made only of settable properties, with no logic of its own. A caller creates it with the empty
 * constructor, sets the values it knows and passes the object on. Any flag left unset reads false,
 * and the compartment type reads its type's default. The two accessor methods at the end report
 * metadata state that no member of the class changes.
 */
using System;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Runtime serialization copies the private backing fields, so renaming or retyping one changes
	/// the serialized form that an object is read back from.
	/// </summary>
	[Serializable]
	public class ICorrStiffener
	{
		private string _metaDataReference = "";
		
		public ICorrStiffener()
		{
		}
		
		private GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum _CurrentCompType;
		
		public GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum CurrentCompType
		{
			get { return _CurrentCompType; }
			set { _CurrentCompType = value; }
		}
		
		private bool _isWithinCorrosionZoneBelowDeck;
		
		public bool isWithinCorrosionZoneBelowDeck
		{
			get { return _isWithinCorrosionZoneBelowDeck; }
			set { _isWithinCorrosionZoneBelowDeck = value; }
		}
		
		private bool _isWithin3mAboveBottomInChainLocker;
		
		public bool isWithin3mAboveBottomInChainLocker
		{
			get { return _isWithin3mAboveBottomInChainLocker; }
			set { _isWithin3mAboveBottomInChainLocker = value; }
		}
		
		private bool _isOnBoundary2HeatedOilTank;
		
		public bool isOnBoundary2HeatedOilTank
		{
			get { return _isOnBoundary2HeatedOilTank; }
			set { _isOnBoundary2HeatedOilTank = value; }
		}
		
		private bool _isBC_AorBC_BandLge150;
		
		public bool isBC_AorBC_BandLge150
		{
			get { return _isBC_AorBC_BandLge150; }
			set { _isBC_AorBC_BandLge150 = value; }
		}
		
		private bool _isAtUpperPartOfHold;
		
		public bool isAtUpperPartOfHold
		{
			get { return _isAtUpperPartOfHold; }
			set { _isAtUpperPartOfHold = value; }
		}
		
		private bool _isUpperBracketOnSideFrame;
		
		public bool isUpperBracketOnSideFrame
		{
			get { return _isUpperBracketOnSideFrame; }
			set { _isUpperBracketOnSideFrame = value; }
		}
		
		private bool _isLowerBracketOnSideFrame;
		
		public bool isLowerBracketOnSideFrame
		{
			get { return _isLowerBracketOnSideFrame; }
			set { _isLowerBracketOnSideFrame = value; }
		}
		
		private bool _isOnBoundary2BallastWaterTank;
		
		public bool isOnBoundary2BallastWaterTank
		{
			get { return _isOnBoundary2BallastWaterTank; }
			set { _isOnBoundary2BallastWaterTank = value; }
		}
		
		private bool _isCurrentTankHeated;
		
		public bool isCurrentTankHeated
		{
			get { return _isCurrentTankHeated; }
			set { _isCurrentTankHeated = value; }
		}
		
		private bool _isLowerPart;
		
		public bool isLowerPart
		{
			get { return _isLowerPart; }
			set { _isLowerPart = value; }
		}
		
		private bool _isIB3Notation;
		
		public bool isIB3Notation
		{
			get { return _isIB3Notation; }
			set { _isIB3Notation = value; }
		}
		
		/// <summary>
		/// Starts false and no member of this class assigns it, so IsMetaDataClass only reads back
		/// that initial value.
		/// </summary>
		private bool _isMetaDataClass = false;
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass; 
		}
		
		public string GetMetaDataReference()
		{
			return _metaDataReference; 
		}
	}
}
