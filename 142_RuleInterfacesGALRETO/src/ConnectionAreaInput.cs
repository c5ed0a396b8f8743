/*
 * Holds the inputs for one connection-area calculation as a plain mutable record of string, double
 * and int fields. Each field sits behind a public get/set property that stores and returns the
 * value unchanged, with no constructor, validation or derived value. Whatever a caller assigns is
 * exactly what a later reader gets back. Instances are marked serializable, and
 * ListConnectionAreaInput collects them and converts them to and from untyped object lists. The
 * two metadata methods only report the fixed defaults held in the private fields at the bottom.
 */
using System;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Serializable lets field-based serializers such as BinaryFormatter write every private field,
	/// including the two metadata fields. XmlSerializer instead works from public read/write
	/// properties, so a field added without a property would be left out of XML output.
	/// </summary>
	[global::System.Serializable()]
	public class ConnectionAreaInput
	{
		
		#region Variable Declarations

		/// <summary>
		/// String fields start as null, not as an empty string. Code that reads AcceptCriteria,
		/// StiffCrossSec, ShearConTyp1, ShearConTyp2 or WeldType before they are assigned must
		/// handle null.
		/// </summary>
		private System.String _AcceptCriteria;
		/// <summary>
		/// Double fields start at 0.0 and nothing records whether they were set, so to a reader an
		/// unassigned value and an explicit zero look the same.
		/// </summary>
		private System.Double _P;
		private System.Double _SpacePSM;
		private System.Double _SpaceStiff;
		private System.Double _SigYieldShear;
		private System.Double _SigYieldDirect;
		private System.String _StiffCrossSec;
		private System.Double _Wcut;
		/// <summary>
		/// ShearConTyp1 and ShearConTyp2 are free text; the class does not check them against any
		/// list of allowed values.
		/// </summary>
		private System.String _ShearConTyp1;
		private System.String _ShearConTyp2;
		/// <summary>
		/// Fields ending in 1 and 2 come in parallel pairs (TnetShear, Lshear, TnetDirect, Dw,
		/// Dwc). The class keeps each member of a pair independent and never checks that both were
		/// filled.
		/// </summary>
		private System.Double _TnetShear1;
		private System.Double _TnetShear2;
		private System.Double _Lshear1;
		private System.Double _Lshear2;
		private System.String _WeldType;
		private System.Double _Kfac;
		private System.Double _TnetDirect1;
		private System.Double _TnetDirect2;
		private System.Double _Dw1;
		private System.Double _Dw2;
		private System.Double _Dwc1;
		private System.Double _Dwc2;
		/// <summary>
		/// WeldSizeDirect, WeldSizeShear, QCSDirect and QCSShear are whole numbers. Assigning a
		/// double to them needs an explicit cast, which truncates toward zero, so 6.7 becomes 6 and
		/// -6.7 becomes -6.
		/// </summary>
		private System.Int32 _WeldSizeDirect;
		private System.Int32 _WeldSizeShear;
		private System.Int32 _QCSDirect;
		private System.Int32 _QCSShear;
		/// <summary>
		/// The Direct and Shear suffixes split several inputs into two parallel sets (Lgap, Tcorr,
		/// SigWeld, Tnet). Changing one side leaves its partner untouched.
		/// </summary>
		private System.Double _LgapDirect;
		private System.Double _LgapShear;
		private System.Double _TcorrDirect;
		private System.Double _TcorrShear;
		private System.Double _SigWeldDirect;
		private System.Double _SigWeldShear;
		/// <summary>
		/// DblSidedConn is an int rather than a bool. ConnectionAreaOutput has a field of the same
		/// name, and nothing in either class copies one into the other.
		/// </summary>
		private System.Int32 _DblSidedConn;
		private System.Double _FcEnvironment;
		private System.Double _Angle1PlateToPSM;
		private System.Double _Angle2PlateToStiff;
		private System.Double _FRootFace;
		private System.Double _Sctr;
		private System.Double _LWeld;
		#endregion

		#region Accessors

        /// <summary>
        /// Every property below is a direct pass-through to its backing field, with no side effects
        /// or events. After one write, any number of reads return that same value.
        /// </summary>
        public System.String AcceptCriteria
        {
            get
            {
                return _AcceptCriteria;
            }
			
			set
			{
				_AcceptCriteria = value;
			}
		}

        /// <summary>
        /// P is stored and returned as given, with no conversion, like every other double here.
        /// </summary>
        public System.Double P
        {
            get
            {
                return _P;
            }
			
			set
			{
				_P = value;
			}
		}

        public System.Double SpacePSM
        {
            get
            {
                return _SpacePSM;
            }
			
			set
			{
				_SpacePSM = value;
			}
		}

        public System.Double SpaceStiff
        {
            get
            {
                return _SpaceStiff;
            }
			
			set
			{
				_SpaceStiff = value;
			}
		}

        public System.Double SigYieldShear
        {
            get
            {
                return _SigYieldShear;
            }
			
			set
			{
				_SigYieldShear = value;
			}
		}

        public System.Double SigYieldDirect
        {
            get
            {
                return _SigYieldDirect;
            }
			
			set
			{
				_SigYieldDirect = value;
			}
		}

        public System.String StiffCrossSec
        {
            get
            {
                return _StiffCrossSec;
            }
			
			set
			{
				_StiffCrossSec = value;
			}
		}

        public System.Double Wcut
        {
            get
            {
                return _Wcut;
            }
			
			set
			{
				_Wcut = value;
			}
		}

        public System.String ShearConTyp1
        {
            get
            {
                return _ShearConTyp1;
            }
			
			set
			{
				_ShearConTyp1 = value;
			}
		}

        public System.String ShearConTyp2
        {
            get
            {
                return _ShearConTyp2;
            }
			
			set
			{
				_ShearConTyp2 = value;
			}
		}

        public System.Double TnetShear1
        {
            get
            {
                return _TnetShear1;
            }
			
			set
			{
				_TnetShear1 = value;
			}
		}

        public System.Double TnetShear2
        {
            get
            {
                return _TnetShear2;
            }
			
			set
			{
				_TnetShear2 = value;
			}
		}

        public System.Double Lshear1
        {
            get
            {
                return _Lshear1;
            }
			
			set
			{
				_Lshear1 = value;
			}
		}

        public System.Double Lshear2
        {
            get
            {
                return _Lshear2;
            }
			
			set
			{
				_Lshear2 = value;
			}
		}

        public System.String WeldType
        {
            get
            {
                return _WeldType;
            }
			
			set
			{
				_WeldType = value;
			}
		}

        public System.Double Kfac
        {
            get
            {
                return _Kfac;
            }
			
			set
			{
				_Kfac = value;
			}
		}

        public System.Double TnetDirect1
        {
            get
            {
                return _TnetDirect1;
            }
			
			set
			{
				_TnetDirect1 = value;
			}
		}

        public System.Double TnetDirect2
        {
            get
            {
                return _TnetDirect2;
            }
			
			set
			{
				_TnetDirect2 = value;
			}
		}

        public System.Double Dw1
        {
            get
            {
                return _Dw1;
            }
			
			set
			{
				_Dw1 = value;
			}
		}

        public System.Double Dw2
        {
            get
            {
                return _Dw2;
            }
			
			set
			{
				_Dw2 = value;
			}
		}

        public System.Double Dwc1
        {
            get
            {
                return _Dwc1;
            }
			
			set
			{
				_Dwc1 = value;
			}
		}

        public System.Double Dwc2
        {
            get
            {
                return _Dwc2;
            }
			
			set
			{
				_Dwc2 = value;
			}
		}

        public System.Int32 WeldSizeDirect
        {
            get
            {
                return _WeldSizeDirect;
            }
			
			set
			{
				_WeldSizeDirect = value;
			}
		}

        public System.Int32 WeldSizeShear
        {
            get
            {
                return _WeldSizeShear;
            }
			
			set
			{
				_WeldSizeShear = value;
			}
		}

        public System.Int32 QCSDirect
        {
            get
            {
                return _QCSDirect;
            }
			
			set
			{
				_QCSDirect = value;
			}
		}

        public System.Int32 QCSShear
        {
            get
            {
                return _QCSShear;
            }
			
			set
			{
				_QCSShear = value;
			}
		}

        public System.Double LgapDirect
        {
            get
            {
                return _LgapDirect;
            }
			
			set
			{
				_LgapDirect = value;
			}
		}

        public System.Double LgapShear
        {
            get
            {
                return _LgapShear;
            }
			
			set
			{
				_LgapShear = value;
			}
		}

        public System.Double TcorrDirect
        {
            get
            {
                return _TcorrDirect;
            }
			
			set
			{
				_TcorrDirect = value;
			}
		}

        public System.Double TcorrShear
        {
            get
            {
                return _TcorrShear;
            }
			
			set
			{
				_TcorrShear = value;
			}
		}

        public System.Double SigWeldDirect
        {
            get
            {
                return _SigWeldDirect;
            }
			
			set
			{
				_SigWeldDirect = value;
			}
		}

        public System.Double SigWeldShear
        {
            get
            {
                return _SigWeldShear;
            }
			
			set
			{
				_SigWeldShear = value;
			}
		}

        /// <summary>
        /// The setter stores any int, including negatives and values other than 0 and 1. Readers
        /// decide how to interpret such values.
        /// </summary>
        public System.Int32 DblSidedConn
        {
            get
            {
                return _DblSidedConn;
            }
			
			set
			{
				_DblSidedConn = value;
			}
		}

        public System.Double FcEnvironment
        {
            get
            {
                return _FcEnvironment;
            }
			
			set
			{
				_FcEnvironment = value;
			}
		}

        public System.Double Angle1PlateToPSM
        {
            get
            {
                return _Angle1PlateToPSM;
            }
			
			set
			{
				_Angle1PlateToPSM = value;
			}
		}

        public System.Double Angle2PlateToStiff
        {
            get
            {
                return _Angle2PlateToStiff;
            }
			
			set
			{
				_Angle2PlateToStiff = value;
			}
		}

        public System.Double FRootFace
        {
            get
            {
                return _FRootFace;
            }
			
			set
			{
				_FRootFace = value;
			}
		}

        public System.Double Sctr
        {
            get
            {
                return _Sctr;
            }
			
			set
			{
				_Sctr = value;
			}
		}

        public System.Double LWeld
        {
            get
            {
                return _LWeld;
            }
			
			set
			{
				_LWeld = value;
			}
		}
		#endregion
		#region IMetaDataClass implementation

		/// <summary>
		/// Used by the ship rule framework to check if 
		/// this object is a metadata class such that it is 
		/// not registered longer and the GetMetaDataReference()
		/// function will work.
		/// </summary>
		public bool IsMetaDataClass()
		{
			// This is always false, because _isMetaDataClass starts as false and no member of the
			// class assigns it.
			return (_isMetaDataClass);
		} // IsMetaDataClass

		/// <summary>
		/// Used by the ship rule framework to retrieve a 
		/// reference to the class containing metadata about
		/// the given data class.
		/// </summary>
		public string GetMetaDataReference()
		{
			// This returns the empty string from the initializer below, since nothing in the class
			// sets another value.
			return (_metaDataReference);
		} // GetMetaDataReference

		#endregion

		#region Private variables
		/// <summary>
		/// These two private fields have no properties, so XmlSerializer skips them, while
		/// field-based serialization under Serializable still writes them.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "";
		#endregion

	} // Class ConnectionAreaInput

} // Module
