/*
 * Parses and writes a PBEAML card: PID, MID and the GROUP and TYPE literals as properties, and all
 * entries from token 5 onward in the VariableTailCard trailing list. ReadTrailing and
 * WriteTrailing both use index 5, so the tail follows the same four header values on output that
 * preceded it on input.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PBEAML — beam cross-section with group + type literal + dims list.
/// </summary>
public sealed class Pbeaml : VariableTailCard
{
   public override CardType CardType => CardType.PBEAML;

   public int Pid { get; set; }
   public int Mid { get; set; }
   public string? Group { get; set; }
   public string? Type { get; set; }
   // Dims (and continuation entries) live in VariableTailCard.Trailing.

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      if (tokens.Count < 5) throw new BdfParseException("PBEAML: illegal number of entries.");
      int? pid = TokenInt(tokens, 1);
      if (pid is null) throw new BdfParseException("PBEAML: PID required.");
      Pid = pid.Value;
      int? mid = TokenInt(tokens, 2);
      if (mid is null) throw new BdfParseException("PBEAML: MID required.");
      Mid = mid.Value;
      // GROUP and TYPE are kept as raw token text without any check.
      Group = Token(tokens, 3);
      Type = Token(tokens, 4);
      ReadTrailing(tokens, 5);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      // Header fields use 8-column formatting regardless of LargeField.
      writer.Write(NastranFormat.Field8("PBEAML"));
      writer.Write(NastranFormat.FormatInt(Pid));
      writer.Write(NastranFormat.FormatInt(Mid));
      writer.Write(NastranFormat.Field8(Group));
      writer.Write(NastranFormat.Field8(Type));
      WriteTrailing(writer, 5);
   }
}
