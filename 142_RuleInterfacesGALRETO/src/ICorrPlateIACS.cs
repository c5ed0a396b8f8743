/*
 * Carries the inputs for one plate as plain state: the compartment types on its own side and on
 * the adjacent side, a set of position and role flags, three steel-type values and one double.
 * Every property is a bare get/set over its backing field, with no validation, defaults or
 * cross-checks, so any combination of flags is accepted as set, even several role flags true at
 * once. [Serializable] allows runtime serialization of the private fields. The public read/write
 * properties and the implicit parameterless constructor also suit XmlSerializer, which does not
 * write the two metadata accessors because they are methods.
 */
using System;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace RuleInterfaces.GALRETO
{
    [Serializable]
    public class ICorrPlateIACS
    {
        /// <summary>
        /// Enum fields start at the enum's zero value and bool fields start at false until a caller
        /// sets them, so an untouched instance still reads as one definite combination of inputs.
        /// </summary>
        private CSRCompartmentTypeEnum _CurrentCompType;
        private CSRCompartmentTypeEnum _AdjacentCompType;

        private bool _isWithinCorrosionZoneBelowDeck;
        private bool _isWithin3mAboveBottomInChainLocker;
        private bool _isInnerBottomPlating;
        private bool _isWeatherDeckPlating;
        private bool _isAtUpperPartOfHold;
        private bool _isAtLowerPartOfHold;
        private bool _isLowerStoolPlate;
        private bool _isSlopedHoppertankPlate;
        private bool _isTransvBHD;
        private bool _isInternalBoundary;
        /// <summary>
        /// The Cur/Adj suffixes mirror the Current/Adjacent compartment-type pair above, and so
        /// does the UpperSurfaceOfDeck pair below. Each side's flag is stored separately, and
        /// nothing here keeps the two sides consistent.
        /// </summary>
        private bool _isLowerPartCur;
        private bool _isLowerPartAdj;
        private bool _isUpperSurfaceOfDeckCur;
        private bool _isUpperSurfaceOfDeckAdj;
        /// <summary>
        /// steelType and the left and right side steel types are independent fields; setting one
        /// does not update the others.
        /// </summary>
        private MEnumSteelType _steelType;
        private MEnumSteelType _leftSideSteelType;
        private MEnumSteelType _rightSideSteelType;
        /// <summary>
        /// This is the only numeric input. It defaults to 0.0 and accepts any double, including
        /// negative values or NaN, without a check.
        /// </summary>
        private double _t_gr_off;
        private bool _isBottomShellPlating;
        private bool _isWatertight;
        /// <summary>
        /// No member of the class assigns this field, so IsMetaDataClass always returns false.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        /// Starts empty and is never reassigned here, unlike the row classes in this namespace,
        /// which return "RowMetaData".
        /// </summary>
        private string _metaDataReference = "";


        public CSRCompartmentTypeEnum CurrentCompType
        {
            get { return this._CurrentCompType; }
            set { this._CurrentCompType = value; }
        }

        public CSRCompartmentTypeEnum AdjacentCompType
        {
            get { return this._AdjacentCompType; }
            set { this._AdjacentCompType = value; }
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
        public bool isInnerBottomPlating
        {
            get { return this._isInnerBottomPlating; }
            set { this._isInnerBottomPlating = value; }
        }
        public bool isWeatherDeckPlating
        {
            get { return this._isWeatherDeckPlating; }
            set { this._isWeatherDeckPlating = value; }
        }
        public bool isAtUpperPartOfHold
        {
            get { return this._isAtUpperPartOfHold; }
            set { this._isAtUpperPartOfHold = value; }
        }
        public bool isAtLowerPartOfHold
        {
            get { return this._isAtLowerPartOfHold; }
            set { this._isAtLowerPartOfHold = value; }
        }
        public bool isLowerStoolPlate
        {
            get { return this._isLowerStoolPlate; }
            set { this._isLowerStoolPlate = value; }
        }
        public bool isSlopedHoppertankPlate
        {
            get { return this._isSlopedHoppertankPlate; }
            set { this._isSlopedHoppertankPlate = value; }
        }
        public bool isTransvBHD
        {
            get { return this._isTransvBHD; }
            set { this._isTransvBHD = value; }
        }
        public bool isInternalBoundary
        {
            get { return this._isInternalBoundary; }
            set { this._isInternalBoundary = value; }
        }
        public bool isLowerPartCur
        {
            get { return this._isLowerPartCur; }
            set { this._isLowerPartCur = value; }
        }
        public bool isLowerPartAdj
        {
            get { return this._isLowerPartAdj; }
            set { this._isLowerPartAdj = value; }
        }
        public bool isUpperSurfaceOfDeckCur
        {
            get { return this._isUpperSurfaceOfDeckCur; }
            set { this._isUpperSurfaceOfDeckCur = value; }
        }
        public bool isUpperSurfaceOfDeckAdj
        {
            get { return this._isUpperSurfaceOfDeckAdj; }
            set { this._isUpperSurfaceOfDeckAdj = value; }
        }
        public MEnumSteelType steelType
        {
            get { return this._steelType; }
            set { this._steelType = value; }
        }
        public MEnumSteelType leftSideSteelType
        {
            get { return this._leftSideSteelType; }
            set { this._leftSideSteelType = value; }
        }
        public MEnumSteelType rightSideSteelType
        {
            get { return this._rightSideSteelType; }
            set { this._rightSideSteelType = value; }
        }
        public double t_gr_off
        {
            get { return this._t_gr_off; }
            set { this._t_gr_off = value; }
        }
        public bool isBottomShellPlating
        {
            get { return this._isBottomShellPlating; }
            set { this._isBottomShellPlating = value; }
        }
        public bool isWatertight
        {
            get { return this._isWatertight; }
            set { this._isWatertight = value; }
        }

        /// <summary>
        /// These are methods rather than properties, so XmlSerializer leaves both out of its
        /// output.
        /// </summary>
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
