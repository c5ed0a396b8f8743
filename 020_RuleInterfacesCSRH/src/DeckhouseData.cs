/*
 * Holds one deckhouse record as plain read/write properties over private fields. It keeps a Tier
 * number, a height, one P_dl_s value, three deck flags kept as text, and matching aft and forward
 * groups of frame name, Xm position, dhBreadth and B. Nothing is validated or computed, and two
 * methods expose metadata fields that no member writes.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class DeckhouseData
    {
        #region fields
        private int _Tier;
        public int Tier 
        { 
            get { return _Tier; } 
            set { _Tier = value; } 
        }


        private double _height;
        public double height 
        { 
            get { return _height; } 
            set { _height = value; } 
        }


        /// <summary>
        /// The property is P_dl_s while its field is _p_dl_s; only the case differs, and both refer
        /// to the same value.
        /// </summary>
        private double _p_dl_s;
        public double P_dl_s 
        { 
            get { return _p_dl_s; } 
            set { _p_dl_s = value; } 
        }


        /// <summary>
        /// These three flags are strings, not bools, and are returned exactly as assigned, null
        /// included.
        /// </summary>
        private string _accommodationDeck;
        public string accommodationDeck 
        { 
            get { return _accommodationDeck; } 
            set { _accommodationDeck = value; } 
        }


        private string _wheelhouseTop;
        public string wheelhouseTop 
        { 
            get { return _wheelhouseTop; } 
            set { _wheelhouseTop = value; } 
        }


        private string _exposedDeck;
        public string exposedDeck 
        { 
            get { return _exposedDeck; } 
            set { _exposedDeck = value; } 
        }


        /// <summary>
        /// The frame is stored as text while the matching Xm position is a double, and the class
        /// keeps no link between them, so setting one does not update the other.
        /// </summary>
        private string _FrameAft;
        public string FrameAft 
        { 
            get { return _FrameAft; } 
            set { _FrameAft = value; } 
        }


        private double _XmAft;
        public double XmAft 
        { 
            get { return _XmAft; } 
            set { _XmAft = value; } 
        }


        private double _dhBreadth_aft;
        public double dhBreadth_aft 
        { 
            get { return _dhBreadth_aft; } 
            set { _dhBreadth_aft = value; } 
        }


        private double _B_aft;
        public double B_aft 
        { 
            get { return _B_aft; } 
            set { _B_aft = value; } 
        }


        /// <summary>
        /// The forward group mirrors the aft group field for field, and each side must be set on
        /// its own.
        /// </summary>
        private string _FrameFwd;
        public string FrameFwd 
        { 
            get { return _FrameFwd; } 
            set { _FrameFwd = value; } 
        }


        private double _XmFwd;
        public double XmFwd 
        { 
            get { return _XmFwd; } 
            set { _XmFwd = value; } 
        }


        private double _dhBreadth_fwd;
        public double dhBreadth_fwd 
        { 
            get { return _dhBreadth_fwd; } 
            set { _dhBreadth_fwd = value; } 
        }


        private double _B_fwd;
        public double B_fwd 
        { 
            get { return _B_fwd; } 
            set { _B_fwd = value; } 
        }

        #endregion

        #region MetaData

        /// <summary>
        /// No member assigns this after its initializer, so IsMetaDataClass reads false for objects
        /// created here.
        /// </summary>
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass() 
        {
            return _isMetaDataClass; 
        } 

        private string _metaDataReference = "";

        public string GetMetaDataReference() 
        {
            return _metaDataReference; 
        }

        #endregion
    }
}
