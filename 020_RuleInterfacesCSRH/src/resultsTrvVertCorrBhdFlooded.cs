
/*
 * Holds the results of the trvVertCorrBhdFlooded checks as a serializable record of get/set
 * properties. It also provides a typed list that converts between these records and untyped object
 * lists and arrays. The values fall into pass/fail flags, three parallel sets of plate results
 * prefixed low, mid and upp, and the values reported for the bending and shear checks. A fixed
 * metadata text gives the row's caption and the unit and heading of each of its 45 columns, and
 * GetMetaDataReference returns it unchanged. The list casts every entry it takes in, so objects of
 * another type raise an InvalidCastException.
 */
namespace RuleInterfaces.CSRH
{

    [System.Serializable]
    public class resultsTrvVertCorrBhdFlooded
    {
        /// <summary>
        /// The low, mid and upp prefixes repeat the same five results (t_gr_req, t_gr_req_wider,
        /// P_R, LoadCondPlate, t_c_used), each set stored and reported in its own columns.
        /// </summary>
        private double _low_t_gr_req;
        private double _low_t_gr_req_wider;
        private double _mid_t_gr_req;
        private double _mid_t_gr_req_wider;
        private double _upp_t_gr_req;
        private double _upp_t_gr_req_wider;
        private bool _plateThicknessOK;
        private double _resultLeftSide;
        private double _resultRightSide;
        private bool _bendingCapacityOK;
        private double _W_UE;
        private double _W_M_req;
        private bool _sectModUppOK;
        private double _tau;
        /// <summary>
        /// The heading of column 16 labels this value as 0,5*R_eH, but the class does not compute
        /// it; the setter stores whatever it is given.
        /// </summary>
        private double _half_R_eH;
        private bool _shearCapacityOK;
        private double _tau_C;
        private bool _shearBucklingOK;
        private double _low_P_R;
        /// <summary>
        /// String results such as this load condition go to columns with unit g, the same unit the
        /// metadata gives the bool flags and the two side results.
        /// </summary>
        private string _low_LoadCondPlate;
        private double _low_t_c_used;
        private double _mid_P_R;
        private string _mid_LoadCondPlate;
        private double _mid_t_c_used;
        private double _upp_P_R;
        private string _upp_LoadCondPlate;
        private double _upp_t_c_used;
        private double _F_R_bend;
        private double _P_R_bend;
        private string _LoadCondBend;
        private double _W_LE;
        private double _W_M;
        private double _M;
        private double _Q_bend;
        private double _b_eff;
        private double _C_E;
        private double _beta;
        private double _I_SH;
        private double _I_G;
        private double _F_R_shear;
        private string _LoadCondShear;
        private double _Q_shear;
        private double _A_shr;
        private double _phi;
        private double _tau_E;

