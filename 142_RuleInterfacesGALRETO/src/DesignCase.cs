using System;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Hull Design in ice
    /// </summary>
    /// <category>Calculation</category>
    [Serializable]
    public class DesignCase
    {
        ///<metadata displaytext="Load Scenario">-</metadata>
        private CSRHLoadScenarioEnum _LoadScenario;

        ///<metadata displaytext="Loading Condition">-</metadata>
        private GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition _LoadingCondition;

        ///<metadata displaytext="Load Case">-</metadata>
        private CSRHLoadCaseEnum _LoadCase;

        ///<metadata displaytext="Sag/Hog">-</metadata>
        private CSRHSagHogEnum _SagHog;

        ///<metadata displaytext="Design Load Set">-</metadata>
        private string _DesignLoadSet;

        ///<metadata displaytext="Acceptance Criteria">-</metadata>
        private EnumAcceptanceCriteriaSet _AC;

        #region Get and Set Methods
        /// <summary>
        /// LoadScenario
        /// </summary>
        public CSRHLoadScenarioEnum LoadScenario
        {
            // The metadata on the fields gives "-" as the unit for every member of this class,
            // since they are identifiers and not measured values.
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }

        /// <summary>
        /// LoadingCondition
        /// </summary>
        public GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition LoadingCondition
        {
            // Holds a reference to the hull model's loading condition. Changes made to that object
            // are seen through this property.
            get { return _LoadingCondition; }
            set { _LoadingCondition = value; }
        }

        /// <summary>
        /// LoadCase
        /// </summary>
        public CSRHLoadCaseEnum LoadCase
        {
            get { return _LoadCase; }
            set { _LoadCase = value; }
        }

        /// <summary>
        /// SagHog
        /// </summary>
        public CSRHSagHogEnum SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        /// <summary>
        /// DesignLoadSet
        /// </summary>
        public string DesignLoadSet
        {
            // Plain text that may be null. A new DesignCase starts with null here.
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        ///<summary>
        /// AC
        /// </summary>
        public EnumAcceptanceCriteriaSet AC
        {
            // Enum field, which defaults to the zero value of EnumAcceptanceCriteriaSet on a new
            // instance.
            get { return _AC; }
            set { _AC = value; }
        }
        #endregion Get and Set Methods

        /// <summary>
        /// The default is false. The only shown access is the getter below.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary> 
        /// Is  MetaData Class
        /// </summary>
        /// <example><para>if( myResults is Metadata ) </para> </example> 
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary> 
        /// Returns this objects MetaData reference
        /// </summary>
        /// <example><para>string my = GetMetaDataReference() </para> </example>        
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

    }
}
