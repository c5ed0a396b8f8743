/*
 * Holds a PBAR bar property: PID, MID, A, I1, I2, J, NSM, the C, D, E, F and K pairs, and I12.
 * Read takes each value from a fixed token index, skipping index 8, and Write rebuilds a 19-entry
 * array where that position is filled with a blank field, so the array position of every value
 * stays one less than its token index. LargeField alone picks 8- or 16-column formatting.
 */
using System;
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PBAR — simple uniaxial bar cross-section.
/// </summary>
public sealed class Pbar : BdfCard
{
   public override CardType CardType => CardType.PBAR;

   public int Pid { get; set; }
   public int Mid { get; set; }
   public double? A { get; set; }
   public double? I1 { get; set; }
   public double? I2 { get; set; }
   public double? J { get; set; }
   public double? Nsm { get; set; }
   public double? C1 { get; set; }
   public double? C2 { get; set; }
   public double? D1 { get; set; }
   public double? D2 { get; set; }
   public double? E1 { get; set; }
   public double? E2 { get; set; }
   public double? F1 { get; set; }
   public double? F2 { get; set; }
   public double? K1 { get; set; }
   public double? K2 { get; set; }
   public double? I12 { get; set; }

   public Pbar() { }

   /// <summary>
   /// J is optional here; NSM, the C to K pairs and I12 stay null.
   /// </summary>
   public Pbar(int pid, int mid, double a,
               double i1, double i2,
               double? j = null)
   {
      Pid = pid;
      Mid = mid;
      A = a;
      I1 = i1;
      I2 = i2;
      J = j;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // Only the keyword, PID and MID are checked for; A and later values are assigned from
      // TokenDouble for each index without a further presence check.
      if (tokens.Count < 3) throw new BdfParseException("PBAR: illegal number of entries.");
      int? pid = TokenInt(tokens, 1);
      if (pid is null) throw new BdfParseException("PBAR: PID is required.");
      Pid = pid.Value;
      int? mid = TokenInt(tokens, 2);
      if (mid is null) throw new BdfParseException("PBAR: MID is required.");
      Mid = mid.Value;
      A = TokenDouble(tokens, 3);
      I1 = TokenDouble(tokens, 4);
      I2 = TokenDouble(tokens, 5);
      J = TokenDouble(tokens, 6);
      Nsm = TokenDouble(tokens, 7);
      // 8 = blank, 9..10 = C1 C2, 11..12 = D1 D2, 13..14 = E1 E2,
      // 15..16 = F1 F2, 17..18 = K1 K2, 19 = I12
      C1 = TokenDouble(tokens, 9);
      // Example: C1 (token 9) and C2 (token 10) are written as fields[8] and fields[9], right
      // after the blank at fields[7].
      C2 = TokenDouble(tokens, 10);
      D1 = TokenDouble(tokens, 11);
      D2 = TokenDouble(tokens, 12);
      E1 = TokenDouble(tokens, 13);
      E2 = TokenDouble(tokens, 14);
      F1 = TokenDouble(tokens, 15);
      F2 = TokenDouble(tokens, 16);
      K1 = TokenDouble(tokens, 17);
      K2 = TokenDouble(tokens, 18);
      I12 = TokenDouble(tokens, 19);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      Func<int?, string> i = LargeField ? NastranFormat.FormatIntLarge : NastranFormat.FormatInt;
      Func<double?, string> d = LargeField ? NastranFormat.FormatDoubleLarge : NastranFormat.FormatDouble;
      // The string formatter exists only to produce the blank placeholder for token position 8 in
      // the right width.
      Func<string?, string> s = LargeField ? NastranFormat.Field16 : NastranFormat.Field8;
      // PBAR, PID, MID, A, I1, I2, J, NSM, (blank), +, C1, C2, D1, D2, E1, E2, F1, F2, +, K1, K2, I12
      var fields = new[]
      {
         i(Pid), i(Mid), d(A), d(I1), d(I2), d(J), d(Nsm), s(null),
         d(C1), d(C2), d(D1), d(D2), d(E1), d(E2), d(F1), d(F2), d(K1), d(K2), d(I12),
      };
      if (LargeField)
         NastranFormat.WriteLargeFieldCard(writer, "PBAR", fields);
      else
         NastranFormat.WriteSmallFieldCard(writer, "PBAR", fields);
   }
}
