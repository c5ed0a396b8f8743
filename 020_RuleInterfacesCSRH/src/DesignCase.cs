/*
 * Groups the settings that identify one design case: load scenario, loading condition, load case,
 * sag or hog, a design load set name and an acceptance criteria set. Each property is a plain
 * get/set with no checks and no display attributes. Result types such as ResultsPerDesignCaseCBHD
 * hold a reference to an instance, so one DesignCase can be shared by many results.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.CSRH
{
    [Serializable]
    public class DesignCase
    {
        private CSRHLoadScenarioEnum _LoadScenario;
        private CSRHLoadingCondition _LoadingCondition;
        private CSRHLoadCaseEnum _LoadCase;
        private CSRHSagHogEnum _SagHog;
        /// <summary>
        /// DesignLoadSet is free text that starts as null; the enum-typed fields start at their
        /// type's zero value.
        /// </summary>
        private string _DesignLoadSet;
        private EnumAcceptanceCriteriaSet _AC;
        
        public CSRHLoadScenarioEnum LoadScenario
        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }

        public CSRHLoadingCondition LoadingCondition
        {
            get { return _LoadingCondition; }
            set { _LoadingCondition = value; }
        }

        public CSRHLoadCaseEnum LoadCase
        {
            get { return _LoadCase; }
            set { _LoadCase = value; }
        }

        public CSRHSagHogEnum SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        public string DesignLoadSet
        {
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        public EnumAcceptanceCriteriaSet AC
        {
            get { return _AC; }
            set { _AC = value; }
        }
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
} // namespace
