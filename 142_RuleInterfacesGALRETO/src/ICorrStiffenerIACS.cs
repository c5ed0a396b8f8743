/*
 * Stiffener counterpart of ICorrPlateIACS with a smaller set of inputs: one compartment type,
 * three position flags and a single lower-part flag, all plain get/set properties with no
 * validation.
 */
using System;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.Basis;

namespace RuleInterfaces.GALRETO
{
    [Serializable]
    public class ICorrStiffenerIACS
    {
        /// <summary>
        /// Defaults to the enum's zero value when a caller leaves it unset.
        /// </summary>
        private CSRCompartmentTypeEnum _CurrentCompType;

        private bool _isWithinCorrosionZoneBelowDeck;
        private bool _isWithin3mAboveBottomInChainLocker;
        private bool _isAtUpperPartOfHold;
        /// <summary>
        /// A single flag with no Cur/Adj split, matching the single compartment type held here.
        /// </summary>
        private bool _isLowerPart;
        /// <summary>
        /// Never assigned in the class, so IsMetaDataClass always returns false and
        /// GetMetaDataReference always returns the empty string.
        /// </summary>
        private bool _isMetaDataClass = false;
        private string _metaDataReference = "";


        public CSRCompartmentTypeEnum CurrentCompType
        {
            get { return this._CurrentCompType; }
            set { this._CurrentCompType = value; }
        }

        public bool isWithinCorrosionZoneBelowDeck
        {
            get { return this._isWithinCorrosionZoneBelowDeck; }
            set { this._isWithinCorrosionZoneBelowDeck = value; }
        }
        public bool isWithin3mAboveBottomInChainLocker
        {
            get { return this._isWithin3mAboveBottomInChainLocker; }
            set { this._isWithin3mAboveBottomInChainLocker = value; }
        }
        public bool isAtUpperPartOfHold
        {
            get { return this._isAtUpperPartOfHold; }
            set { this._isAtUpperPartOfHold = value; }
        }
        public bool isLowerPart
        {
            get { return this._isLowerPart; }
            set { this._isLowerPart = value; }
        }

        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}
