/*
 * Holds one MAT2 anisotropic material record: MID plus the six terms G11 to G33, density, A1 to A3
 * and the trailing scalar fields. Read assigns token k to the k-th property in declaration order,
 * and Write builds a 17-entry array in that same order, so fields[0] is MID from token 1 and
 * fields[16] is MCSID from token 17. LargeField picks the 16-column formatters and card writer,
 * otherwise the 8-column ones.
 */
using System;
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>MAT2 — anisotropic material.</summary>
public sealed class Mat2 : BdfCard
{
   public override CardType CardType => CardType.MAT2;

   public int Mid { get; set; }
   public double? G11 { get; set; }
   public double? G12 { get; set; }
   public double? G13 { get; set; }
   public double? G22 { get; set; }
   public double? G23 { get; set; }
   public double? G33 { get; set; }
   public double? Rho { get; set; }
   public double? A1 { get; set; }
   public double? A2 { get; set; }
   public double? A3 { get; set; }
   public double? Tref { get; set; }
   public double? Ge { get; set; }
   public double? St { get; set; }
   public double? Sc { get; set; }
   public double? Ss { get; set; }
   public int? Mcsid { get; set; }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // The keyword, MID and one more token must be present; MID is the only value Read insists
      // on, and every other property takes whatever TokenDouble or TokenInt returns for its index.
      if (tokens.Count < 3) throw new BdfParseException("MAT2: illegal number of entries.");
      int? mid = TokenInt(tokens, 1);
      if (mid is null) throw new BdfParseException("MAT2: MID required.");
      Mid = mid.Value;
      G11 = TokenDouble(tokens, 2);
      G12 = TokenDouble(tokens, 3);
      G13 = TokenDouble(tokens, 4);
      G22 = TokenDouble(tokens, 5);
      G23 = TokenDouble(tokens, 6);
      G33 = TokenDouble(tokens, 7);
      Rho = TokenDouble(tokens, 8);
      A1 = TokenDouble(tokens, 9);
      A2 = TokenDouble(tokens, 10);
      A3 = TokenDouble(tokens, 11);
      Tref = TokenDouble(tokens, 12);
      Ge = TokenDouble(tokens, 13);
      St = TokenDouble(tokens, 14);
      Sc = TokenDouble(tokens, 15);
      Ss = TokenDouble(tokens, 16);
      Mcsid = TokenInt(tokens, 17);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      // Both formatter delegates are chosen once so that the single array literal below serves the
      // small and large layouts alike.
      Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
      Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
      // MAT2, MID, G11, G12, G13, G22, G23, G33, RHO, +, A1, A2, A3, TREF, GE, ST, SC, SS, +, MCSID
      var fields = new[]
      {
         i(Mid), d(G11), d(G12), d(G13), d(G22), d(G23), d(G33), d(Rho),
         d(A1), d(A2), d(A3), d(Tref), d(Ge), d(St), d(Sc), d(Ss), i(Mcsid),
      };
      if (LargeField)
         NastranFormat.WriteLargeFieldCard(writer, "MAT2", fields);
      else
         NastranFormat.WriteSmallFieldCard(writer, "MAT2", fields);
   }
}
