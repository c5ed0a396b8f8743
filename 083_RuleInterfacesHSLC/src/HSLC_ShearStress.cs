/*
 * Holds one result row of a hull girder shear check for a single plate of a panel at a
 * longitudinal position and load scenario, plus a typed list of such rows. The properties are
 * plain get/set wrappers over private fields, decorated with string-valued metadata attributes
 * that describe how each value is named, typed and laid out as a column. The list class follows
 * the same pattern as the other row lists: cast-based conversion from List<object>, a lock-guarded
 * add, and copying out to object[].
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC{
		/// <summary>
		/// Serializable so rows can be serialized as whole objects; every field it carries is a
		/// plain double or string.
		/// </summary>
		[Serializable]
		public class ShearStress
		{            

            /// <summary>
            /// The Name value "PanelScriptID" drops the underscore that the property name has, so
            /// lookups by attribute text and by property name use different spellings;
            /// ColumnVisible is "2" here and on Plate_ScriptID, unlike the display columns beside
            /// them.
            /// </summary>
            [Name("PanelScriptID")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("2")]
            [Description("Panel ID")]
            [CustomFormat(" ")]

            public string Panel_ScriptID
            {
                get
                {
                    return _Panel_ScriptID;
                }

                set
                {
                    _Panel_ScriptID = value;
                }
            }

            /// <summary>
            /// Panel and Plate are separate strings from their ScriptID counterparts, and nothing
            /// here keeps each pair consistent; a caller may set one and leave the other null.
            /// </summary>
            [Name("Panel")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Panel")]
            [CustomFormat(" ")]

            public string Panel
            {
                get
                {
                    return _Panel;
                }

                set
                {
                    _Panel = value;
                }
            }

            [Name("PlateScriptID")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("2")]
            [Description("Plate ID")]
            [CustomFormat(" ")]
            public string Plate_ScriptID
            {
                get
                {
                    return _Plate_ScriptID;
                }

                set
                {
                    _Plate_ScriptID = value;
                }
            }

            [Name("Plate")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Plate")]
            [CustomFormat(" ")]
            public string Plate
            {
                get
                {
                    return _Plate;
                }

                set
                {
                    _Plate = value;
                }
            }

            /// <summary>
            /// Same XPos metadata as in the section modulus row, except that ColumnVisible is "1"
            /// here instead of "0".
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("4")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [Description("X Position")]
            [CustomFormat(" ")]
            [ColumnVisible("1")]
            [Name("X Pos")]
            public double XPos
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

        

            /// <summary>
            /// StartY, StartZ, EndY and EndZ together give the plate's two end points in mm; each
            /// is stored independently, so a reversed or zero-length plate is not detected here.
            /// </summary>
            [ParameterType("System.Double")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat(" ")]
            [ColumnVisible("1")]
            [Name("Start Y")]
            [ColumnType("1")]
            [Description("Y-position for start point of plate [mm]")]
            public double StartY
            {
                get
                {
                    return _StartY;
                }

                set
                {
                    _StartY = value;
                }
            }

            [ParameterType("System.Double")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat(" ")]
            [ColumnVisible("1")]
            [Name("Start Z")]
            [ColumnType("1")]
            [Description("Z-position for start point of plate [mm]")]
            public double StartZ
            {
                get
                {
                    return _StartZ;
                }

                set
                {
                    _StartZ = value;
                }
            }

            [ParameterType("System.Double")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat(" ")]
            [ColumnVisible("1")]
            [Name("End Y")]
            [ColumnType("1")]
            [Description("Y-position for end point of plate [mm]")]
            public double EndY
            {
                get
                {
                    return _EndY;
                }

                set
                {
                    _EndY = value;
                }
            }

            [ParameterType("System.Double")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat(" ")]
            [ColumnVisible("1")]
            [Name("End Z")]
            [ColumnType("1")]
            [Description("Z-position for end point of plate [mm]")]
            public double EndZ
            {
                get
                {
                    return _EndZ;
                }

                set
                {
                    _EndZ = value;
                }
            }

            /// <summary>
            /// The Name attribute here uses a space, "Load scenario", unlike the underscored name
            /// used for the same value in the section modulus row.
            /// </summary>
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Load scenario")]
            [CustomFormat(" ")]
            [Name("Load scenario")]
            public string LoadScenario
            {
                get
                {
                    return _LoadScenario;
                }

                set
                {
                    _LoadScenario = value;
                }
            }


            /// <summary>
            /// Carries the plate's shear capacity in kN as given by the caller; nothing in this
            /// class derives it from t_act, tau_perm or q_v.
            /// </summary>
            [ParameterType("System.Double")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat(" ")]
            [Description("Vertical hull girder shear capacity for plate [kN]")]
            [ColumnVisible("0")]
            [ColumnType("0")]
            [Name("Q R plate")]
            public double Q_R_plate
            {
                get
                {
                    return _Q_R_plate;
                }

                set
                {
                    _Q_R_plate = value;
                }
            }

            /// <summary>
            /// Declares one decimal like t_act; the setter keeps the full double regardless of that
            /// metadata.
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("0")]
            [NumberOfDecimals("1")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Permissible shear stress [N/mm^2]")]
            [CustomFormat(" ")]
            [Name("tau perm")]
            public double tau_perm
            {
                get
                {
                    return _tau_perm;
                }

                set
                {
                    _tau_perm = value;
                }
            }

            /// <summary>
            /// Same material factor column as in the section modulus row, but here it also carries
            /// a single-space CustomFormat.
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("0")]
            [NumberOfDecimals("2")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Material factor")]
            [CustomFormat(" ")]
            [Name("f1")]
            public double f1
            {
                get
                {
                    return _f1;
                }

                set
                {
                    _f1 = value;
                }
            }

            /// <summary>
            /// Thickness in mm per the description; zero or negative values are accepted as they
            /// are.
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("0")]
            [NumberOfDecimals("1")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Actual thickness for plate [mm]")]
            [CustomFormat(" ")]
            [Name("t act")]
            public double t_act
            {
                get
                {
                    return _t_act;
                }

                set
                {
                    _t_act = value;
                }
            }

            /// <summary>
            /// Eight decimals are declared here, against zero to two on the other columns; per its
            /// description, the value is in mm^-1.
            /// </summary>
            [ParameterType("System.Double")]
            [NumberOfDecimals("8")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [CustomFormat(" ")]
            [ColumnType("0")]
            [Description("Unit shear flow for hull girder vertical shear force based on thickness [mm^-1]")]
            [Name("q v")]
            public double q_v
            {
                get
                {
                    return _q_v;
                }

                set
                {
                    _q_v = value;
                }
            }


#region ignore
            /// <summary>
            /// Returns a flag that is set to false at initialisation and never reassigned within
            /// this class.
            /// </summary>
            public bool IsMetaDataClass()
		    {
			    return _isMetaDataClass;
		    }

		    /// <summary>
		    /// Always yields "RowMetaData", the same fixed reference used by the section modulus
		    /// row.
		    /// </summary>
		    public string GetMetaDataReference()
		    {
			    return _metaDataReference;
		    }

			/// <summary>
			/// Backing fields start at null for strings and 0 for doubles, so an unpopulated row
			/// reports empty panel and plate identifiers and zero geometry.
			/// </summary>
			private string _Panel_ScriptID;
			private string _Panel;
			private string _Plate_ScriptID;
			private string _Plate;
			private double _XPos;
			private double _StartY;
			private double _StartZ;
			private double _EndY;
			private double _EndZ;
			private string _LoadScenario;
			private double _Q_R_plate;
			private double _tau_perm;
			private double _f1;
			private double _t_act;
			private double _q_v;





		    /// <summary>
		    /// The field is never assigned after initialisation, so GetMetaDataReference returns
		    /// the same reference for every row.
		    /// </summary>
		    private string _metaDataReference = "RowMetaData";
		    private bool _isMetaDataClass = false;
#endregion
		}



    
		/// <summary>
		/// Typed list of shear rows; AddLocked, FromObjectList and AddObjectList cast each object
		/// to ShearStress and throw InvalidCastException on any other type.
		/// </summary>
		public class ListShearStress : System.Collections.Generic.List<ShearStress>
	    {
            /// <summary>
            /// Each list has its own lock object, so separate lists do not contend.
            /// </summary>
            private  object _addLock = new object();

            /// <summary>
            /// Only AddLocked callers are serialized against one another; plain Add and
            /// AddObjectList bypass this lock.
            /// </summary>
            public void AddLocked(object objEntry)
		    {
                lock (_addLock)
                {
				base.Add((ShearStress) objEntry);
                }
		    }

            /// <summary>
            /// Builds a fresh list in input order; a null input list throws at the foreach, and a
            /// null element is added as null.
            /// </summary>
            public static ListShearStress FromObjectList(List<object> objectList)
            {
                ListShearStress typesList = new ListShearStress();
                foreach (Object obj in objectList)
                {
                    typesList.Add((ShearStress)obj);
                }
                return typesList;
            }

            /// <summary>
            /// Appends in order; if a cast fails partway, the earlier elements stay in this list.
            /// </summary>
            public void AddObjectList(List<object> objectList)
            {

                foreach (Object obj in objectList)
                {
                    this.Add((ShearStress)obj);
                }

            }

            /// <summary>
            /// Makes a new array of Count references in index order; two rows yield a two-element
            /// array pointing at the same row objects.
            /// </summary>
            public static object[] ToObjectArray(List<ShearStress> typeList)
            {
                object[] objectArray = new object[typeList.Count];
                for (int i = 0; i < typeList.Count; i++)
                {
                    object element = typeList[i];
                    objectArray[i] = element;
                }
                return objectArray;
            }

            /// <summary>
            /// Delegates to the static overload with this list, returning a snapshot.
            /// </summary>
            public object[] ToObjectArray()
            {
                return ToObjectArray(this);
            }
        }
}
