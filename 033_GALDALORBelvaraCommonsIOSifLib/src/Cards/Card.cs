using System;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Belvara.Commons.IO.SifLib.Cards
{
    /// <summary>
    /// A card of a SIF file. Initialize takes the record as SIFTool reads it: word 0 holds the
    /// record length (itself included), word 1 the first field, and so on. Identificators are the
    /// card's reference numbers, RefNum how many there are.
    /// </summary>
    public abstract class Card
    {
        public abstract string Name { get; }

        /// <summary>
        /// This is the number of entries in Identificators. Ident overrides it with 0 and Gsetmemb
        /// with 2.
        /// </summary>
        public virtual int RefNum
        {
            get { return 1; }
        }

        public int[] Identificators { get; protected set; }

        /// <summary>
        /// Cards that do not pad their fields throw IndexOutOfRangeException when a record has
        /// fewer fields than they index.
        /// </summary>
        public abstract void Initialize(double[] dataArray);

        /// <summary>
        /// The record to write, in the layout Initialize reads; null for a card that has none.
        /// </summary>
        public virtual double[] ToDataArray()
        {
            // SaveCard returns false for a null record and writes nothing.
            return null;
        }

        /// <summary>
        /// Fields 1 to the record's length.
        /// </summary>
        protected static double[] Fields(double[] dataArray)
        {
            // The length stored in word 0 can be larger than what was read, so the array length
            // caps it. For example, {5, a, b, c, d, e} gives length 5 and fields a to d, while {9,
            // a, b} gives length 3 and fields a and b. An empty array throws on word 0.
            var length = Math.Min((int)dataArray[0], dataArray.Length);
            // A stored length of 0 or 1 yields no fields, because Math.Max keeps the count from
            // going negative.
            return dataArray.Skip(1).Take(Math.Max(length - 1, 0)).ToArray();
        }

        protected static double[] Record(IEnumerable<double> fields)
        {
            var list = fields.ToList();
            // The count in word 0 includes word 0 itself. Fields {a, b, c} become {4, a, b, c},
            // which Fields reads back as a, b, c.
            list.Insert(0, list.Count + 1);
            return list.ToArray();
        }

        protected static int[] Ints(IEnumerable<double> values)
        {
            // The cast truncates toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
            return values.Select(v => (int)v).ToArray();
        }
    }

    /// <summary>
    /// Node numbers: NODEX, NODENO, NDOF, ODOF.
    /// </summary>
    public class Gnode : Card
    {
        public override string Name => "GNODE";
        public int Nodex { get; set; }
        public int Nodeno { get; set; }
        public int Ndof { get; set; }
        public int Odof { get; set; }

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Nodex = (int)f[0];
            Nodeno = (int)f[1];
            Ndof = (int)f[2];
            // A record with only three fields reads Odof as 0. ToDataArray always writes four
            // fields, so such a record comes back one field longer. A record with fewer than three
            // fields throws.
            Odof = f.Length > 3 ? (int)f[3] : 0;
            Identificators = new[] { Nodeno };
        }

        public override double[] ToDataArray() => Record(new double[] { Nodex, Nodeno, Ndof, Odof });
    }

    /// <summary>
    /// Node coordinates: NODENO, XCOORD, YCOORD, ZCOORD.
    /// </summary>
    public class Gcoord : Card
    {
        public override string Name => "GCOORD";
        public int Nodeno { get; set; }
        public double Xcoord { get; set; }
        public double Ycoord { get; set; }
        public double Zcoord { get; set; }

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Nodeno = (int)f[0];
            Xcoord = f[1];
            Ycoord = f[2];
            Zcoord = f[3];
            Identificators = new[] { Nodeno };
        }

        public override double[] ToDataArray() => Record(new[] { Nodeno, Xcoord, Ycoord, Zcoord });
    }

    /// <summary>
    /// Element: ELNOX, ELNO, ELTYP, ELTYAD, then the internal node numbers NODIN.
    /// </summary>
    public class Gelmnt1 : Card
    {
        public override string Name => "GELMNT1";
        public int Elnox { get; set; }
        public int Elno { get; set; }
        public int Eltyp { get; set; }
        public int Eltyad { get; set; }
        public int[] Nodin { get; set; } = new int[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Elnox = (int)f[0];
            Elno = (int)f[1];
            Eltyp = (int)f[2];
            Eltyad = (int)f[3];
            // Every field after the fourth is taken as a node number, so the node count follows
            // from the record length alone.
            Nodin = Ints(f.Skip(4));
            Identificators = new[] { Elno };
        }

        public override double[] ToDataArray() =>
            Record(new double[] { Elnox, Elno, Eltyp, Eltyad }.Concat(Nodin.Select(n => (double)n)));
    }

    /// <summary>
    /// Element references: ELNO, MATNO, ADDNO, INTNO, MINTNO, STRANO, STRENO, STREPONO, GEONO_OPT,
    /// FIXNO_OPT, ECCNO_OPT, TRANSNO_OPT, then the per-node lists.
    /// </summary>
    public class Gelref1 : Card
    {
        public override string Name => "GELREF1";
        public int Elno { get; set; }
        public int Matno { get; set; }
        public int Addno { get; set; }
        public int Intno { get; set; }
        public int Mintno { get; set; }
        public int Strano { get; set; }
        public int Streno { get; set; }
        public int Strepono { get; set; }
        public int GeonoOpt { get; set; }
        public int FixnoOpt { get; set; }
        public int EccnoOpt { get; set; }
        public int TransnoOpt { get; set; }
        public double[] Lists { get; set; } = new double[0];

        public override void Initialize(double[] dataArray)
        {
            // Twelve zeros are appended, so a record that ends early reads its missing references
            // as 0 instead of throwing.
            var f = Fields(dataArray).Concat(new double[12]).ToArray();
            Elno = (int)f[0];
            Matno = (int)f[1];
            Addno = (int)f[2];
            Intno = (int)f[3];
            Mintno = (int)f[4];
            Strano = (int)f[5];
            Streno = (int)f[6];
            Strepono = (int)f[7];
            GeonoOpt = (int)f[8];
            FixnoOpt = (int)f[9];
            EccnoOpt = (int)f[10];
            TransnoOpt = (int)f[11];
            // Lists is taken from the unpadded fields, so the padding zeros never end up in it.
            Lists = Fields(dataArray).Skip(12).ToArray();
            Identificators = new[] { Elno };
        }

        /// <summary>
        /// All twelve references are always written, so a short record is written back padded to
        /// twelve fields before Lists.
        /// </summary>
        public override double[] ToDataArray() =>
            Record(new double[] { Elno, Matno, Addno, Intno, Mintno, Strano, Streno, Strepono, GeonoOpt, FixnoOpt, EccnoOpt, TransnoOpt }.Concat(Lists));
    }

    /// <summary>
    /// Shell thickness: GEONO, TH, NINT.
    /// </summary>
    public class Gelth : Card
    {
        public override string Name => "GELTH";
        public int Geono { get; set; }
        public double Th { get; set; }
        public int Nint { get; set; }

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Geono = (int)f[0];
            Th = f[1];
            Nint = f.Length > 2 ? (int)f[2] : 0;
            Identificators = new[] { Geono };
        }

        public override double[] ToDataArray() => Record(new[] { Geono, Th, Nint });
    }

    /// <summary>
    /// General beam section: GEONO, -, AREA, IX, IY, IZ, IYZ, WXMIN, WYMIN, WZMIN, SHARY, SHARZ,
    /// SHCENY, SHCENZ, SY, SZ.
    /// </summary>
    public class Gbeamg : Card
    {
        public override string Name => "GBEAMG";
        public int Geono { get; set; }
        public double Area { get; set; }
        public double Ix { get; set; }
        public double Iy { get; set; }
        public double Iz { get; set; }
        public double Iyz { get; set; }
        public double Wxmin { get; set; }
        public double Wymin { get; set; }
        public double Wzmin { get; set; }
        public double Shary { get; set; }
        public double Sharz { get; set; }
        public double Shceny { get; set; }
        public double Shcenz { get; set; }
        public double Sy { get; set; }
        public double Sz { get; set; }

        public override void Initialize(double[] dataArray)
        {
            // Sixteen zeros pad a short record. Field 1 is read past and never stored.
            var f = Fields(dataArray).Concat(new double[16]).ToArray();
            Geono = (int)f[0];
            Area = f[2];
            Ix = f[3];
            Iy = f[4];
            Iz = f[5];
            Iyz = f[6];
            Wxmin = f[7];
            Wymin = f[8];
            Wzmin = f[9];
            Shary = f[10];
            Sharz = f[11];
            Shceny = f[12];
            Shcenz = f[13];
            Sy = f[14];
            Sz = f[15];
            Identificators = new[] { Geono };
        }

        /// <summary>
        /// Field 1 is always written as 0, so whatever it held when read is not kept.
        /// </summary>
        public override double[] ToDataArray() =>
            Record(new[] { Geono, 0, Area, Ix, Iy, Iz, Iyz, Wxmin, Wymin, Wzmin, Shary, Sharz, Shceny, Shcenz, Sy, Sz });
    }

    /// <summary>
    /// Boundary code of a degree of freedom.
    /// </summary>
    public enum BcFix
    {
        Free = 0,
        Fixed = 1,
        Prescribed = 2,
        Dependent = 3,
        Retained = 4
    }

    /// <summary>
    /// Boundary conditions: NODENO, NDOF, then one FIX code per degree of freedom.
    /// </summary>
    public class Bnbcd : Card
    {
        public override string Name => "BNBCD";
        public int Nodeno { get; set; }
        public int Ndof { get; set; }
        public BcFix[] Fix { get; set; } = new BcFix[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Nodeno = (int)f[0];
            Ndof = (int)f[1];
            // At most Ndof codes are taken. Extra fields are dropped, and a short record gives
            // fewer codes than Ndof. Any integer casts to BcFix without error, including values
            // outside 0 to 4.
            Fix = f.Skip(2).Take(Ndof).Select(v => (BcFix)(int)v).ToArray();
            Identificators = new[] { Nodeno };
        }

        /// <summary>
        /// Ndof is written as stored, not recomputed from Fix.Length.
        /// </summary>
        public override double[] ToDataArray() =>
            Record(new double[] { Nodeno, Ndof }.Concat(Fix.Select(x => (double)(int)x)));
    }

    /// <summary>
    /// Prescribed degrees of freedom: NODENO, NDOF, then the values per degree of freedom.
    /// </summary>
    public class Bndof : Card
    {
        public override string Name => "BNDOF";
        public int Nodeno { get; set; }
        public int Ndof { get; set; }
        public double[] Values { get; set; } = new double[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Nodeno = (int)f[0];
            // Ndof reads as 0 when the record holds only NODENO.
            Ndof = f.Length > 1 ? (int)f[1] : 0;
            // Unlike Bnbcd, Values takes every field after the second, whatever Ndof says.
            Values = f.Skip(2).ToArray();
            Identificators = new[] { Nodeno };
        }

        public override double[] ToDataArray() => Record(new double[] { Nodeno, Ndof }.Concat(Values));
    }

    /// <summary>
    /// Superelement identification: SLEVEL, SELTYP, SELMOD.
    /// </summary>
    public class Ident : Card
    {
        public override string Name => "IDENT";
        public override int RefNum => 0;
        public int Slevel { get; set; }
        public int Seltyp { get; set; }
        public int Selmod { get; set; }

        public override void Initialize(double[] dataArray)
        {
            // Three zeros pad the record, so even a record with no fields reads all three values
            // as 0.
            var f = Fields(dataArray).Concat(new double[3]).ToArray();
            Slevel = (int)f[0];
            Seltyp = (int)f[1];
            Selmod = (int)f[2];
            // This is empty, matching RefNum 0.
            Identificators = new int[0];
        }

        public override double[] ToDataArray() => Record(new double[] { Slevel, Seltyp, Selmod });
    }

    /// <summary>
    /// Set membership: NFIELD, ISREF, INDEX, ISTYPE (1 nodes, 2 elements), ISORIG, then the
    /// members IRMEMB.
    /// </summary>
    public class Gsetmemb : Card
    {
        public override string Name => "GSETMEMB";
        public override int RefNum => 2;
        public int Nfield { get; set; }
        public int Isref { get; set; }
        public int Index { get; set; }
        public int Istype { get; set; }
        public int Isorig { get; set; }
        public int[] Irmemb { get; set; } = new int[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Nfield = (int)f[0];
            Isref = (int)f[1];
            Index = (int)f[2];
            Istype = (int)f[3];
            Isorig = (int)f[4];
            // Members start at field 5. Their count follows from the record length, not from
            // NFIELD.
            Irmemb = Ints(f.Skip(5));
            // The card is identified by ISREF and INDEX together. The two numbers match RefNum 2.
            Identificators = new[] { Isref, Index };
        }

        public override double[] ToDataArray() =>
            Record(new double[] { Nfield, Isref, Index, Istype, Isorig }.Concat(Irmemb.Select(m => (double)m)));
    }
}
