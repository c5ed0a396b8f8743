/*
 * Holds one deck plating input record as plain read/write properties over private fields, with no
 * checks and no computed values. Besides Tier and the plate value, the record keeps one group for
 * stiffeners and one for girders. Each group has its own sigYd value, spacing, two lengths
 * suffixed _bdg and _shr, a fixity flag kept as text, and Zgr and Agr_shr values. Three tgr
 * variants sit between these groups. A single design pressure follows, with its load set name and
 * x, y, z load point, and two methods expose metadata fields that no member writes.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] makes runtime serialization include all instance fields, the private metadata
    /// ones too.
    /// </summary>
    [Serializable]
    public class DeckPlating
    {
        #region fields
        private int _Tier;
        public int Tier 
        { 
            get { return _Tier; } 
            set { _Tier = value; } 
        }


        private double _sigYd_plate;
        public double sigYd_plate 
        { 
            get { return _sigYd_plate; } 
            set { _sigYd_plate = value; } 
        }


        /// <summary>
        /// This flag is kept as a string, like the IsFixed flags, and the class does no parsing, so
        /// the text is returned exactly as set.
        /// </summary>
        private string _protBySheath;
        public string protBySheath 
        { 
            get { return _protBySheath; } 
            set { _protBySheath = value; } 
        }


        private double _sigYd_stiffener;
        public double sigYd_stiffener 
        { 
            get { return _sigYd_stiffener; } 
            set { _sigYd_stiffener = value; } 
        }


        private double _stiffSpacing;
        public double stiffSpacing 
        { 
            get { return _stiffSpacing; } 
            set { _stiffSpacing = value; } 
        }


        /// <summary>
        /// Each _bdg and _shr length is its own field, and neither is derived from the other, so an
        /// unset one reads 0 even when its partner is filled.
        /// </summary>
        private double _stiffL_bdg;
        public double stiffL_bdg 
        { 
            get { return _stiffL_bdg; } 
            set { _stiffL_bdg = value; } 
        }


        private double _stiffL_shr;
        public double stiffL_shr 
        { 
            get { return _stiffL_shr; } 
            set { _stiffL_shr = value; } 
        }


        private double _sigYd_girder;
        public double sigYd_girder 
        { 
            get { return _sigYd_girder; } 
            set { _sigYd_girder = value; } 
        }


        private string _stiffIsFixed;
        public string stiffIsFixed 
        { 
            get { return _stiffIsFixed; } 
            set { _stiffIsFixed = value; } 
        }


        private double _girderSpacing;
        public double girderSpacing 
        { 
            get { return _girderSpacing; } 
            set { _girderSpacing = value; } 
        }


        private double _girderL_bdg;
        public double girderL_bdg 
        { 
            get { return _girderL_bdg; } 
            set { _girderL_bdg = value; } 
        }


        private double _girderL_shr;
        public double girderL_shr 
        { 
            get { return _girderL_shr; } 
            set { _girderL_shr = value; } 
        }


        private string _girderIsFixed;
        public string girderIsFixed 
        { 
            get { return _girderIsFixed; } 
            set { _girderIsFixed = value; } 
        }


        /// <summary>
        /// Three separate tgr values (_exp, _unexp, _exp_sheathed) are stored side by side; the
        /// class does not choose between them based on protBySheath or any other field.
        /// </summary>
        private double _tgr_exp;
        public double tgr_exp 
        { 
            get { return _tgr_exp; } 
            set { _tgr_exp = value; } 
        }


        private double _tgr_unexp;
        public double tgr_unexp 
        { 
            get { return _tgr_unexp; } 
            set { _tgr_unexp = value; } 
        }


        private double _tgr_exp_sheathed;
        public double tgr_exp_sheathed 
        { 
            get { return _tgr_exp_sheathed; } 
            set { _tgr_exp_sheathed = value; } 
        }


        /// <summary>
        /// Zgr and Agr_shr exist once for stiffeners and once for girders, matching the paired
        /// lengths above.
        /// </summary>
        private double _stiffZgr;
        public double stiffZgr 
        { 
            get { return _stiffZgr; } 
            set { _stiffZgr = value; } 
        }


        private double _stiffAgr_shr;
        public double stiffAgr_shr 
        { 
            get { return _stiffAgr_shr; } 
            set { _stiffAgr_shr = value; } 
        }


        private double _girderZgr;
        public double girderZgr 
        { 
            get { return _girderZgr; } 
            set { _girderZgr = value; } 
        }


        private double _girderAgr_shr;
        public double girderAgr_shr 
        { 
            get { return _girderAgr_shr; } 
            set { _girderAgr_shr = value; } 
        }


        /// <summary>
        /// Unlike Bulkhead, which keeps separate plate and stiffener sets, this record holds only
        /// one design pressure, one load set and one load point.
        /// </summary>
        private double _designP;
        public double designP 
        { 
            get { return _designP; } 
            set { _designP = value; } 
        }


        private string _desLoadSet;
        public string desLoadSet 
        { 
            get { return _desLoadSet; } 
            set { _desLoadSet = value; } 
        }


        private double _xLoadPoint;
        public double xLoadPoint 
        { 
            get { return _xLoadPoint; } 
            set { _xLoadPoint = value; } 
        }


        private double _yLoadPoint;
        public double yLoadPoint 
        { 
            get { return _yLoadPoint; } 
            set { _yLoadPoint = value; } 
        }


        private double _zLoadPoint;
        public double zLoadPoint 
        { 
            get { return _zLoadPoint; } 
            set { _zLoadPoint = value; } 
        }

        #endregion

        #region MetaData

        /// <summary>
        /// Set only by its initializer in this class, so IsMetaDataClass reads false unless
        /// deserialization restores another value.
        /// </summary>
        private bool _isMetaDataClass = false;

        public bool IsMetaDataClass() 
        {
            return _isMetaDataClass; 
        } 

        /// <summary>
        /// Returned unchanged by GetMetaDataReference; no member here reassigns it.
        /// </summary>
        private string _metaDataReference = "";

        public string GetMetaDataReference() 
        {
            return _metaDataReference; 
        }

        #endregion
    }
}
