/*
 * Holds one result row for a stiffener check as a plain mutable record: identifying strings, a run
 * of doubles, and the strings Steel and isOK. Each field sits behind a public get/set property
 * that stores and returns the value unchanged, with no validation or derived values. It mirrors
 * PlateOfIndependentGasTankResult in most field names. It adds stiffener-specific members such as
 * s, l_bdg, f_bdg, R_m, Z_min_net and Z_act_net, and uses SpanId in place of EPPId. The two
 * classes share no base type, so code treating them alike must handle each separately. Instances
 * are gathered in ListStiffenerOfIndependentGasTankResult.
 */
using System;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Serializable lets field-based serializers include all private fields, including the metadata
	/// fields. XmlSerializer instead uses the public get/set properties, whose names become element
	/// names as written.
	/// </summary>
	[global::System.Serializable()]
	public class StiffenerOfIndependentGasTankResult
	{
		
		#region Variable Declarations

		/// <summary>
		/// StiffenerScriptID, Name and SpanId are strings that start as null. Nothing enforces
		/// uniqueness, so two results can share an identifier.
		/// </summary>
		private System.String _StiffenerScriptID;
		private System.String _Name;
		private System.String _SpanId;
		/// <summary>
		/// XPos, y_l and z_l are independent doubles defaulting to 0.0, so an unset coordinate is
		/// indistinguishable from an explicit zero.
		/// </summary>
		private System.Double _XPos;
		private System.Double _y_l;
		private System.Double _z_l;
		/// <summary>
		/// The x, y and z distance fields are stored on their own; nothing links them to XPos, y_l
		/// or z_l.
		/// </summary>
		private System.Double _xDistance;
		private System.Double _yDistance;
		private System.Double _zDistance;
		private System.Double _density;
		private System.Double _Draught;
		private System.Double _GM;
		/// <summary>
		/// a_x, a_y and a_z are separate doubles, and the class neither combines them nor checks
		/// them against DimensionlessAcceleration.
		/// </summary>
		private System.Double _a_x;
		private System.Double _a_y;
		private System.Double _a_z;
		private System.Double _Pitch;
		private System.Double _Roll;
		private System.Double _DimensionlessAcceleration;
		private System.Double _LargestLiquidHeight;
		/// <summary>
		/// P_gd, P_0 and P_eq are three separate doubles, and the class keeps no relation among
		/// them.
		/// </summary>
		private System.Double _P_gd;
		private System.Double _P_0;
		private System.Double _P_eq;
		/// <summary>
		/// s is a single-letter name stored as given; like l_bdg and f_bdg, it reads 0.0 when never
		/// assigned.
		/// </summary>
		private System.Double _s;
		/// <summary>
		/// l_bdg and f_bdg are separate doubles. Their names differ from a_x and the others only in
		/// spelling, so renaming one changes its XML element name.
		/// </summary>
		private System.Double _l_bdg;
		private System.Double _f_bdg;
		/// <summary>
		/// Steel is free text, starts as null, and is not checked against any list of allowed
		/// values.
		/// </summary>
		private System.String _Steel;
		/// <summary>
		/// R_m and R_eH are independent doubles, and nothing here checks one against the other or
		/// against sigma_all.
		/// </summary>
		private System.Double _R_m;
		private System.Double _R_eH;
		private System.Double _sigma_all;
		/// <summary>
		/// Z_min_net and Z_act_net sit side by side but are never compared in this class. The only
		/// pass/fail value is the text a caller stores in isOK.
		/// </summary>
		private System.Double _Z_min_net;
		private System.Double _Z_act_net;
		/// <summary>
		/// isOK is a string, not a bool, so it starts as null and accepts any text. Reader and
		/// writer must agree on its values.
		/// </summary>
		private System.String _isOK;
		#endregion

		#region Accessors

        public System.String StiffenerScriptID
        {
            get
            {
                return _StiffenerScriptID;
            }
			
			set
			{
				_StiffenerScriptID = value;
			}
		}

        public System.String Name
        {
            get
            {
                return _Name;
            }
			
			set
			{
				_Name = value;
			}
		}

        public System.String SpanId
        {
            get
            {
                return _SpanId;
            }
			
			set
			{
				_SpanId = value;
			}
		}

        public System.Double XPos
        {
            get
            {
                return _XPos;
            }
			
			set
			{
				_XPos = value;
			}
		}

        public System.Double y_l
        {
            get
            {
                return _y_l;
            }
			
			set
			{
				_y_l = value;
			}
		}

        public System.Double z_l
        {
            get
            {
                return _z_l;
            }
			
			set
			{
				_z_l = value;
			}
		}

        public System.Double xDistance
        {
            get
            {
                return _xDistance;
            }
			
			set
			{
				_xDistance = value;
			}
		}

        public System.Double yDistance
        {
            get
            {
                return _yDistance;
            }
			
			set
			{
				_yDistance = value;
			}
		}

        public System.Double zDistance
        {
            get
            {
                return _zDistance;
            }
			
			set
			{
				_zDistance = value;
			}
		}

        public System.Double density
        {
            get
            {
                return _density;
            }
			
			set
			{
				_density = value;
			}
		}

        public System.Double Draught
        {
            get
            {
                return _Draught;
            }
			
			set
			{
				_Draught = value;
			}
		}

        public System.Double GM
        {
            get
            {
                return _GM;
            }
			
			set
			{
				_GM = value;
			}
		}

        public System.Double a_x
        {
            get
            {
                return _a_x;
            }
			
			set
			{
				_a_x = value;
			}
		}

        public System.Double a_y
        {
            get
            {
                return _a_y;
            }
			
			set
			{
				_a_y = value;
			}
		}

        public System.Double a_z
        {
            get
            {
                return _a_z;
            }
			
			set
			{
				_a_z = value;
			}
		}

        public System.Double Pitch
        {
            get
            {
                return _Pitch;
            }
			
			set
			{
				_Pitch = value;
			}
		}

        public System.Double Roll
        {
            get
            {
                return _Roll;
            }
			
			set
			{
				_Roll = value;
			}
		}

        public System.Double DimensionlessAcceleration
        {
            get
            {
                return _DimensionlessAcceleration;
            }
			
			set
			{
				_DimensionlessAcceleration = value;
			}
		}

        public System.Double LargestLiquidHeight
        {
            get
            {
                return _LargestLiquidHeight;
            }
			
			set
			{
				_LargestLiquidHeight = value;
			}
		}

        public System.Double P_gd
        {
            get
            {
                return _P_gd;
            }
			
			set
			{
				_P_gd = value;
			}
		}

        public System.Double P_0
        {
            get
            {
                return _P_0;
            }
			
			set
			{
				_P_0 = value;
			}
		}

        public System.Double P_eq
        {
            get
            {
                return _P_eq;
            }
			
			set
			{
				_P_eq = value;
			}
		}

        public System.Double s
        {
            get
            {
                return _s;
            }
			
			set
			{
				_s = value;
			}
		}

        public System.Double l_bdg
        {
            get
            {
                return _l_bdg;
            }
			
			set
			{
				_l_bdg = value;
			}
		}

        public System.Double f_bdg
        {
            get
            {
                return _f_bdg;
            }
			
			set
			{
				_f_bdg = value;
			}
		}

        public System.String Steel
        {
            get
            {
                return _Steel;
            }
			
			set
			{
				_Steel = value;
			}
		}

        public System.Double R_m
        {
            get
            {
                return _R_m;
            }
			
			set
			{
				_R_m = value;
			}
		}

        public System.Double R_eH
        {
            get
            {
                return _R_eH;
            }
			
			set
			{
				_R_eH = value;
			}
		}

        public System.Double sigma_all
        {
            get
            {
                return _sigma_all;
            }
			
			set
			{
				_sigma_all = value;
			}
		}

        public System.Double Z_min_net
        {
            get
            {
                return _Z_min_net;
            }
			
			set
			{
				_Z_min_net = value;
			}
		}

        public System.Double Z_act_net
        {
            get
            {
                return _Z_act_net;
            }
			
			set
			{
				_Z_act_net = value;
			}
		}

        /// <summary>
        /// Returns whatever string was stored, or null if never set, without interpreting it.
        /// </summary>
        public System.String isOK
        {
            get
            {
                return _isOK;
            }
			
			set
			{
				_isOK = value;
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
			// Always false: _isMetaDataClass is initialised to false and no member here assigns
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
			// Returns the empty string from the initializer below, since nothing in the class sets
			// another reference.
			return (_metaDataReference);
		} // GetMetaDataReference

		#endregion

		#region Private variables
		/// <summary>
		/// Being private with no properties, these two fields are skipped by XmlSerializer but
		/// written by field-based serialization.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "";
		#endregion

	} // Class StiffenerOfIndependentGasTankResult

} // Module
