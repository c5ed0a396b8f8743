/*
 * Carries fifteen input values for a calculation that happens elsewhere: ten doubles, two ints
 * (n3, nKey) and three bool flags. Each property reads and writes its own private field without
 * checks, so zero, negative or NaN values pass through unchanged. ISteelCoilOutput holds the
 * matching results, and ListISteelCoilInput collects instances. [Serializable] makes the private
 * fields the persisted form.
 */
using System;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class ISteelCoilInput
    {
        private double _n1;
        /// <summary>
        /// n3 and nKey are int while the other numeric fields are double. Storing a double here
        /// needs an explicit cast, which truncates toward zero, so 2.9 becomes 2.
        /// </summary>
        private int _n3;
        private double _l_st;
        private double _dsc;
        private double _W;
        private int _nKey;
        /// <summary>
        /// This is the caller-supplied value. ISteelCoilOutput has its own l_lp_used field, and
        /// nothing in these classes copies one into the other.
        /// </summary>
        private double _l_lp_input;
        private double _Bdun;
        private double _floorSpacing;
        private double _l_bdg;
        /// <summary>
        /// The three bool flags default to false, so an input built without setting them reads as
        /// all false.
        /// </summary>
        private bool _IsInnerBottom;
        private bool _isBetweenFloors;
        private double _stiffenerSpacing;
        private double _Epsilon;
        private bool _isPlate;

        public double n1 { get => _n1; set => _n1 = value; }
        public int n3 { get => _n3; set => _n3 = value; }
        public double l_st { get => _l_st; set => _l_st = value; }
        public double dsc { get => _dsc; set => _dsc = value; }
        public double W { get => _W; set => _W = value; }
        public int nKey { get => _nKey; set => _nKey = value; }
        public double l_lp_input { get => _l_lp_input; set => _l_lp_input = value; }
        public double Bdun { get => _Bdun; set => _Bdun = value; }
        public double floorSpacing { get => _floorSpacing; set => _floorSpacing = value; }
        public double l_bdg { get => _l_bdg; set => _l_bdg = value; }
        public bool IsInnerBottom { get => _IsInnerBottom; set => _IsInnerBottom = value; }
        public bool isBetweenFloors { get => _isBetweenFloors; set => _isBetweenFloors = value; }
        public double stiffenerSpacing { get => _stiffenerSpacing; set => _stiffenerSpacing = value; }
        public double Epsilon { get => _Epsilon; set => _Epsilon = value; }
        public bool isPlate { get => _isPlate; set => _isPlate = value; }

        /// <summary>
        /// No member sets this flag, so a new instance reports false.
        /// </summary>
        private bool _isMetaDataClass;
        private string _metaDataReference = "";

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
