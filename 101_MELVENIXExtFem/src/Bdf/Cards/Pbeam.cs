/*
 * Parses and writes a PBEAM card, keeping only PID and MID as typed values and passing every entry
 * from token 3 onward to the VariableTailCard trailing list. The same index 3 is given to
 * ReadTrailing and WriteTrailing, matching the three header fields written before the tail.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PBEAM — beam property; entries after MID are kept as a variable tail.
/// </summary>
public sealed class Pbeam : VariableTailCard
{
   public override CardType CardType => CardType.PBEAM;

   public int Pid { get; set; }
   public int Mid { get; set; }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // Keyword, PID and MID must all be present.
      if (tokens.Count < 3) throw new BdfParseException("PBEAM: illegal number of entries.");
      int? pid = TokenInt(tokens, 1);
      if (pid is null) throw new BdfParseException("PBEAM: PID required.");
      Pid = pid.Value;
      int? mid = TokenInt(tokens, 2);
      if (mid is null) throw new BdfParseException("PBEAM: MID required.");
      Mid = mid.Value;
      ReadTrailing(tokens, 3);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      writer.Write(NastranFormat.Field8("PBEAM"));
      writer.Write(NastranFormat.FormatInt(Pid));
      writer.Write(NastranFormat.FormatInt(Mid));
      WriteTrailing(writer, 3);
   }
}
