/*
 * Reads and writes a PARAM card: a name plus one value held in at most one of IVal, RVal or CVal
 * after Read. Read picks the slot from the text of token 2, and Write emits the first non-null
 * slot in the order IVal, RVal, CVal, falling back to a blank field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// PARAM <c>name</c> <c>value</c> — model constant. Value is parsed as
/// integer when possible, then as double, then as string.
/// </summary>
public sealed class Param : BdfCard
{
   public override CardType CardType => CardType.PARAM;

   public string Name { get; set; } = string.Empty;
   public int? IVal { get; set; }
   public double? RVal { get; set; }
   public string? CVal { get; set; }

   public Param() { }

   public Param(string name)
   {
      Name = name;
   }

   public Param(string name, int value) : this(name)
   {
      IVal = value;
   }

   public Param(string name, double value) : this(name)
   {
      RVal = value;
   }

   public Param(string name, string value) : this(name)
   {
      CVal = value;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      if (tokens.Count < 3) throw new BdfParseException("PARAM: illegal number of entries.");
      // The name is upper-cased on read; a missing name token gives an empty string.
      Name = (Token(tokens, 1) ?? string.Empty).ToUpperInvariant();
      // All three slots are cleared first so a reused object keeps no value from an earlier card,
      // and a blank value token leaves all three null.
      IVal = null;
      RVal = null;
      CVal = null;

      string? rawValue = Token(tokens, 2);
      if (rawValue is null) return;
      // Text with '.', 'E' or 'e' is tried as a double first: 1.5 lands in RVal, while YES also
      // contains E and reaches the integer and string steps only if ParseDouble throws
      // FormatException. Text like 42 skips this branch and becomes IVal.
      if (rawValue.Contains('.') || rawValue.Contains('E') || rawValue.Contains('e'))
      {
         try
         {
            RVal = NastranFormat.ParseDouble(rawValue);
            return;
         }
         catch (FormatException)
         {
            // fall through
         }
      }
      if (int.TryParse(rawValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out int parsed))
      {
         IVal = parsed;
         return;
      }
      CVal = rawValue;
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      if (LargeField)
      {
         string value;
         // If several slots were set through the properties, only the first in this order is
         // written.
         if (IVal is not null) value = NastranFormat.FormatIntLarge(IVal);
         else if (RVal is not null) value = NastranFormat.FormatDoubleLarge(RVal);
         else if (CVal is not null) value = NastranFormat.Field16(CVal);
         else value = NastranFormat.Field16(string.Empty);
         NastranFormat.WriteLargeFieldCard(writer, "PARAM", new[]
         {
            NastranFormat.Field16(Name), value
         });
         return;
      }
      writer.Write(NastranFormat.Field8("PARAM"));
      // A name of eight characters fills the whole 8-column field; the value starts in the next.
      writer.Write(NastranFormat.Field8(Name));
      if (IVal is not null) writer.Write(NastranFormat.FormatInt(IVal));
      else if (RVal is not null) writer.Write(NastranFormat.FormatDouble(RVal));
      else if (CVal is not null) writer.Write(NastranFormat.Field8(CVal));
      else writer.Write(NastranFormat.Field8(string.Empty));
      writer.WriteLine();
   }
}