        /// <summary>
        /// Never assigned, so IsMetaDataClass returns false for this type as well.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Newline-separated metadata: a RuleParameterTag line, a RowName line, a caption block
        /// whose Text line lists the 45 property names separated by |, and a column block with one
        /// line per column giving index, Unit and heading. Column indices follow the order of that
        /// Text list, not the field order above: column 0 is plateThicknessOK, column 7
        /// low_t_gr_req, column 44 tau_E. Keeping names and columns aligned takes matching edits to
        /// both blocks. The class converts no units, so values must already be in the unit their
        /// column names (mm, cm3, cm4, N/mm2, kN/m2, kNm, kN, m, cm2).
        /// </summary>
        private string _metaDataReference = "" +
"RuleParameterTag: trvVertCorrBhdFlooded" +
"\n" +
"RowName: RowMetaData" +
"\n" +
"BeginCaptionText:Results for trvVertCorrBhdFlooded" +
"\n" +
"Text| plateThicknessOK | resultLeftSide | resultRightSide | bendingCapacityOK | sectModUppOK | shearCapacityOK | shearBucklingOK | low_t_gr_req | mid_t_gr_req | upp_t_gr_req | low_t_gr_req_wider | mid_t_gr_req_wider | upp_t_gr_req_wider | W_UE | W_M_req | tau | half_R_eH | tau_C | low_P_R | low_LoadCondPlate | low_t_c_used | mid_P_R | mid_LoadCondPlate | mid_t_c_used | upp_P_R | upp_LoadCondPlate | upp_t_c_used | F_R_bend | P_R_bend | LoadCondBend | W_LE | W_M | M | Q_bend | b_eff | C_E | beta | I_SH | I_G | F_R_shear | LoadCondShear | Q_shear | A_shr | phi | tau_E" +
"\n" +
"EndCaptionText" +
"\n" +
"BeginColumnInfo" +
"\n" +
"Column:   0 Unit: g Text:                                 Check " +
"\n" +
"Column:   1 Unit: g Text:                          Left Side 1 " +
"\n" +
"Column:   2 Unit: g Text:                         Right Side 1 " +
"\n" +
"Column:   3 Unit: g Text:                                 Check " +
"\n" +
"Column:   4 Unit: g Text:                                 Check " +
"\n" +
"Column:   5 Unit: g Text:                                 Check " +
"\n" +
"Column:   6 Unit: g Text:                                 Check " +
"\n" +
"Column:   7 Unit: mm Text:                   low_t_gr_req [mm] " +
"\n" +
"Column:   8 Unit: mm Text:                   mid_t_gr_req [mm] " +
"\n" +
"Column:   9 Unit: mm Text:                   upp_t_gr_req [mm] " +
"\n" +
"Column:  10 Unit: mm Text:             low_t_gr_req_wider [mm] " +
"\n" +
"Column:  11 Unit: mm Text:             mid_t_gr_req_wider [mm] " +
"\n" +
"Column:  12 Unit: mm Text:             upp_t_gr_req_wider [mm] " +
"\n" +
"Column:  13 Unit: cm3 Text:                           Checked W_UE " +
"\n" +
"Column:  14 Unit: cm3 Text:                              Required W " +
"\n" +
"Column:  15 Unit: N/mm2 Text:                                Checked tau " +
"\n" +
"Column:  16 Unit: N/mm2 Text:      Design shear strength, t = 0,5*R_eH " +
"\n" +
"Column:  17 Unit: N/mm2 Text:                         Critical tau_C " +
"\n" +
"Column:  18 Unit: kN/m2 Text:   Checked low_P_R Design Yield Strength " +
"\n" +
"Column:  19 Unit: g Text:    low_LoadCondPlate Load Condition, Plating " +
"\n" +
"Column:  20 Unit: mm Text: Checked low_t_c_used Corrosion Addition, Plating " +
"\n" +
"Column:  21 Unit: kN/m2 Text:   Checked mid_P_R Design Yield Strength " +
"\n" +
"Column:  22 Unit: g Text:    mid_LoadCondPlate Load Condition, Plating " +
"\n" +
"Column:  23 Unit: mm Text: Checked mid_t_c_used Corrosion Addition, Plating " +
"\n" +
"Column:  24 Unit: kN/m2 Text:   Checked upp_P_R Design Yield Strength " +
"\n" +
"Column:  25 Unit: g Text:    upp_LoadCondPlate Load Condition, Plating " +
"\n" +
"Column:  26 Unit: mm Text: Checked upp_t_c_used Corrosion Addition, Plating " +
"\n" +
"Column:  27 Unit: kN/m2 Text:                          Check F_R_bend " +
"\n" +
"Column:  28 Unit: kN/m2 Text:                          Check P_R_bend " +
"\n" +
"Column:  29 Unit: g Text:                Load Condition, Bending " +
"\n" +
"Column:  30 Unit: cm3 Text:                          Check W_LE " +
"\n" +
"Column:  31 Unit: cm3 Text:                           Check W_M " +
"\n" +
"Column:  32 Unit: kNm Text:                              Check M " +
"\n" +
"Column:  33 Unit: kN Text:               Check Q_bend " +
"\n" +
"Column:  34 Unit: m Text:                            Check b_eff " +
"\n" +
"Column:  35 Unit: cm3 Text:                            Check  C_E " +
"\n" +
"Column:  36 Unit: m Text:                            Check beta " +
"\n" +
"Column:  37 Unit: cm4 Text:                           Check I_SH " +
"\n" +
"Column:  38 Unit: cm4 Text:                            Check I_G " +
"\n" +
"Column:  39 Unit: kN/m2 Text:                        Check F_R_shear " +
"\n" +
"Column:  40 Unit: g Text:                LoadCondShear " +
"\n" +
"Column:  41 Unit: kN Text:                           Check Q_shear " +
"\n" +
"Column:  42 Unit: cm2 Text:                           Check A_shr " +
"\n" +
"Column:  43 Unit: g Text:                            Check phi " +
"\n" +
"Column:  44 Unit: N/mm2 Text:         Shear stress, Checked tau " +
"\n" +
"EndColumnInfo";
        /// <summary>
        /// The _wider variant is a separate value with its own column (10 versus 7 for low) and is
        /// not derived from this one.
        /// </summary>
        public double low_t_gr_req
        {
            get { return _low_t_gr_req; }
            set { _low_t_gr_req = value; }
        }
        public double low_t_gr_req_wider
        {
            get { return _low_t_gr_req_wider; }
            set { _low_t_gr_req_wider = value; }
        }
        public double mid_t_gr_req
        {
            get { return _mid_t_gr_req; }
            set { _mid_t_gr_req = value; }
        }
        public double mid_t_gr_req_wider
        {
            get { return _mid_t_gr_req_wider; }
            set { _mid_t_gr_req_wider = value; }
        }
        public double upp_t_gr_req
        {
            get { return _upp_t_gr_req; }
            set { _upp_t_gr_req = value; }
        }
        public double upp_t_gr_req_wider
        {
            get { return _upp_t_gr_req_wider; }
            set { _upp_t_gr_req_wider = value; }
        }
        /// <summary>
        /// First name in the metadata Text list, shown as column 0 under the heading Check.
        /// </summary>
        public bool plateThicknessOK
        {
            get { return _plateThicknessOK; }
            set { _plateThicknessOK = value; }
        }
        /// <summary>
        /// Shown in column 1 and, for resultRightSide, column 2, both with unit g; nothing here
        /// compares the two sides.
        /// </summary>
        public double resultLeftSide
        {
            get { return _resultLeftSide; }
            set { _resultLeftSide = value; }
        }
        public double resultRightSide
        {
            get { return _resultRightSide; }
            set { _resultRightSide = value; }
        }
        public bool bendingCapacityOK
        {
            get { return _bendingCapacityOK; }
            set { _bendingCapacityOK = value; }
        }
        public double W_UE
        {
            get { return _W_UE; }
            set { _W_UE = value; }
        }
        public double W_M_req
        {
            get { return _W_M_req; }
            set { _W_M_req = value; }
        }
        public bool sectModUppOK
        {
            get { return _sectModUppOK; }
            set { _sectModUppOK = value; }
        }
        /// <summary>
        /// Shown in column 15 as Checked tau, while tau_E appears in column 44 under a shear stress
        /// heading; the two are stored independently.
        /// </summary>
        public double tau
        {
            get { return _tau; }
            set { _tau = value; }
        }
        public double half_R_eH
        {
            get { return _half_R_eH; }
            set { _half_R_eH = value; }
        }
        public bool shearCapacityOK
        {
            get { return _shearCapacityOK; }
            set { _shearCapacityOK = value; }
        }
        public double tau_C
        {
            get { return _tau_C; }
            set { _tau_C = value; }
        }
        public bool shearBucklingOK
        {
            get { return _shearBucklingOK; }
            set { _shearBucklingOK = value; }
        }
        public double low_P_R
        {
            get { return _low_P_R; }
            set { _low_P_R = value; }
        }
        public string low_LoadCondPlate
        {
            get { return _low_LoadCondPlate; }
            set { _low_LoadCondPlate = value; }
        }
        public double low_t_c_used
        {
            get { return _low_t_c_used; }
            set { _low_t_c_used = value; }
        }
        public double mid_P_R
        {
            get { return _mid_P_R; }
            set { _mid_P_R = value; }
        }
        public string mid_LoadCondPlate
        {
            get { return _mid_LoadCondPlate; }
            set { _mid_LoadCondPlate = value; }
        }
        public double mid_t_c_used
        {
            get { return _mid_t_c_used; }
            set { _mid_t_c_used = value; }
        }
        public double upp_P_R
        {
            get { return _upp_P_R; }
            set { _upp_P_R = value; }
        }
        public string upp_LoadCondPlate
        {
            get { return _upp_LoadCondPlate; }
            set { _upp_LoadCondPlate = value; }
        }
        public double upp_t_c_used
        {
            get { return _upp_t_c_used; }
            set { _upp_t_c_used = value; }
        }
        public double F_R_bend
        {
            get { return _F_R_bend; }
            set { _F_R_bend = value; }
        }
        public double P_R_bend
        {
            get { return _P_R_bend; }
            set { _P_R_bend = value; }
        }
        public string LoadCondBend
        {
            get { return _LoadCondBend; }
            set { _LoadCondBend = value; }
        }
        public double W_LE
        {
            get { return _W_LE; }
            set { _W_LE = value; }
        }
        public double W_M
        {
            get { return _W_M; }
            set { _W_M = value; }
        }
        public double M
        {
            get { return _M; }
            set { _M = value; }
        }
        public double Q_bend
        {
            get { return _Q_bend; }
            set { _Q_bend = value; }
        }
        public double b_eff
        {
            get { return _b_eff; }
            set { _b_eff = value; }
        }
        public double C_E
        {
            get { return _C_E; }
            set { _C_E = value; }
        }
        public double beta
        {
            get { return _beta; }
            set { _beta = value; }
        }
        public double I_SH
        {
            get { return _I_SH; }
            set { _I_SH = value; }
        }
        public double I_G
        {
            get { return _I_G; }
            set { _I_G = value; }
        }
        public double F_R_shear
        {
            get { return _F_R_shear; }
            set { _F_R_shear = value; }
        }
        public string LoadCondShear
        {
            get { return _LoadCondShear; }
            set { _LoadCondShear = value; }
        }
        public double Q_shear
        {
            get { return _Q_shear; }
            set { _Q_shear = value; }
        }
        public double A_shr
        {
            get { return _A_shr; }
            set { _A_shr = value; }
        }
        public double phi
        {
            get { return _phi; }
            set { _phi = value; }
        }
        public double tau_E
        {
            get { return _tau_E; }
            set { _tau_E = value; }
        }
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Returns the same string on every call; callers get the full caption and column text, not
        /// only a row name as in the weld stiffener results.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    } 
    /// <summary>
    /// Same helpers as the weld stiffener list, typed for these rows; entries are cast, not
    /// converted, and references are shared rather than copied.
    /// </summary>
    public class ListresultsTrvVertCorrBhdFlooded : System.Collections.Generic.List<resultsTrvVertCorrBhdFlooded>
    {
        /// <summary>
        /// The lock orders only AddLocked calls against each other on the same list; every other
        /// List&lt;T&gt; member runs unlocked.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                Add((resultsTrvVertCorrBhdFlooded)objEntry);
            }
        }

        /// <summary>
        /// Preserves input order; null entries pass the cast and are stored as null, and a null
        /// objectList throws as soon as the loop enumerates it.
        /// </summary>
        public static ListresultsTrvVertCorrBhdFlooded FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListresultsTrvVertCorrBhdFlooded list = new ListresultsTrvVertCorrBhdFlooded();
            foreach (object objEntry in objectList)
            {
                list.Add((resultsTrvVertCorrBhdFlooded)objEntry);
            }
            return list;
        }

        /// <summary>
        /// Adds one entry at a time, so a failing cast leaves the earlier entries of objectList
        /// already appended.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((resultsTrvVertCorrBhdFlooded)objEntry);
            }
        }

        /// <summary>
        /// Being static, it takes any List of these rows, not only this subclass; for example, a
        /// list of 3 rows yields an object[3] holding the same references at 0, 1 and 2.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<resultsTrvVertCorrBhdFlooded> typeList)
        {
            object[] array = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                array[i] = obj;
            }
            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Each list instance gets its own lock object, so separate lists never wait on each other
        /// in AddLocked.
        /// </summary>
        object _addLock = new object();
    }
}
