/*
 * Holds one result row for a hull girder section modulus check at a longitudinal position and load
 * scenario, plus a typed list of such rows. Each public property wraps a private field with no
 * validation and carries string-valued metadata attributes (name, description, parameter type,
 * decimals, column settings) that other code can read by reflection. The list class converts
 * between List<object> or object[] and the typed list by casting each element, and offers a
 * lock-guarded add for filling it from several threads.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC{
		/// <summary>
		/// Marked serializable so whole rows can be serialized; every state-bearing field is a
		/// plain double or string, so each one can be serialized.
		/// </summary>
		[Serializable]
		public class HGSectModReq
		{   
            
            /// <summary>
            /// ColumnType is "4" here, while the text columns below use "1" and the result columns
            /// "0"; all attribute arguments are strings, and this file never interprets them.
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("4")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("X Position")]
            [CustomFormat(" ")]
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
            /// The Name value "Load_scenario" differs from the property name LoadScenario, so
            /// anything matched by display name must use the attribute text.
            /// </summary>
            [Name("Load_scenario")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("2")]
            [Description("Load scenario")]
            [CustomFormat(" ")]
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
            /// The bending condition is free text; the setter takes any string, including null, so
            /// nothing here holds it to the four cases in the description.
            /// </summary>
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            
            
           
            [CustomFormat(" ")]
            
            [Description("Sagging/Hogging/Crest/Hollow")]
            
            [Name("Sag Hog Cre Hol")]
            public string SagHogCreHol
            {
                get
                {
                    return _SagHogCreHol;
                }

                set
                {
                    _SagHogCreHol = value;
                }
            }

            [Name("Position")]
            [ParameterType("System.String")]
            [ColumnType("1")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Position")]
            [CustomFormat(" ")]
            public string Position
            {
                get
                {
                    return _Position;
                }

                set
                {
                    _Position = value;
                }
            }

            /// <summary>
            /// Kept as a string, not a bool, so Yes/No is not enforced; its CustomFormat is the
            /// only one in this class that is not a single space, and it refers to the Position
            /// property by name, which the compiler does not check.
            /// </summary>
            [ParameterType("System.String")]
            [NumberOfDecimals("0")]
            [TargetColumn("-1")]
            [CustomFormat("Status;StatusGroupedBy(Position)")]
            [Name("Z req OK")]
            
            [ColumnType("0")]
            [ColumnVisible("0")]
            
            [Description("Required section modulus OK [Yes/No]")]
            public string SectModOK
            {
                get
                {
                    return _SectModOK;
                }

                set
                {
                    _SectModOK = value;
                }
            }

            /// <summary>
            /// NumberOfDecimals is only metadata; the setter stores the full double, so a value
            /// like 1234.6 stays unrounded in the row.
            /// </summary>
            [ParameterType("System.Double")]
            [TargetColumn("-1")]
           
            [ColumnVisible("0")]
            [CustomFormat(" ")]
            [ColumnType("0")]
            [Name("Z act")]
            [NumberOfDecimals("0")]
            [Description("Actual section modulus [cm^3]")]
            public double SectMod
            {
                get
                {
                    return _SectMod;
                }

                set
                {
                    _SectMod = value;
                }
            }

            [ParameterType("System.Double")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [CustomFormat(" ")]
            [ColumnType("0")]
            [Name("Z req")]
            [NumberOfDecimals("0")]
            [Description("Required section modulus [cm^3]")]
            public double SectModReq
            {
                get
                {
                    return _SectModReq;
                }

                set
                {
                    _SectModReq = value;
                }
            }

            [ParameterType("System.Double")]
            [ColumnType("0")]
            [NumberOfDecimals("1")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Permissible hull girder bending stress [N/mm^2]")]
            [CustomFormat(" ")]
            [Name("Sigma perm")]
            public double SigmaPerm
            {
                get
                {
                    return _SigmaPerm;
                }

                set
                {
                    _SigmaPerm = value;
                }
            }

            /// <summary>
            /// Unlike every other property in this class, f1 carries no CustomFormat attribute, and
            /// it declares two decimals.
            /// </summary>
            [Name("f1")]
            [ParameterType("System.Double")]
            [ColumnType("0")]
            [NumberOfDecimals("2")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Material factor")]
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
            /// Units come only from the Description text; the setter does no conversion, so callers
            /// must supply kNm.
            /// </summary>
            [ParameterType("System.Double")]
            [ColumnType("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [CustomFormat(" ")]
            [Description("Permissible vertical stillwater bending moment [kNm]")]
            [Name("M sw")]
            [NumberOfDecimals("0")]
            public double Msw
            {
                get
                {
                    return _Msw;
                }

                set
                {
                    _Msw = value;
                }
            }

            [ParameterType("System.Double")]
            [ColumnType("0")]
            [TargetColumn("-1")]
            [ColumnVisible("0")]
            [Description("Vertical wave bending moment [kNm]")]
            [CustomFormat(" ")]
            [Name("M w")]
            [NumberOfDecimals("0")]
            public double Mw
            {
                get
                {
                    return _Mw;
                }

                set
                {
                    _Mw = value;
                }
            }

#region ignore
            /// <summary>
            /// Returns a private flag that is set to false at initialisation and never reassigned,
            /// so every instance reports false.
            /// </summary>
            public bool IsMetaDataClass()
		    {
			    return _isMetaDataClass;
		    }

		    /// <summary>
		    /// Returns the same fixed "RowMetaData" string for every instance, because the field is
		    /// never reassigned after initialisation.
		    /// </summary>
		    public string GetMetaDataReference()
		    {
			    return _metaDataReference;
		    }

			/// <summary>
			/// Each backing field is touched only by its own property; doubles start at 0 and
			/// strings at null, so an unset row reads as zeros and nulls.
			/// </summary>
			private double _XPos;
			private string _LoadScenario;
			private string _SagHogCreHol;
			private string _Position;
			private string _SectModOK;
			private double _SectMod;
			private double _SectModReq;
			private double _SigmaPerm;
			private double _f1;
			private double _Msw;
			private double _Mw;





		    private string _metaDataReference = "RowMetaData";
		    private bool _isMetaDataClass = false;
#endregion
		}



    
		/// <summary>
		/// A list of rows that still accepts untyped objects; every entry point that takes object
		/// casts to HGSectModReq and throws InvalidCastException on any other type.
		/// </summary>
		public class ListHGSectModReq : System.Collections.Generic.List<HGSectModReq>
	    {
            /// <summary>
            /// One lock object per list instance, so AddLocked on two different lists never blocks
            /// each other.
            /// </summary>
            private  object _addLock = new object();

            /// <summary>
            /// The lock orders only AddLocked calls among themselves; Add, AddObjectList and reads
            /// do not take it. A failing cast throws inside the lock, and the lock statement still
            /// releases it.
            /// </summary>
            public void AddLocked(object objEntry)
		    {
                lock (_addLock)
                {
				base.Add((HGSectModReq) objEntry);
                }
		    }

            /// <summary>
            /// A null element passes the cast and is added as null; a wrong type throws midway, and
            /// the partly filled local list is discarded.
            /// </summary>
            public static ListHGSectModReq FromObjectList(List<object> objectList)
            {
                ListHGSectModReq typesList = new ListHGSectModReq();
                foreach (Object obj in objectList)
                {
                    typesList.Add((HGSectModReq)obj);
                }
                return typesList;
            }

            /// <summary>
            /// Items are appended one at a time, so if a cast fails, the elements before it stay in
            /// this list.
            /// </summary>
            public void AddObjectList(List<object> objectList)
            {

                foreach (Object obj in objectList)
                {
                    this.Add((HGSectModReq)obj);
                }

            }

            /// <summary>
            /// Copies references in index order into an array sized from Count, so three rows give
            /// a three-element array holding those same objects; a null argument throws at
            /// typeList.Count.
            /// </summary>
            public static object[] ToObjectArray(List<HGSectModReq> typeList)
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
            /// Passes this list to the static overload, so the result is a snapshot that later adds
            /// do not change.
            /// </summary>
            public object[] ToObjectArray()
            {
                return ToObjectArray(this);
            }
        }
}
