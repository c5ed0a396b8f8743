using System;
using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Output for erection FE
    /// </summary>
    /// <category>Result</category>
    [Serializable]
    public class ResultsCurrentAndAdjacentCBHD
    {
        #region Metadata
        ///<metadata displaytext="Data for Current frame">GALDALOR</metadata>
        private ResultsPerDesignCaseCBHD _Current;

        ///<metadata displaytext="Data for Adjacent frame">GALDALOR</metadata>
        private ResultsPerDesignCaseCBHD _Adjacent;

        ///<metadata displaytext="Design Hull Girder Bending Stress">Pa</metadata>
        private double _sigma_hg_Plate;
        
        ///<metadata displaytext="Design Hull Girder Bending Stress">Pa</metadata>
        private double _sigma_hg_SectionModulus;
        #endregion Metadata

        #region Get and Set Methods        
        /// <summary>
        /// Data for Current frame
        /// </summary>
        public ResultsPerDesignCaseCBHD Current
        {
            // Current and Adjacent may be null. Nothing here requires them to be set before they
            // are read.
            get { return _Current; }
            set { _Current = value; }
        }

        /// <summary>
        /// Data for Adjacent frame
        /// </summary>
        public ResultsPerDesignCaseCBHD Adjacent
        {
            // The same ResultsPerDesignCaseCBHD instance can be assigned to both Current and
            // Adjacent. Changes through one are then visible through the other.
            get { return _Adjacent; }
            set { _Adjacent = value; }
        }

        /// <summary>
        /// sigma_hg_Plate
        /// </summary>
        public double sigma_hg_Plate
        {
            // Kept separately from Current.sigma_hg_Plate and Adjacent.sigma_hg_Plate. No value is
            // copied between them.
            get { return _sigma_hg_Plate; }
            set { _sigma_hg_Plate = value; }
        }

        /// <summary>
        /// sigma_hg_SectionModulus
        /// </summary>
        public double sigma_hg_SectionModulus
        {
            get { return _sigma_hg_SectionModulus; }
            set { _sigma_hg_SectionModulus = value; }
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
        /// Starts as an empty string rather than null.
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
