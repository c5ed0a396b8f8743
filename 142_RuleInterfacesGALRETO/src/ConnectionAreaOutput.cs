/*
 * Holds the results of one connection-area calculation as a plain mutable record: mostly doubles,
 * plus one int and one string. Each field sits behind a public get/set property that stores and
 * returns the value unchanged. Nothing in the class computes a value, so related-looking members
 * such as SigRatioW, SigW and SigPermW are kept independently and no relation between them is
 * enforced. Instances are marked serializable and gathered in ListConnectionAreaOutput, which
 * converts them to and from untyped object lists. The metadata methods return fixed defaults.
 */
using System;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Marking the class Serializable lets field-based serializers include every private field
	/// below, the metadata fields too. XmlSerializer instead reads and writes only the public
	/// get/set properties.
	/// </summary>
	[global::System.Serializable()]
	public class ConnectionAreaOutput
	{
		
		#region Variable Declarations

		/// <summary>
		/// The SigRatio, Sig and SigPerm groups each have W, WC and Tau members. All nine are
		/// separate doubles that default to 0.0, and no member derives or checks one from another.
		/// </summary>
		private System.Double _SigRatioW;
		private System.Double _SigRatioWC;
		private System.Double _SigRatioTau;
		private System.Double _SigW;
		private System.Double _SigWC;
		private System.Double _SigTau;
		private System.Double _SigPermW;
		private System.Double _SigPermWC;
		private System.Double _SigPermTau;
		/// <summary>
		/// Awnet, Awcnet and A1net default to 0.0 like every double here. A result read before any
		/// code fills it therefore shows zeros rather than failing.
		/// </summary>
		private System.Double _Awnet;
		private System.Double _Awcnet;
		private System.Double _A1net;
		/// <summary>
		/// W, W1 and W2 are stored separately; W is never computed from W1 and W2 in this class.
		/// </summary>
		private System.Double _W;
		private System.Double _W1;
		private System.Double _W2;
		private System.Double _FweldDirect;
		private System.Double _FweldShear;
		private System.Double _AlphaP;
		/// <summary>
		/// F1, Fc, Fa and, further down, Fw are plain doubles. The class attaches no range or check
		/// to them, so negative or NaN values are stored as given.
		/// </summary>
		private System.Double _F1;
		private System.Double _Fc;
		private System.Double _Fa;
		/// <summary>
		/// SigRatioSum is the only string field, so it starts as null rather than 0.0. A reader
		/// that formats or parses it must handle null and whatever text the writer chose.
		/// </summary>
		private System.String _SigRatioSum;
		/// <summary>
		/// Leg, Tgrs, Fyd, K and Ladd come in Direct/Shear pairs, and Leg and Tgrs are split again
		/// into 1 and 2. Each is its own field, so setting one leaves its partners at 0.0.
		/// </summary>
		private System.Double _LegDirect1;
		private System.Double _LegDirect2;
		private System.Double _LegShear1;
		private System.Double _LegShear2;
		private System.Double _TgrsDirect1;
		private System.Double _TgrsDirect2;
		private System.Double _TgrsShear1;
		private System.Double _TgrsShear2;
		private System.Double _FydDirect;
		private System.Double _FydShear;
		private System.Double _KDirect;
		private System.Double _KShear;
		private System.Double _LaddDirect;
		private System.Double _LaddShear;
		/// <summary>
		/// DblSidedConn is the only int here and shares its name with the field in
		/// ConnectionAreaInput. Neither class copies it from the other, so it stays 0 unless
		/// explicitly assigned.
		/// </summary>
		private System.Int32 _DblSidedConn;
		private System.Double _Fw;
		/// <summary>
		/// With XmlSerializer the property names become element names as written, including the
		/// underscores and lowercase parts of these four Tleg members. Renaming a property
		/// therefore changes the serialized element name.
		/// </summary>
		private System.Double _TlegS_PSM;
		private System.Double _TlegS_collar;
		private System.Double _TlegW_webStiffener;
		private System.Double _TlegW_backingBracket;
		#endregion

		#region Accessors

        public System.Double SigRatioW
        {
            get
            {
                return _SigRatioW;
            }
			
			set
			{
				_SigRatioW = value;
			}
		}

        public System.Double SigRatioWC
        {
            get
            {
                return _SigRatioWC;
            }
			
			set
			{
				_SigRatioWC = value;
			}
		}

        public System.Double SigRatioTau
        {
            get
            {
                return _SigRatioTau;
            }
			
			set
			{
				_SigRatioTau = value;
			}
		}

        public System.Double SigW
        {
            get
            {
                return _SigW;
            }
			
			set
			{
				_SigW = value;
			}
		}

        public System.Double SigWC
        {
            get
            {
                return _SigWC;
            }
			
			set
			{
				_SigWC = value;
			}
		}

        public System.Double SigTau
        {
            get
            {
                return _SigTau;
            }
			
			set
			{
				_SigTau = value;
			}
		}

        public System.Double SigPermW
        {
            get
            {
                return _SigPermW;
            }
			
			set
			{
				_SigPermW = value;
			}
		}

        public System.Double SigPermWC
        {
            get
            {
                return _SigPermWC;
            }
			
			set
			{
				_SigPermWC = value;
			}
		}

        public System.Double SigPermTau
        {
            get
            {
                return _SigPermTau;
            }
			
			set
			{
				_SigPermTau = value;
			}
		}

        public System.Double Awnet
        {
            get
            {
                return _Awnet;
            }
			
			set
			{
				_Awnet = value;
			}
		}

        public System.Double Awcnet
        {
            get
            {
                return _Awcnet;
            }
			
			set
			{
				_Awcnet = value;
			}
		}

        public System.Double A1net
        {
            get
            {
                return _A1net;
            }
			
			set
			{
				_A1net = value;
			}
		}

        public System.Double W
        {
            get
            {
                return _W;
            }
			
			set
			{
				_W = value;
			}
		}

        public System.Double W1
        {
            get
            {
                return _W1;
            }
			
			set
			{
				_W1 = value;
			}
		}

        public System.Double W2
        {
            get
            {
                return _W2;
            }
			
			set
			{
				_W2 = value;
			}
		}

        public System.Double FweldDirect
        {
            get
            {
                return _FweldDirect;
            }
			
			set
			{
				_FweldDirect = value;
			}
		}

        public System.Double FweldShear
        {
            get
            {
                return _FweldShear;
            }
			
			set
			{
				_FweldShear = value;
			}
		}

        public System.Double AlphaP
        {
            get
            {
                return _AlphaP;
            }
			
			set
			{
				_AlphaP = value;
			}
		}

        public System.Double F1
        {
            get
            {
                return _F1;
            }
			
			set
			{
				_F1 = value;
			}
		}

        public System.Double Fc
        {
            get
            {
                return _Fc;
            }
			
			set
			{
				_Fc = value;
			}
		}

        public System.Double Fa
        {
            get
            {
                return _Fa;
            }
			
			set
			{
				_Fa = value;
			}
		}

        /// <summary>
        /// Returns the stored string reference as is; an unset value comes back as null.
        /// </summary>
        public System.String SigRatioSum
        {
            get
            {
                return _SigRatioSum;
            }
			
			set
			{
				_SigRatioSum = value;
			}
		}

        public System.Double LegDirect1
        {
            get
            {
                return _LegDirect1;
            }
			
			set
			{
				_LegDirect1 = value;
			}
		}

        public System.Double LegDirect2
        {
            get
            {
                return _LegDirect2;
            }
			
			set
			{
				_LegDirect2 = value;
			}
		}

        public System.Double LegShear1
        {
            get
            {
                return _LegShear1;
            }
			
			set
			{
				_LegShear1 = value;
			}
		}

        public System.Double LegShear2
        {
            get
            {
                return _LegShear2;
            }
			
			set
			{
				_LegShear2 = value;
			}
		}

        public System.Double TgrsDirect1
        {
            get
            {
                return _TgrsDirect1;
            }
			
			set
			{
				_TgrsDirect1 = value;
			}
		}

        public System.Double TgrsDirect2
        {
            get
            {
                return _TgrsDirect2;
            }
			
			set
			{
				_TgrsDirect2 = value;
			}
		}

        public System.Double TgrsShear1
        {
            get
            {
                return _TgrsShear1;
            }
			
			set
			{
				_TgrsShear1 = value;
			}
		}

        public System.Double TgrsShear2
        {
            get
            {
                return _TgrsShear2;
            }
			
			set
			{
				_TgrsShear2 = value;
			}
		}

        public System.Double FydDirect
        {
            get
            {
                return _FydDirect;
            }
			
			set
			{
				_FydDirect = value;
			}
		}

        public System.Double FydShear
        {
            get
            {
                return _FydShear;
            }
			
			set
			{
				_FydShear = value;
			}
		}

        public System.Double KDirect
        {
            get
            {
                return _KDirect;
            }
			
			set
			{
				_KDirect = value;
			}
		}

        public System.Double KShear
        {
            get
            {
                return _KShear;
            }
			
			set
			{
				_KShear = value;
			}
		}

        public System.Double LaddDirect
        {
            get
            {
                return _LaddDirect;
            }
			
			set
			{
				_LaddDirect = value;
			}
		}

        public System.Double LaddShear
        {
            get
            {
                return _LaddShear;
            }
			
			set
			{
				_LaddShear = value;
			}
		}

        /// <summary>
        /// Accepts any int, with no mapping to true or false and no range check.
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

        public System.Double Fw
        {
            get
            {
                return _Fw;
            }
			
			set
			{
				_Fw = value;
			}
		}

        public System.Double TlegS_PSM
        {
            get
            {
                return _TlegS_PSM;
            }
			
			set
			{
				_TlegS_PSM = value;
			}
		}

        public System.Double TlegS_collar
        {
            get
            {
                return _TlegS_collar;
            }
			
			set
			{
				_TlegS_collar = value;
			}
		}

        public System.Double TlegW_webStiffener
        {
            get
            {
                return _TlegW_webStiffener;
            }
			
			set
			{
				_TlegW_webStiffener = value;
			}
		}

        public System.Double TlegW_backingBracket
        {
            get
            {
                return _TlegW_backingBracket;
            }
			
			set
			{
				_TlegW_backingBracket = value;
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
			// Always false: _isMetaDataClass is initialised to false and no member here changes
			// it.
			return (_isMetaDataClass);
		} // IsMetaDataClass

		/// <summary>
		/// Used by the ship rule framework to retrieve a 
		/// reference to the class containing metadata about
		/// the given data class.
		/// </summary>
		public string GetMetaDataReference()
		{
			// Returns the empty string from the initializer, because no member assigns another
			// reference.
			return (_metaDataReference);
		} // GetMetaDataReference

		#endregion

		#region Private variables
		/// <summary>
		/// Being private and without properties, these two fields are not part of XML output but
		/// are written by field-based serialization.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "";
		#endregion

	} // Class ConnectionAreaOutput

} // Module
