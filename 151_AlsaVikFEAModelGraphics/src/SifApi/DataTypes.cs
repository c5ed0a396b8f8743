using System;
using System.Collections.Generic;
using System.Linq;
using MELVENIX.Belvara.SifApi.Core;

namespace MELVENIX.Belvara.SifApi.DataTypes
{
    /// <summary>
    /// A card read from a record laid out as <see cref="ISifData.Data"/>: word 0 the record
    /// length, word 1 the first field.
    /// </summary>
    public abstract class SifDataType : Card
    {
        public double[] Data { get; private set; } = new double[0];

        public virtual void Initialize(double[] data)
        {
            Data = data;
        }

        /// <summary>Field n (1 first); 0 past the end of the record.</summary>
        protected double F(int n) => n < Data.Length ? Data[n] : 0;

        protected int I(int n) => (int)F(n);

        protected double[] From(int n) => Data.Skip(n).ToArray();
    }

    /// <summary>Node numbers: NODEX, NODENO, NDOF, ODOF.</summary>
    public class Gnode : SifDataType
    {
        public int Nodex => I(1);
        public int Nodeno => I(2);
    }

    /// <summary>Node coordinates: NODENO, XCOORD, YCOORD, ZCOORD.</summary>
    public class Gcoord : SifDataType
    {
        public int Nodeno => I(1);
        public double Xcoord => F(2);
        public double Ycoord => F(3);
        public double Zcoord => F(4);
    }

    /// <summary>Boundary conditions: NODENO, NDOF, FIX1..FIXn.</summary>
    public class Bnbcd : SifDataType
    {
        public int Nodeno => I(1);
    }

    /// <summary>Degrees of freedom of a node: NODENO, NDOF, DOF1..DOFn.</summary>
    public class Bndof : SifDataType
    {
        public int Nodeno => I(1);
    }

    /// <summary>Element: ELNOX, ELNO, ELTYP, ELTYAD, then the internal node numbers NODIN.</summary>
    public class Gelmnt1 : SifDataType
    {
        public int Elnox => I(1);
        public int Elno => I(2);
        public int Eltyp => I(3);
        public int Eltyad => I(4);
        public int[] Nodin => From(5).Select(n => (int)n).ToArray();
    }

    /// <summary>
    /// Element references: ELNO, MATNO, ADDNO, INTNO, MINTNO, STRANO, STRENO, STREPONO, GEONO_OPT,
    /// FIXNO_OPT, ECCNO_OPT, TRANSNO_OPT; an option of -1 is followed by one value per node
    /// (GEONO, FIXNO, ECCNO, TRANSNO lists in that order), so the layout depends on the element type.
    /// </summary>
    public class Gelref1 : SifDataType
    {
        private static readonly Dictionary<int, int> NodesOfType = new Dictionary<int, int>
        {
            { 10, 2 }, { 15, 2 }, { 23, 2 }, { 24, 4 }, { 25, 3 }, { 26, 6 }, { 28, 8 }
        };

        private readonly int _nodes;

        public Gelref1()
        {
        }

        public Gelref1(int eltyp)
        {
            NodesOfType.TryGetValue(eltyp, out _nodes);
        }

        public int Elno => I(1);
        public int Matno => I(2);
        public int GeonoOpt => I(9);
        public int FixnoOpt => I(10);
        public int EccnoOpt => I(11);
        public int TransnoOpt => I(12);

        /// <summary>Eccentricity per node, when ECCNO_OPT is -1; else empty.</summary>
        public int[] Eccno
        {
            get
            {
                if (EccnoOpt != -1 || _nodes == 0) return new int[0];
                var start = 13 + (GeonoOpt == -1 ? _nodes : 0) + (FixnoOpt == -1 ? _nodes : 0);
                return Enumerable.Range(start, _nodes).Select(I).ToArray();
            }
        }
    }

