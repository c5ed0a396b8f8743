/*
 * Holds one row of section-modulus results for a corrugated bulkhead plate, plus a list type that
 * carries many such rows. Each property pairs a private backing field with plain get and set
 * accessors. Metadata attributes on each property give a display name, column type, visibility,
 * decimal places, parameter type and a description with units. The list type converts between
 * object-typed collections and the typed list, and AddLocked lets several threads append to one
 * list under a per-list lock. No property validates, converts or derives a value, so results are
 * stored exactly as assigned.
 */
using System.Collections.Generic;
using System;

using GALDALOR.ShipRules.Common.Model.MetaData;

using GALDALOR.Nauticus.Hull.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] makes the runtime serializer persist every instance field below, including
    /// _isMetaDataClass and _metaDataReference, so renaming or retyping a field changes the
    /// serialized form.
    /// </summary>
    [Serializable()]
    public class ResultsCSACorrBhdPlatesSectMod 
    {
        /// <summary>
        /// Backing fields map one-to-one onto the public properties below. Numeric ones default to
        /// 0.0 and strings to null until a caller sets them, so an unset result cannot be told
        /// apart from a computed zero.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _Position;
        /// <summary>
        /// Stored as text: the isOK property's description and CustomFormat attribute name the
        /// values Yes and No!, not true and false.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// The Z, M and C values come in low, mid and upp sets, one value for each of the lower
        /// end, mid length and upper end named in their descriptions.
        /// </summary>
        private double _Z_cg_act_net;
        private double _Z_cg_yield_net_low;
        private double _Z_cg_yield_net_mid;
        private double _Z_cg_yield_net_upp;
        private double _R_eH;
        private double _M_cg_low;
        private double _M_cg_mid;
        private double _M_cg_upp;
        private double _P_l;
        private double _P_u;
        private double _s_cg;
        private double _l_0;
        private double _C_3_low;
        private double _C_m3_mid;
        private double _C_m3_upp;
        private double _a_3;
        private double _b_3;
        private double _a_m3;
        private double _b_m3;
        private double _R_bl;
        private double _A_dl;
        private double _A_bl;
        private double _l_dk;
        private double _l_ib;
        private double _b_ib;
        private double _b_av_l;
        private double _h_sl;
        /// <summary>
        /// Initialised to false and assigned nowhere else in this class, so IsMetaDataClass reports
        /// false for every instance of it.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// Every attribute argument is passed as a string, even numeric codes such as the
        /// ColumnVisible and ColumnType values. Changing a code is therefore a text edit that the
        /// compiler will not range-check.
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            set
            {
                _PanelScriptID = value;
            }
        }

        [Name("Panel")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Panel name")]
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

        [ColumnVisible("2")]
        [Name("PlateScriptID")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        public string PlateScriptID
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

        /// <summary>
        /// The property is called Name, but its Name attribute carries the label Plate, so the
        /// attribute label and the C# member name differ and reflection on the member still finds
        /// Name.
        /// </summary>
        [Name("Plate")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Plate name")]
        public string Name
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

        [Name("EPP")]
        [ColumnType("1")]
        [ParameterType("System.String")]
        [ColumnVisible("1")]
        [Description("EPP identification")]
        public string EPPId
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

        /// <summary>
        /// XPos has NumberOfDecimals 0 while the Y and Z coordinates use 2, and its description
        /// gives no unit, unlike the [mm] on StartY through EndZ.
        /// </summary>
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Name("XPos")]
        [Description("x position")]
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
        /// Start and end points are in millimetres according to the descriptions. The setter stores
        /// whatever it is given with no conversion, so a value passed in metres stays in metres.
        /// </summary>
        [Name("Start Y")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [Description("y co-ordinate start point [mm]")]
        [ParameterType("System.Double")]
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

        [Name("Start Z")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [Description("z co-ordinate start point [mm]")]
        [ParameterType("System.Double")]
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

        [Name("End Y")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("y co-ordinate end point [mm]")]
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

        [Name("End Z")]
        [NumberOfDecimals("2")]
        [ColumnType("1")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("z co-ordinate end point [mm]")]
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
        /// Free text: the description lists Lower, Middle and Upper, but the setter accepts any
        /// string, including null.
        /// </summary>
        [Name("Position")]
        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [ColumnType("1")]
        [Description("Position [Lower/Middle/Upper]")]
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
        /// The CustomFormat keys are the literal strings Yes and No!, with the exclamation mark,
        /// matching the description. TargetColumn is given as the string -1 rather than a number.
        /// </summary>
        [ColumnType("3")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Name("isOK")]
        [Description("Is requirement ok [Yes/No!]")]
        public string isOK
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

        /// <summary>
        /// Units vary across the numeric properties, as their descriptions state: section moduli in
        /// cm3, R_eH in N/mm2, bending moments in kNm, pressures in kN/m2, s_cg in mm, spans and
        /// lengths in m and areas in m2. Any code comparing them must convert explicitly, because
        /// nothing in this class does.
        /// </summary>
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [Name("Z_cg_act_net")]
        public double Z_cg_act_net
        {
            get
            {
                return _Z_cg_act_net;
            }
            set
            {
                _Z_cg_act_net = value;
            }
        }

        [Name("Z_cg_yield_net_low")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Yield net section modulus lower end [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_low
        {
            get
            {
                return _Z_cg_yield_net_low;
            }
            set
            {
                _Z_cg_yield_net_low = value;
            }
        }

        [Name("Z_cg_yield_net_mid")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [ParameterType("System.Double")]
        [Description("Yield net section modulus mid length [cm3]")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_mid
        {
            get
            {
                return _Z_cg_yield_net_mid;
            }
            set
            {
                _Z_cg_yield_net_mid = value;
            }
        }

        [Name("Z_cg_yield_net_upp")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Yield net section modulus upper end [cm3]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        public double Z_cg_yield_net_upp
        {
            get
            {
                return _Z_cg_yield_net_upp;
            }
            set
            {
                _Z_cg_yield_net_upp = value;
            }
        }

        [Name("R_eH")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified min yield stress [N/mm2]")]
        [ParameterType("System.Double")]
        public double R_eH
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

        [Name("M_cg_low")]
        [ColumnType("0")]
        [Description("Vertical bending moment lower end [kNm]")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        [NumberOfDecimals("0")]
        public double M_cg_low
        {
            get
            {
                return _M_cg_low;
            }
            set
            {
                _M_cg_low = value;
            }
        }

        [Name("M_cg_mid")]
        [Description("Vertical bending moment mid length [kNm]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        public double M_cg_mid
        {
            get
            {
                return _M_cg_mid;
            }
            set
            {
                _M_cg_mid = value;
            }
        }

        [Name("M_cg_upp")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [Description("Vertical bending moment upper end [kNm]")]
        [ParameterType("System.Double")]
        [ColumnVisible("0")]
        public double M_cg_upp
        {
            get
            {
                return _M_cg_upp;
            }
            set
            {
                _M_cg_upp = value;
            }
        }

        /// <summary>
        /// P_l and P_u show two decimals and use ColumnVisible 1, unlike the modulus, yield stress
        /// and moment values above, which use 0 decimals and ColumnVisible 0.
        /// </summary>
        [Name("P_l")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Design pressure at lower end [kN/m2]")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        public double P_l
        {
            get
            {
                return _P_l;
            }
            set
            {
                _P_l = value;
            }
        }

        [Name("P_u")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Design pressure at upper end [kN/m2]")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        public double P_u
        {
            get
            {
                return _P_u;
            }
            set
            {
                _P_u = value;
            }
        }

        [Name("s_cg")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Half pitch length of corrugation [mm]")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double s_cg
        {
            get
            {
                return _s_cg;
            }
            set
            {
                _s_cg = value;
            }
        }

        [Name("l_0")]
        [Description("Effective bending span [m]")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double l_0
        {
            get
            {
                return _l_0;
            }
            set
            {
                _l_0 = value;
            }
        }

        /// <summary>
        /// The lower-end coefficient is named C_3 while the mid and upper ones are C_m3, in line
        /// with the separate a_3/b_3 and a_m3/b_m3 pairs further down.
        /// </summary>
        [Name("C_3_low")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("C_3 lower end [-]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        public double C_3_low
        {
            get
            {
                return _C_3_low;
            }
            set
            {
                _C_3_low = value;
            }
        }

        [Name("C_m3_mid")]
        [ColumnType("0")]
        [Description("C_m3 mid length [-]")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        public double C_m3_mid
        {
            get
            {
                return _C_m3_mid;
            }
            set
            {
                _C_m3_mid = value;
            }
        }

        /// <summary>
        /// Its description reads 0.65C_m3 upper end while the name says C_m3_upp. The getter
        /// applies no factor, so whichever quantity a caller stores is the one returned.
        /// </summary>
        [Name("C_m3_upp")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("0.65C_m3 upper end [-]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        public double C_m3_upp
        {
            get
            {
                return _C_m3_upp;
            }
            set
            {
                _C_m3_upp = value;
            }
        }

        [Name("a_3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("a_3 coeff [-]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("4")]
        public double a_3
        {
            get
            {
                return _a_3;
            }
            set
            {
                _a_3 = value;
            }
        }

        [Name("b_3")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("b_3 coeff [-]")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("4")]
        public double b_3
        {
            get
            {
                return _b_3;
            }
            set
            {
                _b_3 = value;
            }
        }

        [Name("a_m3")]
        [ColumnType("0")]
        [Description("a_m3 coeff [-]")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("4")]
        public double a_m3
        {
            get
            {
                return _a_m3;
            }
            set
            {
                _a_m3 = value;
            }
        }

        [Name("b_m3")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("b_m3 coeff [-]")]
        [ColumnVisible("1")]
        [NumberOfDecimals("4")]
        public double b_m3
        {
            get
            {
                return _b_m3;
            }
            set
            {
                _b_m3 = value;
            }
        }

        [Name("R_bl")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("R_bl coeff [-]")]
        [ColumnVisible("1")]
        [NumberOfDecimals("4")]
        public double R_bl
        {
            get
            {
                return _R_bl;
            }
            set
            {
                _R_bl = value;
            }
        }

        [Name("A_dl")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("Cross sect area long bhd upper stool [m2]")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double A_dl
        {
            get
            {
                return _A_dl;
            }
            set
            {
                _A_dl = value;
            }
        }

        [Name("A_bl")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Description("Cross sect area long bhd lower stool [m2]")]
        [NumberOfDecimals("2")]
        public double A_bl
        {
            get
            {
                return _A_bl;
            }
            set
            {
                _A_bl = value;
            }
        }

        [Name("l_dk")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Description("Length cargo hold at deck [m]")]
        [NumberOfDecimals("2")]
        public double l_dk
        {
            get
            {
                return _l_dk;
            }
            set
            {
                _l_dk = value;
            }
        }

        [Name("l_ib")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        [Description("Length cargo hold at inner bottom [m]")]
        public double l_ib
        {
            get
            {
                return _l_ib;
            }
            set
            {
                _l_ib = value;
            }
        }

        [Name("b_ib")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("Breadth cargo hold at inner bottom [m]")]
        [ColumnVisible("1")]
        [NumberOfDecimals("2")]
        public double b_ib
        {
            get
            {
                return _b_ib;
            }
            set
            {
                _b_ib = value;
            }
        }

        [Name("b_av_l")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("Average width long bhd lower stool [m]")]
        [ColumnVisible("1")]
        [NumberOfDecimals("2")]
        public double b_av_l
        {
            get
            {
                return _b_av_l;
            }
            set
            {
                _b_av_l = value;
            }
        }

        [Name("h_sl")]
        [ColumnType("0")]
        [ParameterType("System.Double")]
        [Description("Height of long bhd lower stool [m]")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double h_sl
        {
            get
            {
                return _h_sl;
            }
            set
            {
                _h_sl = value;
            }
        }

        /// <summary>
        /// Returns the field as is; since nothing in the class sets it after construction, the
        /// result is false for every instance.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns the text held in _metaDataReference. The field is declared after this method,
        /// which is allowed in C#, because field initializers run at construction before any method
        /// can be called.
        /// </summary>
        public string GetMetaDataReference()
        {

            return _metaDataReference;
        }

        /// <summary>
        /// Set once by its initializer and never reassigned in this class. Because it is serialized
        /// with the other fields, a deserialized instance carries whatever value was stored.
        /// </summary>
        string _metaDataReference = "RowMetaData";

    }


    /// <summary>
    /// Typed list of result rows that adds conversions to and from object-based collections and a
    /// locked append.
    /// </summary>
    public class ListResultsCSACorrBhdPlatesSectMod : List<ResultsCSACorrBhdPlatesSectMod>
    {
        /// <summary>
        /// Private, per-list lock object, so two different lists never block each other and code
        /// outside the class cannot lock on it.
        /// </summary>
        object _addLock = new object();
        /// <summary>
        /// Casts and appends inside the lock, and only this method takes _addLock. A non-row
        /// argument throws InvalidCastException, and the lock statement releases the lock on the
        /// way out. A null argument passes the cast and is added as a null element.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ResultsCSACorrBhdPlatesSectMod)objEntry);
            }
        }


        /// <summary>
        /// Builds a new list in the input's order. A null objectList throws at the foreach. A
        /// wrong-typed element throws InvalidCastException and the partly built list is discarded.
        /// Null elements are kept as nulls.
        /// </summary>
        public static ListResultsCSACorrBhdPlatesSectMod FromObjectList(List<object> objectList)
        {
            ListResultsCSACorrBhdPlatesSectMod typeList = new ListResultsCSACorrBhdPlatesSectMod();
            foreach (object obj in objectList)
            {
                typeList.Add((ResultsCSACorrBhdPlatesSectMod)obj);
            }
            return typeList;
        }

        /// <summary>
        /// Appends to this list without taking _addLock. If the third of five elements fails the
        /// cast, the first two stay added and the last three are not.
        /// </summary>
        public void AddObjectList(List<object> objectList)
		{
            
			foreach (object obj in objectList)
			{
				this.Add((ResultsCSACorrBhdPlatesSectMod)obj);
			}
		}


        /// <summary>
        /// Copies references, not row objects, into a new array sized to Count. A list of three
        /// rows gives an array of length 3 holding the same three instances in the same order, and
        /// an empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ResultsCSACorrBhdPlatesSectMod> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                // The upcast to object always succeeds and does not copy, so a change made through
                // an array element shows on the list's row.
                object obj = (object)typeList[i];
                objectArray[i] = obj;
            }
            return objectArray;
        }

        /// <summary>
        /// Instance shortcut that passes this list to the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
