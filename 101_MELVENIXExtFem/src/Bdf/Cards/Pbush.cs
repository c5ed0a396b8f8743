/*
 * Parses and writes a PBUSH card, storing only PID as a property and leaving every later entry,
 * from token 2 on, to the VariableTailCard trailing list. Read and Write both pass index 2, so the
 * tail resumes right after the keyword and PID fields.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PBUSH — generalised spring/damper properties. Header carries
/// <c>PID</c>; the rest is kept as a variable-length tail.
/// </summary>
public sealed class Pbush : VariableTailCard
{
   public override CardType CardType => CardType.PBUSH;

   public int Pid { get; set; }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      if (tokens.Count < 2) throw new BdfParseException("PBUSH: illegal number of entries.");
      int? pid = TokenInt(tokens, 1);
      if (pid is null) throw new BdfParseException("PBUSH: PID required.");
      Pid = pid.Value;
      ReadTrailing(tokens, 2);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      writer.Write(NastranFormat.Field8("PBUSH"));
      writer.Write(NastranFormat.FormatInt(Pid));
      WriteTrailing(writer, 2);
   }
}