    /// <summary>Shell thickness: GEONO, TH, NINT.</summary>
    public class Gelth : SifDataType
    {
        public int Geono => I(1);
        public double Th => F(2);
    }

    /// <summary>
    /// Beam section properties: GEONO, IDUMMY, AREA, IX, IY, IZ, IYZ, WXMIN, WYMIN, WZMIN, SHARY,
    /// SHARZ, SHCENY, SHCENZ, SY, SZ.
    /// </summary>
    public class Gbeamg : SifDataType
    {
        public int Geono => I(1);
        public double Area => F(3);
        public double Iy => F(5);
        public double Wymin => F(9);
        public double Wzmin => F(10);
        public double Shary => F(11);
        public double Sharz => F(12);
    }

    /// <summary>Bar section: GEONO, HZ, BT, BB, SFY, SFZ, NLOBY, NLOBZ.</summary>
    public class Gbarm : SifDataType
    {
        public int Geono => I(1);
        public double Hz => F(2);
        public double Bt => F(3);
        public double Bb => F(4);
    }

    /// <summary>L section: GEONO, HZ, TY, BY, TZ, SFY, SFZ, K, NLOBY, NLOBZ.</summary>
    public class Glsec : SifDataType
    {
        public int Geono => I(1);
        public double Hz => F(2);
        public double Ty => F(3);
        public double By => F(4);
        public double Tz => F(5);
        public double K => F(8);
    }

    /// <summary>I section: GEONO, HZ, TY, BT, TT, BB, TB, SFY, SFZ, NLOBYT, NLOBYB, NLOBZ.</summary>
    public class Giorh : SifDataType
    {
        public int Geono => I(1);
        public double Hz => F(2);
        public double Ty => F(3);
        public double Bt => F(4);
        public double Tt => F(5);
        public double Bb => F(6);
        public double Tb => F(7);
    }

    /// <summary>Local axis: TRANSNO, UNIX, UNIY, UNIZ.</summary>
    public class Gunivec : SifDataType
    {
        public int Transno => I(1);
        public double UniX => F(2);
        public double UniY => F(3);
        public double UniZ => F(4);
    }

    /// <summary>Eccentricity: ECCNO, EX, EY, EZ.</summary>
    public class Geccen : SifDataType
    {
        public int Eccno => I(1);
        public double Ex => F(2);
        public double Ey => F(3);
        public double Ez => F(4);
    }

    /// <summary>Isotropic material: MATNO, YOUNG, POISS, RHO, DAMP, ALPHA, DUMMY, YIELD.</summary>
    public class Misosel : SifDataType
    {
        public int Matno => I(1);
        public double Yield => F(8);
    }

    /// <summary>Set members: NFIELD, ISREF, INDEX, ISTYPE, ISORIG, then the members IRMEMB.</summary>
    public class Gsetmemb : SifDataType
    {
        public int Isref => I(2);
        public int Istype => I(4);
        public int[] Irmemb => From(6).Select(n => (int)n).ToArray();
    }

    /// <summary>Element pressure: LLC, LOTYP, COMPLX, LAYER, ELNO, NDOF, INTNO, SIDE, RLOAD....</summary>
    public class Beuslo : SifDataType
    {
        public int Llc => I(1);
        public int Elno => I(5);
        public double[] Rload => From(9);
    }

    /// <summary>Nodal load: LLC, LOTYP, COMPLX, IDUM, NODENO, NDOF, RLOAD....</summary>
    public class Bnload : SifDataType
    {
        public int Llc => I(1);
        public int Nodeno => I(5);
        public double[] Rload => From(7);
    }

    /// <summary>Units: NFIELD, TINDEX, LENFAC, FORFAC, TEMPFAC.</summary>
    public class Units : SifDataType
    {
        public Units(double[] data)
        {
            Initialize(data);
        }

        public double Lenfac => F(3);
        public double Forfac => F(4);
    }

