using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Description;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.RU_NAV;
using RuleInterfaces.RU_NAV.Report;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Under [Serializable], binary serialization also walks fromObj and toObj, so it succeeds only
    /// if the RU_NAV types they hold are serializable as well.
    /// </summary>
    [Serializable]
    public class ICopyPlate
    {
        private string _metaDataReference = "";

        private RuleInterfaces.RU_NAV.PlateBucklingResults _fromObj;
        public RuleInterfaces.RU_NAV.PlateBucklingResults fromObj { get { return _fromObj; } set { _fromObj = value; } }
        private RuleInterfaces.RU_NAV.PlateBucklingSummary _toObj;
        public RuleInterfaces.RU_NAV.PlateBucklingSummary toObj { get { return _toObj; } set { _toObj = value; } }
        private string _Panel;
        public string Panel { get { return _Panel; } set { _Panel = value; } }

        private bool _isMetaDataClass;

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
