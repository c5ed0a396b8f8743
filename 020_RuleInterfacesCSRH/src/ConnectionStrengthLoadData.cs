/*
 * Holds one record of plain values (AftFwd, p, pAftFwd, designLoadSet, draught and loadType). Each
 * value is a property that reads and writes its own private field directly, with no checks or
 * conversions. The class is marked Serializable, and it also exposes two read-only metadata
 * members.
 */
using System;

namespace RuleInterfaces.CSRH
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    [System.Serializable]
    public class ConnectionStrengthLoadData
    {
        /// <summary>
        /// No constructor or initializer assigns these fields, so an unset int or double reads 0
        /// and an unset string reads null.
        /// </summary>
        public int AftFwd
        {
            get { return _AftFwd; }
            set { _AftFwd = value; }
        }
        private int _AftFwd;

        public double p
        {
            get { return _p; }
            set { _p = value; }
        }
        private double _p;

        public double pAftFwd
        {
            get { return _pAftFwd; }
            set { _pAftFwd = value; }
        }
        private double _pAftFwd;

        public string designLoadSet
        {
            get { return _designLoadSet; }
            set { _designLoadSet = value; }
        }
        private string _designLoadSet;

        public double draught
        {
            get { return _draught; }
            set { _draught = value; }
        }
        private double _draught;

        public string loadType
        {
            get { return _loadType; }
            set { _loadType = value; }
        }
        private string _loadType;

        /// <summary>
        /// Neither metadata field has a setter. IsMetaDataClass therefore always reports false, and
        /// GetMetaDataReference always returns this initial empty reference.
        /// </summary>
        string _metaDataReference = "";

        bool _isMetaDataClass = false;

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
