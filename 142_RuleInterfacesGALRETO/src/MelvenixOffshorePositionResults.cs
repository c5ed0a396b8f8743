//dbg+
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// MelvenixOffshorePositionResults (for POSITION_RESULTS)
    /// </summary>
    [Serializable]
    public class MelvenixOffshorePositionResults
    {
        #region Private members
        //! id (for auto incrementation)
        private int _id;

        //! member_id int not null,		-- reference to the member
        private int _memberId;

        //! PositionIndex,			-- individual position counter based on member_id
        private int _PositionIndex;

        //! MemberParameter (for external rules)
        private double _MemberParameter;

        //! PhaseAngle
        private double _PhaseAngle; 

        //! LoadCaseName
        private string _LoadCaseName;

        //! MemberName
        private string _MemberName; 

        //! ufEuler				float,
        private float _ufEuler;

        //! ufAxial				float,
        private float _ufAxial;

        //! ufTorsion			float,
        private float _ufTorsion;

        //! ufShearz				float,
        private float _ufShearz;

        //! ufSheary				float,
        private float _ufSheary;

        //! ufXSection			float,
        private float _ufXSection;

        //! uf646				float,
        private float _uf646;

        //! uf654				float,
        private float _uf654;

        //! uf661ax				float,
        private float _uf661ax;

        //! uf661mo				float,
        private float _uf661mo;

        //! uf661my				float,
        private float _uf661my;

        //! uf661mz				float,
        private float _uf661mz;

        //! uf662ax				float,
        private float _uf662ax;

        //! uf662mo				float,
        private float _uf662mo;

        //! uf662my				float,
        private float _uf662my;

        //! uf662mz				float,
        private float _uf662mz;

        //! ufFormula62ax,	
        private float _ufFormula62ax;

        //! ufFormula62mo,	
        private float _ufFormula62mo;

        //! ufFormula62my,	
        private float _ufFormula62my;

        //! ufFormula62mz,	
        private float _ufFormula62mz;

        //! sld_C_value,		
        private float _sld_C_value;

        //! sld_C_lower_bound,	
        private float _sld_C_lower_bound;

        //! sld_C_upper_bound,	
        private float _sld_C_upper_bound;

        //! sld_C_lower_bound_set,	
        private bool _sld_C_lower_bound_set;

        //! sld_C_upper_bound_set,
        private bool _sld_C_upper_bound_set;

        //! relpos	float	
        private float _relpos;

        //! fy
        private float _fy;

        //! E
        private float _E;

        //! gammaM0
        private float _gammaM0;

        //! gammaM1
        private float _gammaM1;

        //! NEd
        private float _NEd;

        //! MyEd
        private float _MyEd;

        //! MzEd
        private float _MzEd;

        //! MyMax
        private float _MyMax;

        //! MzMax
        private float _MzMax;

        //! TEd
        private float _TEd;

        //! VyEd
        private float _VyEd;

        //! VzEd
        private float _VzEd;

        //! KLy
        private float _KLy;

        //! KLz
        private float _KLz;

        //! L
        private float _L;

        //! Ncry
        private float _Ncry;

        //! Ncrz
        private float _Ncrz;

        //! NtRd
        private float _NtRd;

        //! classF
        private int _classF;

        //! classWeak
        private int _classWeak;

        //! classWaxi
        private int _classWaxi;

        //! classWbend
        private int _classWbend;

        //! NcRd
        private float _NcRd;

        //! MycRd
        private float _MycRd;

        //! MzcRd
        private float _MzcRd;

        //! alphay
        private float _alphay;

        //! alphaz
        private float _alphaz;

        //! chiy
        private float _chiy;

        //! chiz
        private float _chiz;

        //! Aeff
        private float _Aeff;

        //! NbRd
        private float _NbRd;

        //! NcrTF
        private float _NcrTF;

        //! C1
        private float _C1;

        //! Mcr
        private float _Mcr;

        //! alphaLT
        private float _alphaLT;

        //! chiLT
        private float _chiLT;

        //! MbRd
        private float _MbRd;

        //! Cmy
        private float _Cmy;

        //! Cmz
        private float _Cmz;

        //! CmLT
        private float _CmLT;

        //! kyy
        private float _kyy;

        //! kyz
        private float _kyz;

        //! kzy
        private float _kzy;

        //! kzz
        private float _kzz;

        //! It
        private float _It;

        //! Iw
        private float _Iw;

        //! sigmawEd
        private float _sigmawEd;

        //! tauwEd
        private float _tauwEd;

        //! flag to specify if this object is a MetaData class.
        private bool _isMetaDataClass;

        #endregion Private members

        #region Getters and Setters

        /*! int	identity	not null,		-- autoincrementation  */
        public int id
        {
            // Identity key. The result row ties back to its member both through member_id and
            // through the Member name string, and nothing here keeps the two consistent.
            get { return _id; }
            set { _id = value; }
        }


        /*! int	not null,		-- reference to the member */
        public int member_id
        {
            get { return _memberId; }
            set { _memberId = value; }
        }

        /*PositionIndex	int	not null,			-- individual position counter based on member_id */
        public int ipos
        {
            // Property ipos exposes the PositionIndex field. The index counts per member_id, so it
            // repeats across members and is unique only together with member_id.
            get { return _PositionIndex; }
            set { _PositionIndex = value; }
        }

        /*! par	float	External rule value,	 */
        public double par
        {
            // Stored as a double although most result values are float.
            get { return _MemberParameter; }
            set { _MemberParameter = value; }
        }

        /*! PhaseAngle	float, */
        public double PhaseAngle
        {
            get { return _PhaseAngle; }
            set { _PhaseAngle = value; }
        }

        /*! LoadCaseName	char(32),	 */
        public string LoadCase
        {
            get { return _LoadCaseName; }
            set { _LoadCaseName = value; }
        }

        /*! MemberName	char(32),	 */
        public string Member
        {
            get { return _MemberName; }
            set { _MemberName = value; }
        }

        /* Panel Euler buckling utilisation factor */
        public float ufEuler
        {
            // Utilisation factors are float, not double, so values copied from the double load
            // inputs lose precision. A factor of 1.0 is the usual design limit, but nothing here
            // enforces it.
            get { return _ufEuler; }
            set { _ufEuler = value; }
        }

        /* axial utilisation factor */
        public float ufAxial
        {
            get { return _ufAxial; }
            set { _ufAxial = value; }
        }

        /* torsion utilisation factor */
        public float ufTorsion
        {
            get { return _ufTorsion; }
            set { _ufTorsion = value; }
        }

        /* shear force z utilisation factor */
        public float ufShearz
        {
            get { return _ufShearz; }
            set { _ufShearz = value; }
        }

        /* shear force y utilisation factor */
        public float ufSheary
        {
            get { return _ufSheary; }
            set { _ufSheary = value; }
        }

        /* cross-section strength util. factor */
        public float ufXSection
        {
            get { return _ufXSection; }
            set { _ufXSection = value; }
        }

        /* MELVENIX-RP-C202, eq. 649 */
        public float uf646
        {
            get { return _uf646; }
            set { _uf646 = value; }
        }

        /* MELVENIX-RP-C202, eq. 654, only valid if uf649 <0.2 */
        public float uf654
        {
            // Stored unconditionally. Any condition on when this value is valid is not checked
            // here.
            get { return _uf654; }
            set { _uf654 = value; }
        }

        /* MELVENIX-RP-C202, eq. 661 */
        public float uf661ax
        {
            get { return _uf661ax; }
            set { _uf661ax = value; }
        }

        /* MELVENIX-RP-C202, eq. 661 */
        public float uf661mo
        {
            get { return _uf661mo; }
            set { _uf661mo = value; }
        }

        /* MELVENIX-RP-C202, eq. 661 */
        public float uf661my
        {
            get { return _uf661my; }
            set { _uf661my = value; }
        }

        /* MELVENIX-RP-C202, eq. 661 */
        public float uf661mz
        {
            get { return _uf661mz; }
            set { _uf661mz = value; }
        }

        /* MELVENIX-RP-C202, eq. 662 */
        public float uf662ax
        {
            get { return _uf662ax; }
            set { _uf662ax = value; }
        }

        /* MELVENIX-RP-C202, eq. 662 */
        public float uf662mo
        {
            get { return _uf662mo; }
            set { _uf662mo = value; }
        }

        /* MELVENIX-RP-C202, eq. 662 */
        public float uf662my
        {
            get { return _uf662my; }
            set { _uf662my = value; }
        }

        /* MELVENIX-RP-C202, eq. 662 */
        public float uf662mz
        {
            get { return _uf662mz; }
            set { _uf662mz = value; }
        }


        /* OS-C101, 4.2.7, Formula 62, axial */
        public float ufFormula62ax
        {
            get { return _ufFormula62ax; }
            set { _ufFormula62ax = value; }
        }

        /* OS-C101, 4.2.7, Formula 62, torsion */
        public float ufFormula62mo
        {
            get { return _ufFormula62mo; }
            set { _ufFormula62mo = value; }
        }

        /* OS-C101, 4.2.7, Formula 62, bending in y-direction */
        public float ufFormula62my
        {
            get { return _ufFormula62my; }
            set { _ufFormula62my = value; }
        }

        /* OS-C101, 4.2.7, Formula 62, bending in z-direction */
        public float ufFormula62mz
        {
            get { return _ufFormula62mz; }
            set { _ufFormula62mz = value; }

        }

        /*! sld_C_value	float, */
        public float sld_C_value
        {
            // The bound values have separate bool flags. A bound is meaningful only when its flag
            // is true, because an unset bound also reads 0.
            get { return _sld_C_value; }
            set { _sld_C_value = value; }
        }

        /*! sld_C_lower_bound	float, */
        public float sld_C_lower_bound
        {
            get { return _sld_C_lower_bound; }
            set { _sld_C_lower_bound = value; }
        }

        /*! sld_C_upper_bound	float, */
        public float sld_C_upper_bound
        {
            get { return _sld_C_upper_bound; }
            set { _sld_C_upper_bound = value; }
        }

        /*! sld_C_lower_bound_set	bit, */
        public bool sld_C_lower_bound_set
        {
            // Defaults to false, so the lower bound value reads 0 but counts as unset.
            get { return _sld_C_lower_bound_set; }
            set { _sld_C_lower_bound_set = value; }
        }

        /*! sld_C_upper_bound_set	bit, */
        public bool sld_C_upper_bound_set
        {
            get { return _sld_C_upper_bound_set; }
            set { _sld_C_upper_bound_set = value; }
        }

        /*! relpos	float, */
        public float relpos
        {
            // Float position along the member, stored without range checks.
            get { return _relpos; }
            set { _relpos = value; }
        }

        /*! yield strength [MPa] */
        public float fy
        {
            // Material values are repeated per position as float, copied from the double profile
            // values, so small rounding differences are possible.
            get { return _fy; }
            set { _fy = value; }
        }

        /*! modulus of elastisity [MPa] */
        public float E
        {
            get { return _E; }
            set { _E = value; }
        }

        /*! partial safety factor for resistance */
        public float gammaM0
        {
            get { return _gammaM0; }
            set { _gammaM0 = value; }
        }

        /*! partial safety factor for stability */
        public float gammaM1
        {
            get { return _gammaM1; }
            set { _gammaM1 = value; }
        }

        /*! axial compressive or tensile [N] */ 
        public float NEd
        {
            // Units follow N and mm. For example, a force of 1.5 kN is stored as 1500 and a moment
            // of 2 kNm as 2000000.
            get { return _NEd; }
            set { _NEd = value; }
        }

        /*! bending moment, y-dir [Nmm] */
        public float MyEd
        {
            get { return _MyEd; }
            set { _MyEd = value; }
        }

        /*! bending moment, z-dir [Nmm] */
        public float MzEd
        {
            get { return _MzEd; }
            set { _MzEd = value; }
        }

        /*! max bending moment, y-dir anywhere within the span of the beam [Nmm] */
        public float MyMax
        {
            get { return _MyMax; }
            set { _MyMax = value; }
        }

        /*! max bending moment, z-dir anywhere within the span of the beam [Nmm] */
        public float MzMax
        {
            get { return _MzMax; }
            set { _MzMax = value; }
        }

        /*! torsional moment [Nmm] */
        public float TEd
        {
            get { return _TEd; }
            set { _TEd = value; }
        }

        /*! shear force, y-dir [N] */
        public float VyEd
        {
            get { return _VyEd; }
            set { _VyEd = value; }
        }

        /*! shear force, z-dir [N] */
        public float VzEd
        {
            get { return _VzEd; }
            set { _VzEd = value; }
        }

        /*! buckling length (K*l) y-dir [mm] */
        public float KLy
        {
            get { return _KLy; }
            set { _KLy = value; }
        }

        /*! buckling length (K*l) z-dir [mm] */
        public float KLz
        {
            get { return _KLz; }
            set { _KLz = value; }
        }

        /*! length of beam (mm) */
        public float L
        {
            // Length in mm. Buckling lengths KLy and KLz are this length times the effective
            // length factor, for example 0.7 * 5000 = 3500.
            get { return _L; }
            set { _L = value; }
        }

        /*! elastic compression resistance, y-dir */
        public float Ncry
        {
            get { return _Ncry; }
            set { _Ncry = value; }
        }

        /*! elastic compression resistance, z-dir */
        public float Ncrz
        {
            get { return _Ncrz; }
            set { _Ncrz = value; }
        }

        /*! tension resistance */
        public float NtRd
        {
            get { return _NtRd; }
            set { _NtRd = value; }
        }

        /// <summary>
        /// Section class integers are stored as given, with no label here. Zero is the unset
        /// default.
        /// </summary>
        public int classF
        {
            get { return _classF; }
            set { _classF = value; }
        }

        public int classWeak
        {
            get { return _classWeak; }
            set { _classWeak = value; }
        }

        public int classWaxi
        {
            get { return _classWaxi; }
            set { _classWaxi = value; }
        }

        public int classWbend
        {
            get { return _classWbend; }
            set { _classWbend = value; }
        }

        /*! compression resistance of the member [N] */
        public float NcRd
        {
            get { return _NcRd; }
            set { _NcRd = value; }
        }

        /*! bending resistance of a member, y-dir [Nmm] */
        public float MycRd
        {
            get { return _MycRd; }
            set { _MycRd = value; }
        }

        /*! bending resistance of a member, z-dir [Nmm] */
        public float MzcRd
        {
            get { return _MzcRd; }
            set { _MzcRd = value; }
        }

        /*! MELVENIX-RP-C101, Appendix D */
        public float alphay
        {
            get { return _alphay; }
            set { _alphay = value; }
        }

        /*! MELVENIX-RP-C101, Appendix D */
        public float alphaz
        {
            get { return _alphaz; }
            set { _alphaz = value; }
        }
        /*! MELVENIX-RP-C101, Appendix D */
        public float chiy
        {
            get { return _chiy; }
            set { _chiy = value; }
        }

        /*! MELVENIX-RP-C101, Appendix D */
        public float chiz
        {
            get { return _chiz; }
            set { _chiz = value; }
        }

        /*! effective area, e.g. for plate flanges in tension */
        public float Aeff
        {
            get { return _Aeff; }
            set { _Aeff = value; }
        }

        /*! normal buckling resistance [N] */
        public float NbRd
        {
            get { return _NbRd; }
            set { _NbRd = value; }
        }

        /*! elastic buckling load for torsional buckling [N] */
        public float NcrTF
        {
            get { return _NcrTF; }
            set { _NcrTF = value; }
        }

        /// <summary>
        /// Stored without a unit or a source comment, as given.
        /// </summary>
        public float C1
        {
            get { return _C1; }
            set { _C1 = value; }
        }

        /*! elastic lateral-torsional buckling moment [Nmm] */
        public float Mcr
        {
            get { return _Mcr; }
            set { _Mcr = value; }
        }

        /*! MELVENIX-RP-C101, Appendix D, alphaLT */
        public float alphaLT
        {
            get { return _alphaLT; }
            set { _alphaLT = value; }
        }

        /*! MELVENIX-RP-C101, Appendix D, chiLT */
        public float chiLT
        {
            get { return _chiLT; }
            set { _chiLT = value; }
        }

        /*! bending moment, lateral torsional buckling [Nmm] */
        public float MbRd
        {
            get { return _MbRd; }
            set { _MbRd = value; }
        }

        /*! MELVENIX-RP-C101, Section 5, Cmy */
        public float Cmy
        {
            get { return _Cmy; }
            set { _Cmy = value; }
        }

        /*! MELVENIX-RP-C101, Section 5, Cmz */
        public float Cmz
        {
            get { return _Cmz; }
            set { _Cmz = value; }
        }

        /*! MELVENIX-RP-C101,  Section 5, CmLT */
        public float CmLT
        {
            get { return _CmLT; }
            set { _CmLT = value; }
        }

        /*! MELVENIX-RP-C101,  Section 5, kyy */
        public float kyy
        {
            get { return _kyy; }
            set { _kyy = value; }
        }

        /*! MELVENIX-RP-C101,  Section 5, kyz */
        public float kyz
        {
            get { return _kyz; }
            set { _kyz = value; }
        }

        /*! MELVENIX-RP-C101,  Section 5, kzy */
        public float kzy
        {
            get { return _kzy; }
            set { _kzy = value; }
        }

        /*! MELVENIX-RP-C101,  Section 5, kzz */
        public float kzz
        {
            get { return _kzz; }
            set { _kzz = value; }
        }


        /*! It	float, */
        public float It
        {
            get { return _It; }
            set { _It = value; }
        }

        /*! Iw	float, */
        public float Iw
        {
            get { return _Iw; }
            set { _Iw = value; }
        }

        /*! sigmawEd	float, */
        public float sigmawEd
        {
            get { return _sigmawEd; }
            set { _sigmawEd = value; }
        }

        /*! tauwEd	float, */
        public float tauwEd
        {
            get { return _tauwEd; }
            set { _tauwEd = value; }
        }

        #endregion Getters and Setters

        /// <summary>
        /// Never assigned here, so it returns false unless set by reflection or by deserialization.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        //! Reference to the meta data driving this class and its structure.
        private string _metaDataReference = "";

        /// <summary>
        /// Starts as an empty string with no setter here.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }


    /// <summary>
    /// Typed list of position results. A wrong element type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public class ListMelvenixOffshorePositionResults : System.Collections.Generic.List<
        MelvenixOffshorePositionResults>
    {
        //! a private lock to lock the insertion of objects in this list.
        private object _addLock = new object();

        /// <summary>
        /// Only additions made through this method are locked; reads and plain Add calls are not.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                this.Add((MelvenixOffshorePositionResults)objEntry);
        }

        /// <summary>
        /// Builds a new list in input order. A null list throws, an empty one gives an empty
        /// result, and a mismatched element aborts the build.
        /// </summary>
        public static ListMelvenixOffshorePositionResults FromObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            ListMelvenixOffshorePositionResults res = new ListMelvenixOffshorePositionResults();
            foreach (object obj in objectList)
            {
                res.Add((MelvenixOffshorePositionResults)obj);
            }

            return res;
        }

        /// <summary>
        /// Appends without locking. Items before a failed cast stay added.
        /// </summary>
        public void AddObjectList(
            System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((MelvenixOffshorePositionResults)obj);
            }
        }

        /// <summary>
        /// Shallow copy holding the same references. An empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(
            System.Collections.Generic.List<MelvenixOffshorePositionResults> typeList)
        {
            object[] aRes = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                aRes[i] = obj;
            }

            return aRes;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
//dbg-
