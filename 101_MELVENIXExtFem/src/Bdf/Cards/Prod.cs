/*
 * Holds a PROD rod property and converts it between a token list and card text. Read needs the
 * keyword through A and fills J, C and NSM from the following indexes; Write emits the six values
 * in that order, as one 16-column token list when LargeField is set and otherwise as a single line
 * of 8-column fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PROD — rod property defining cross-sectional area, torsional
/// constant and non-structural mass.
/// </summary>
public sealed class Prod : BdfCard
{
   public override CardType CardType => CardType.PROD;

   public int Pid { get; set; }
   public int Mid { get; set; }
   /// <summary>
   /// A is non-nullable, unlike J, C and NSM; Read stores 0.0 when the A field yields no value.
   /// </summary>
   public double A { get; set; }
   public double? J { get; set; }
   public double? C { get; set; }
   public double? Nsm { get; set; }

   public Prod() { }

   public Prod(int pid, int mid, double a)
   {
      Pid = pid;
      Mid = mid;
      A = a;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // Four tokens are required so that the keyword, PID, MID and A are all present.
      if (tokens.Count < 4) throw new BdfParseException("PROD: illegal number of entries.");
      int? pid = TokenInt(tokens, 1);
      if (pid is null) throw new BdfParseException("PROD: PID required.");
      Pid = pid.Value;
      int? mid = TokenInt(tokens, 2);
      if (mid is null) throw new BdfParseException("PROD: MID required.");
      Mid = mid.Value;
      A = TokenDouble(tokens, 3) ?? 0.0;
      J = TokenDouble(tokens, 4);
      C = TokenDouble(tokens, 5);
      Nsm = TokenDouble(tokens, 6);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      if (LargeField)
      {
         NastranFormat.WriteLargeFieldCard(writer, "PROD", new[]
         {
            NastranFormat.FormatIntLarge(Pid),
            NastranFormat.FormatIntLarge(Mid),
            NastranFormat.FormatDoubleLarge(A),
            NastranFormat.FormatDoubleLarge(J),
            NastranFormat.FormatDoubleLarge(C),
            NastranFormat.FormatDoubleLarge(Nsm),
         });
         return;
      }
      writer.Write(NastranFormat.Field8("PROD"));
      writer.Write(NastranFormat.FormatInt(Pid));
      writer.Write(NastranFormat.FormatInt(Mid));
      writer.Write(NastranFormat.FormatDouble(A));
      writer.Write(NastranFormat.FormatDouble(J));
      writer.Write(NastranFormat.FormatDouble(C));
      writer.Write(NastranFormat.FormatDouble(Nsm));
      writer.WriteLine();
   }
}
