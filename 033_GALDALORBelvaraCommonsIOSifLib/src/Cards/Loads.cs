/*
 * Converts load-card records between arrays of numeric fields and typed properties. Initialize
 * reads the fields, stores them and sets Identificators to the load case followed by the element
 * or node number. ToDataArray puts the values back in field order, writes 0 into slots that are
 * never read, and passes the sequence to Record. Cards that declare only a Name use LoadCard's
 * Initialize, so they keep just the load case and reference.
 */
using System;
using System.Linq;

namespace GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads
{
    /// <summary>
    /// A load card: its first field is the load case LLC, the element or node it acts on is the
    /// second reference.
    /// </summary>
    public abstract class LoadCard : Card
    {
        /// <summary>
        /// Two references per load card, matching the two Identificators entries set on reading:
        /// load case, then element or node number.
        /// </summary>
        public override int RefNum => 2;
        public int Llc { get; set; }

        /// <summary>
        /// Cards read only to be counted keep their load case and references.
        /// </summary>
        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Llc = (int)f[0];
            // A record with four or fewer fields has no index 4, so the second reference falls
            // back to 0 instead of throwing.
            Identificators = new[] { Llc, f.Length > 4 ? (int)f[4] : 0 };
        }
    }

    /// <summary>
    /// Nodal load: LLC, LOTYP, COMPLX, -, NODENO, NDOF, RLOAD(NDOF), ILOAD(NDOF) when complex.
    /// </summary>
    public class Bnload : LoadCard
    {
        public override string Name => "BNLOAD";
        public int Lotyp { get; set; }
        public int Complx { get; set; }
        public int Nodeno { get; set; }
        public int Ndof { get; set; }
        public double[] Rload { get; set; } = new double[0];
        public double[] Iload { get; set; }

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            // Field 5 is NDOF, and field 3 is skipped. RLOAD is the NDOF values from index 6.
            // ILOAD is the next NDOF values, read only when COMPLX is nonzero. For example, NDOF 3
            // with COMPLX 1 takes RLOAD from indices 6 to 8 and ILOAD from 9 to 11.
            Initialize((int)f[0], (int)f[1], (int)f[2], (int)f[4], f.Skip(6).Take((int)f[5]).ToArray(),
                       (int)f[2] != 0 ? f.Skip(6 + (int)f[5]).Take((int)f[5]).ToArray() : null);
        }

        public void Initialize(int llc, int lotyp, int complx, int nodeno, double[] rload, double[] iload)
        {
            Llc = llc;
            Lotyp = lotyp;
            Complx = complx;
            Nodeno = nodeno;
            // Ndof comes from the length of rload, not from the stored field. Take stops at the
            // end of the record, so a short record gives a smaller Ndof than it declares.
            Ndof = rload.Length;
            Rload = rload;
            Iload = iload;
            Identificators = new[] { Llc, Nodeno };
        }

        /// <summary>
        /// Copies the other card's values into new arrays.
        /// </summary>
        public void Initialize(Bnload other)
        {
            // Cloning the arrays means the two cards do not share them, so editing one card's
            // loads leaves the other's unchanged.
            Initialize(other.Llc, other.Lotyp, other.Complx, other.Nodeno, (double[])other.Rload.Clone(),
                       other.Iload == null ? null : (double[])other.Iload.Clone());
        }

        /// <summary>
        /// The fourth slot is written as 0. ILOAD is appended only for a complex card whose Iload
        /// is set, so a complex card with null Iload writes just the real loads.
        /// </summary>
        public override double[] ToDataArray() =>
            Record(new double[] { Llc, Lotyp, Complx, 0, Nodeno, Ndof }.Concat(Rload).Concat(Complx != 0 && Iload != null ? Iload : new double[0]));
    }

    /// <summary>
    /// Line load on a beam: LLC, LOTYP, COMPLX, LAYER, ELNO, INTNO, SIDE, -, L1, L2, then the
    /// intensities RINT, three per element node.
    /// </summary>
    public class Beload1 : LoadCard
    {
        public override string Name => "BELOAD1";
        public int Lotyp { get; set; }
        public int Complx { get; set; }
        public int Layer { get; set; }
        public int Elno { get; set; }
        public int Intno { get; set; }
        public int Side { get; set; }
        public double L1 { get; set; }
        public double L2 { get; set; }
        public double[] Rint { get; set; } = new double[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Llc = (int)f[0];
            Lotyp = (int)f[1];
            Complx = (int)f[2];
            Layer = (int)f[3];
            Elno = (int)f[4];
            Intno = (int)f[5];
            Side = (int)f[6];
            // Field 7 is not read, and ToDataArray writes 0 there.
            L1 = f[8];
            L2 = f[9];
            // RINT takes every remaining field, and its count is not checked against the element's
            // nodes.
            Rint = f.Skip(10).ToArray();
            Identificators = new[] { Llc, Elno };
        }

        public override double[] ToDataArray() =>
            Record(new double[] { Llc, Lotyp, Complx, Layer, Elno, Intno, Side, 0, L1, L2 }.Concat(Rint));
    }

    /// <summary>
    /// Line load on a shell edge: LLC, LOTYP, COMPLX, LAYER, ELNO, LINE, INTNO, SIDE, then RLOAD,
    /// three per node of the line.
    /// </summary>
    public class Bello2 : LoadCard
    {
        public override string Name => "BELLO2";
        public int Lotyp { get; set; }
        public int Complx { get; set; }
        public int Layer { get; set; }
        public int Elno { get; set; }
        public int Line { get; set; }
        public int Intno { get; set; }
        public int Side { get; set; }
        public double[] Rload { get; set; } = new double[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Llc = (int)f[0];
            Lotyp = (int)f[1];
            Complx = (int)f[2];
            Layer = (int)f[3];
            Elno = (int)f[4];
            Line = (int)f[5];
            Intno = (int)f[6];
            Side = (int)f[7];
            // Every field from index 8 on becomes RLOAD, and no count is checked against the nodes
            // of the line.
            Rload = f.Skip(8).ToArray();
            Identificators = new[] { Llc, Elno };
        }

        public override double[] ToDataArray() =>
            Record(new double[] { Llc, Lotyp, Complx, Layer, Elno, Line, Intno, Side }.Concat(Rload));
    }

    /// <summary>
    /// Surface load: LLC, LOTYP, COMPLX, LAYER, ELNO, NDOF, INTNO, SIDE, RLOAD(NDOF).
    /// </summary>
    public class Beuslo : LoadCard
    {
        public override string Name => "BEUSLO";
        public int Lotyp { get; set; }
        public int Complx { get; set; }
        public int Layer { get; set; }
        public int Elno { get; set; }
        public int Ndof { get; set; }
        public int Intno { get; set; }
        public int Side { get; set; }
        public double[] Rload { get; set; } = new double[0];

        public override void Initialize(double[] dataArray)
        {
            var f = Fields(dataArray);
            Llc = (int)f[0];
            Lotyp = (int)f[1];
            Complx = (int)f[2];
            Layer = (int)f[3];
            Elno = (int)f[4];
            Ndof = (int)f[5];
            Intno = (int)f[6];
            Side = (int)f[7];
            Rload = f.Skip(8).ToArray();
            Identificators = new[] { Llc, Elno };
        }

        /// <summary>
        /// Ndof is written back as it was read, not taken from Rload's length, so replacing Rload
        /// alone leaves the written NDOF unchanged.
        /// </summary>
        public override double[] ToDataArray() =>
            Record(new double[] { Llc, Lotyp, Complx, Layer, Elno, Ndof, Intno, Side }.Concat(Rload));
    }

    /// <summary>
    /// These cards store only the load case and second reference set by LoadCard's Initialize.
    /// Their other fields are not kept as properties.
    /// </summary>
    public class Beiste : LoadCard { public override string Name => "BEISTE"; }
    public class Bellax : LoadCard { public override string Name => "BELLAX"; }
    public class Beuvlo : LoadCard { public override string Name => "BEUVLO"; }
    public class Bewakin : LoadCard { public override string Name => "BEWAKIN"; }
    public class Bewalo1 : LoadCard { public override string Name => "BEWALO1"; }
    public class Bnacclo : LoadCard { public override string Name => "BNACCLO"; }
    public class Bninco : LoadCard { public override string Name => "BNINCO"; }
    public class Bnloax : LoadCard { public override string Name => "BNLOAX"; }
    public class Bntemp : LoadCard { public override string Name => "BNTEMP"; }
    public class Bnwalo : LoadCard { public override string Name => "BNWALO"; }
}
