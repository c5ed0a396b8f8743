using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    //
    // CrossSectionMembers Class
    //

    [System.Serializable()]
    public class CrossSectionMembers
    {
        //
        // Member Definitions
        //
        private string _metaDataReference = "";
        private int _IdNo;
        /// <summary>
        /// A plain int, so nothing here limits which type numbers are accepted.
        /// </summary>
        private int _CrossSectionType;
        private double _hu_side;
        private double _hl_side;
        private double _hu_lbhd;
        private double _hl_lbhd;
        private double _lst;
        private double _lst_ct;
        private double _lvw;
        private double _lvw_ct;
        private double _lbdg_dtCT;
        private double _lbdg_dtWT;
        private double _lbdg_vw;
        private double _lbdg_vw_ct;
        private double _lbdg_st;
        private double _lbdg_st_ct;
        /// <summary>
        /// These flags are stored separately from the lengths they are named after. Nothing here
        /// links a flag to its value or clears the value when the flag is false.
        /// </summary>
        private bool _bUseLst;
        private bool _bUseLvw;
        private bool _bUseLbdg_vw;
        private double _lbdg_aboveDeck;
        private double _y_dc;
        private double _z_dc;
        /// <summary>
        /// The eight y/z pairs are separate fields, not a collection. Adding a ninth point means a
        /// new field and a new property.
        /// </summary>
        private double _y1;
        private double _z1;
        private double _y2;
        private double _z2;
        private double _y3;
        private double _z3;
        private double _y4;
        private double _z4;
        private double _y5;
        private double _z5;
        private double _y6;
        private double _z6;
        private double _y7;
        private double _z7;
        private double _y8;
        private double _z8;
        private double _bctr;
        /// <summary>
        /// Never set in this class, so it stays false unless set by other means.
        /// </summary>
        private bool _isMetaDataClass;
        //
        // Property Methods
        //
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public int IdNo
        {
            get { return _IdNo; }
            set { _IdNo = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public int CrossSectionType
        {
            get { return _CrossSectionType; }
            set { _CrossSectionType = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double hu_side
        {
            get { return _hu_side; }
            set { _hu_side = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double hl_side
        {
            get { return _hl_side; }
            set { _hl_side = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double hu_lbhd
        {
            get { return _hu_lbhd; }
            set { _hu_lbhd = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double hl_lbhd
        {
            get { return _hl_lbhd; }
            set { _hl_lbhd = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lst
        {
            get { return _lst; }
            set { _lst = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lst_ct
        {
            get { return _lst_ct; }
            set { _lst_ct = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lvw
        {
            get { return _lvw; }
            set { _lvw = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lvw_ct
        {
            get { return _lvw_ct; }
            set { _lvw_ct = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_dtCT
        {
            get { return _lbdg_dtCT; }
            set { _lbdg_dtCT = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_dtWT
        {
            get { return _lbdg_dtWT; }
            set { _lbdg_dtWT = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_vw
        {
            get { return _lbdg_vw; }
            set { _lbdg_vw = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_vw_ct
        {
            get { return _lbdg_vw_ct; }
            set { _lbdg_vw_ct = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_st
        {
            get { return _lbdg_st; }
            set { _lbdg_st = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_st_ct
        {
            get { return _lbdg_st_ct; }
            set { _lbdg_st_ct = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public bool bUseLst
        {
            get { return _bUseLst; }
            set { _bUseLst = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public bool bUseLvw
        {
            get { return _bUseLvw; }
            set { _bUseLvw = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public bool bUseLbdg_vw
        {
            get { return _bUseLbdg_vw; }
            set { _bUseLbdg_vw = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double lbdg_aboveDeck
        {
            get { return _lbdg_aboveDeck; }
            set { _lbdg_aboveDeck = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y_dc
        {
            get { return _y_dc; }
            set { _y_dc = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z_dc
        {
            get { return _z_dc; }
            set { _z_dc = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y1
        {
            get { return _y1; }
            set { _y1 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z1
        {
            get { return _z1; }
            set { _z1 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y2
        {
            get { return _y2; }
            set { _y2 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z2
        {
            get { return _z2; }
            set { _z2 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y3
        {
            get { return _y3; }
            set { _y3 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z3
        {
            get { return _z3; }
            set { _z3 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y4
        {
            get { return _y4; }
            set { _y4 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z4
        {
            get { return _z4; }
            set { _z4 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y5
        {
            get { return _y5; }
            set { _y5 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z5
        {
            get { return _z5; }
            set { _z5 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y6
        {
            get { return _y6; }
            set { _y6 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z6
        {
            get { return _z6; }
            set { _z6 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y7
        {
            get { return _y7; }
            set { _y7 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z7
        {
            get { return _z7; }
            set { _z7 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double y8
        {
            get { return _y8; }
            set { _y8 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double z8
        {
            get { return _z8; }
            set { _z8 = value; }
        }
        ///<summary>
        ///metadata reference 'CrossSectionMembers'.
        ///</summary>
        public double bctr
        {
            get { return _bctr; }
            set { _bctr = value; }
        }
        /// <summary>
        /// Returns false unless set by other means.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns "" unless set by other means.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
