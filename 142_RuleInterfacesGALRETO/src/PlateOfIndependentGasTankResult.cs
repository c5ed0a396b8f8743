/*
 * Holds one result row for a plate check as a plain mutable record: identifying strings, a run of
 * doubles, and the strings Steel and isOK. Each field sits behind a public get/set property that
 * stores and returns the value unchanged. Nothing here computes or validates values, so every
 * number and the isOK text come from whichever code sets them. Instances are marked serializable
 * and gathered in ListPlateOfIndependentGasTankResult for conversion to and from untyped object
 * lists. StiffenerOfIndependentGasTankResult declares many fields with the same names but shares
 * no base type with this class.
 */
using System;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Serializable lets field-based serializers write every private field, including the metadata
	/// fields. XmlSerializer uses only the public get/set properties.
	/// </summary>
	[global::System.Serializable()]
	public class PlateOfIndependentGasTankResult
	{
		
		#region Variable Declarations

		/// <summary>
		/// PlateScriptID, Name and EPPId start as null. The class does not enforce uniqueness, so
		/// two results can carry the same identifier.
		/// </summary>
		private System.String _PlateScriptID;
		private System.String _Name;
		private System.String _EPPId;
		/// <summary>
		/// With XmlSerializer, property names become element names exactly as written, so the mixed
		/// naming styles here (XPos, y_l, z_l) appear unchanged in the XML. Renaming a property
		/// changes that element.
		/// </summary>
		private System.Double _XPos;
		private System.Double _y_l;
		private System.Double _z_l;
		/// <summary>
		/// xDistance, yDistance and zDistance are independent doubles defaulting to 0.0; nothing
		/// ties them to XPos, y_l or z_l.
		/// </summary>
		private System.Double _xDistance;
		private System.Double _yDistance;
		private System.Double _zDistance;
		private System.Double _density;
		private System.Double _Draught;
		private System.Double _GM;
		/// <summary>
		/// C# names are case-sensitive and distinct, so a_x, a_y and a_z are separate from the
		/// properties a and b below and never alias them.
		/// </summary>
		private System.Double _a_x;
		private System.Double _a_y;
		private System.Double _a_z;
		private System.Double _Pitch;
		private System.Double _Roll;
		private System.Double _DimensionlessAcceleration;
		private System.Double _LargestLiquidHeight;
		/// <summary>
		/// P_gd, P_0 and P_eq are three separate doubles, and the class enforces no relation among
		/// them.
		/// </summary>
		private System.Double _P_gd;
		private System.Double _P_0;
		private System.Double _P_eq;
		/// <summary>
		/// a and b are stored as given; like every double here, they read 0.0 when never set.
		/// </summary>
		private System.Double _a;
		private System.Double _b;
		/// <summary>
		/// Steel is free text, starts as null, and is not checked against any list of allowed
		/// values.
		/// </summary>
		private System.String _Steel;
		private System.Double _R_eH;
		private System.Double _sigma_all;
		/// <summary>
		/// t_min_net and t_act_net are stored side by side but never compared here. Any outcome is
		/// only what a caller writes into isOK.
		/// </summary>
		private System.Double _t_min_net;
		private System.Double _t_act_net;
		/// <summary>
		/// isOK is a string, not a bool, so it starts as null and can hold any text. Readers must
		/// agree with the writer on its values.
		/// </summary>
		private System.String _isOK;
		#endregion

		#region Accessors

        public System.String PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
			
			set
			{
				_PlateScriptID = value;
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

        public System.String EPPId
        {
            get
            {
                return _EPPId;
            }
			
			set
			{
				_EPPId = value;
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

        public System.Double a
        {
            get
            {
                return _a;
            }
			
			set
			{
				_a = value;
			}
		}

        public System.Double b
        {
            get
            {
                return _b;
            }
			
			set
			{
				_b = value;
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

        public System.Double t_min_net
        {
            get
            {
                return _t_min_net;
            }
			
			set
			{
				_t_min_net = value;
			}
		}

        public System.Double t_act_net
        {
            get
            {
                return _t_act_net;
            }
			
			set
			{
				_t_act_net = value;
			}
		}

        /// <summary>
        /// Returns the stored reference unchanged, so an unset result reads as null rather than as
        /// a failed or passed check.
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
			// Always false, because _isMetaDataClass keeps its initial false value; nothing in the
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
			// Returns the empty string from the field initializer; no member changes it.
			return (_metaDataReference);
		} // GetMetaDataReference

		#endregion

		#region Private variables
		/// <summary>
		/// Private and without properties, these fields are left out of XML output but written by
		/// field-based serialization.
		/// </summary>
		private bool _isMetaDataClass = false;
		private string _metaDataReference = "";
		#endregion

	} // Class PlateOfIndependentGasTankResult

} // Module
