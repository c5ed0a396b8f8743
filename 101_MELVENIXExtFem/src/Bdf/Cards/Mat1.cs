/*
 * Holds one MAT1 isotropic material record and converts it between a token list and an 8- or
 * 16-column card. Read maps token positions 1 to 12 straight onto the properties, and Write emits
 * them in the same order, so fields[k] corresponds to token k+1. The LargeField flag alone selects
 * which formatters and which card writer are used.
 */
using System;
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>MAT1 — isotropic material.</summary>
public sealed class Mat1 : BdfCard
{
   public override CardType CardType => CardType.MAT1;

   public int Mid { get; set; }
   public double? E { get; set; }
   public double? G { get; set; }
   public double? Nu { get; set; }
   public double? Rho { get; set; }
   public double? A { get; set; }
   public double? Tref { get; set; }
   public double? Ge { get; set; }
   public double? St { get; set; }
   public double? Sc { get; set; }
   public double? Ss { get; set; }
   public int? Mcsid { get; set; }

   public Mat1() { }

   /// <summary>
   /// Sets only MID, E, NU and RHO; G and the remaining properties stay null. Because E is always
   /// given here, an object built this way meets the E-or-G rule that Read enforces, though no
   /// check runs.
   /// </summary>
   public Mat1(int mid, double e, double nu, double? rho = null)
   {
      Mid = mid;
      E = e;
      Nu = nu;
      Rho = rho;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      if (tokens.Count < 3) throw new BdfParseException("MAT1: illegal number of entries.");
      int? mid = TokenInt(tokens, 1);
      if (mid is null) throw new BdfParseException("MAT1: MID is required.");
      Mid = mid.Value;
      E = TokenDouble(tokens, 2);
      G = TokenDouble(tokens, 3);
      Nu = TokenDouble(tokens, 4);
      Rho = TokenDouble(tokens, 5);
      A = TokenDouble(tokens, 6);
      Tref = TokenDouble(tokens, 7);
      Ge = TokenDouble(tokens, 8);
      St = TokenDouble(tokens, 9);
      Sc = TokenDouble(tokens, 10);
      Ss = TokenDouble(tokens, 11);
      Mcsid = TokenInt(tokens, 12);
      // One of E and G is enough; NU plays no part in this check.
      if (E is null && G is null)
         throw new BdfParseException("MAT1: either E or G must be supplied.");
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
      Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
      // MAT1, MID, E, G, NU, RHO, A, TREF, GE, +, ST, SC, SS, MCSID
      var fields = new[] { i(Mid), d(E), d(G), d(Nu), d(Rho), d(A), d(Tref), d(Ge), d(St), d(Sc), d(Ss), i(Mcsid) };
      if (LargeField)
         NastranFormat.WriteLargeFieldCard(writer, "MAT1", fields);
      else
         NastranFormat.WriteSmallFieldCard(writer, "MAT1", fields);
   }
}