    /// <summary>
    /// A text reference card (NFIELD, IREF, CODNAM, CODTXT, then the name and the text lines): its
    /// reference number, name and text.
    /// </summary>
    public abstract class Textref : Card
    {
        protected Textref(int textRefId, string gsname, string gstext, string cardName)
        {
            Id = textRefId;
            Gsname = gsname;
            Gstext = gstext;
            CardName = cardName;
        }

        public int Id { get; }
        public string Gsname { get; }
        public string Gstext { get; }
        public string CardName { get; }
    }

    /// <summary>Load case name.</summary>
    public class Tdload : Textref
    {
        public Tdload(int textRefId, string gsname, string gstext = "") : base(textRefId, gsname, gstext, "TDLOAD  ")
        {
        }
    }

    /// <summary>Set name.</summary>
    public class Tdsetnam : Textref
    {
        public Tdsetnam(int textRefId, string gsname, string gstext = "") : base(textRefId, gsname, gstext, "TDSETNAM")
        {
        }
    }

    /// <summary>Result case to load case: IRES, ..., LLC in field 4.</summary>
    public class Rblodcmb : SifDataType
    {
    }

    /// <summary>Result points of an element: IRPALT, IIELNO, NOK, NRP.</summary>
    public class Rdpoints : SifDataType
    {
        public long Irpalt => I(1);
        public long Iielno => I(2);
        public int Nok => I(3);
        public int Nrp => I(4);
    }

    /// <summary>Stress components: IRSTRS, NSTRS, then the component codes.</summary>
    public class Rdstress : SifDataType
    {
        public CoreDefinitions.RdstressCompRef[] Icomp => Enumerable.Range(3, I(2)).Select(i => (CoreDefinitions.RdstressCompRef)I(i)).ToArray();
    }

    /// <summary>Force components: IRFORC, NFORC, then the component codes.</summary>
    public class Rdforces : SifDataType
    {
        public CoreDefinitions.RdforcesCompRef[] Icomp => Enumerable.Range(3, I(2)).Select(i => (CoreDefinitions.RdforcesCompRef)I(i)).ToArray();
    }

    /// <summary>
    /// Element result values: IRES, IELNO, IRPALT, IRDEF, then per result point one value per
    /// component (real and imaginary for complex results).
    /// </summary>
    public abstract class ResultValues : SifDataType
    {
        private readonly int _points;
        private readonly int _components;
        private readonly bool _complex;

        protected ResultValues(int points, int components, bool complex)
        {
            _points = points;
            _components = components;
            _complex = complex;
        }

        public int Ires => I(1);

        /// <summary>Real part per result point: one array of the components.</summary>
        public List<double[]> Real { get; private set; } = new List<double[]>();

        public override void Initialize(double[] data)
        {
            base.Initialize(data);
            var step = _complex ? 2 : 1;
            Real = Enumerable.Range(0, _points)
                .Select(p => Enumerable.Range(0, _components).Select(c => F(5 + (p * _components + c) * step)).ToArray())
                .ToList();
        }
    }

    public class Rvstress : ResultValues
    {
        public Rvstress(Rdpoints rdpoints, Rdstress rdstress, bool complex) : base(rdpoints.Nrp, rdstress.Icomp.Length, complex)
        {
        }
    }

    public class Rvforces : ResultValues
    {
        public Rvforces(Rdpoints rdpoints, Rdforces rdforces, bool complex) : base(rdpoints.Nrp, rdforces.Icomp.Length, complex)
        {
        }
    }

    /// <summary>Node displacements: IRES, INOD, IRDNODRES, then the components.</summary>
    public class Rvnoddis : SifDataType
    {
        private readonly bool _complex;

        public Rvnoddis(bool complex, double[] data)
        {
            _complex = complex;
            Initialize(data);
        }

        public int Ires => I(1);

        public double[] Real => From(4).Where((v, i) => !_complex || i % 2 == 0).ToArray();
    }
}
