/*
 * Holds one PLOAD4 pressure load and converts it between a token list and card text. Read checks
 * the keyword and the three required values, then fills optional fields through helpers that
 * return null past the end of the list, so short cards parse. Write puts SID through G3OrG4 on the
 * first line and adds the CID, N1 to N3, SORL and LDIR group only when any of those is set;
 * large-field output assembles the same groups as one token list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Pressure loading on CHEXA / CTETRA / CPENTA / CPYRAM / CQUAD / CTRIA
/// faces (Nastran PLOAD4). <c>P1</c> is the constant pressure; the
/// remaining fields default to null when not supplied.
/// </summary>
public sealed class Pload4 : BdfCard
{
   public override CardType CardType => CardType.PLOAD4;

   public int Sid { get; set; }
   public int Eid { get; set; }
   public double P1 { get; set; }
   public double? P2 { get; set; }
   public double? P3 { get; set; }
   public double? P4 { get; set; }
   public int? G1 { get; set; }
   public int? G3OrG4 { get; set; }
   public int? Cid { get; set; }
   public double? N1 { get; set; }
   public double? N2 { get; set; }
   public double? N3 { get; set; }
   public string? Sorl { get; set; }
   public string? Ldir { get; set; }

   public Pload4() { }

   /// <summary>
   /// Every value-taking constructor sets LargeField, so loads built in code are written in
   /// 16-column form; the parameterless constructor leaves LargeField as the base class sets it.
   /// </summary>
   public Pload4(int sid, int eid, double pressure)
   {
      Sid = sid;
      Eid = eid;
      P1 = pressure;
      LargeField = true;
   }

   public Pload4(int sid, int eid, double p1, double p2, double p3, double p4)
   {
      Sid = sid;
      Eid = eid;
      P1 = p1;
      P2 = p2;
      P3 = p3;
      P4 = p4;
      LargeField = true;
   }

   public Pload4(int sid, int eid, double pressure, int g1, int g3OrG4)
   {
      Sid = sid;
      Eid = eid;
      P1 = pressure;
      G1 = g1;
      G3OrG4 = g3OrG4;
      LargeField = true;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // Besides the length check, token 0 must read PLOAD4 after trimming, compared without regard
      // to case, so a token list for another card is rejected here.
      if (tokens.Count < 4 || !string.Equals(tokens[0]!.Trim(), "PLOAD4",
              StringComparison.OrdinalIgnoreCase))
         throw new BdfParseException("PLOAD4: invalid or empty token list.");

      // Required fields are parsed with NastranFormat directly; the length check above guarantees
      // indexes 1 to 3 exist.
      int? sid = NastranFormat.ParseInt(tokens[1]);
      if (sid is null) throw new BdfParseException("PLOAD4: SID is required.");
      Sid = sid.Value;

      int? eid = NastranFormat.ParseInt(tokens[2]);
      if (eid is null) throw new BdfParseException("PLOAD4: EID is required.");
      Eid = eid.Value;

      double? p1 = NastranFormat.ParseDouble(tokens[3]);
      if (p1 is null) throw new BdfParseException("PLOAD4: P1 is required.");
      P1 = p1.Value;

      // Each optional index is parsed only if it exists, so a four-token card leaves P2 through
      // LDIR null.
      P2 = SafeDouble(tokens, 4);
      P3 = SafeDouble(tokens, 5);
      P4 = SafeDouble(tokens, 6);
      G1 = SafeInt(tokens, 7);
      G3OrG4 = SafeInt(tokens, 8);
      Cid = SafeInt(tokens, 9);
      N1 = SafeDouble(tokens, 10);
      N2 = SafeDouble(tokens, 11);
      N3 = SafeDouble(tokens, 12);
      Sorl = SafeString(tokens, 13);
      Ldir = SafeString(tokens, 14);
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      if (LargeField)
      {
         WriteLarge(writer);
         return;
      }
      writer.Write(NastranFormat.Field8("PLOAD4"));
      writer.Write(NastranFormat.FormatInt(Sid));
      writer.Write(NastranFormat.FormatInt(Eid));
      writer.Write(NastranFormat.FormatDouble(P1));
      writer.Write(NastranFormat.FormatDouble(P2));
      writer.Write(NastranFormat.FormatDouble(P3));
      writer.Write(NastranFormat.FormatDouble(P4));
      writer.Write(NastranFormat.FormatInt(G1));
      writer.Write(NastranFormat.FormatInt(G3OrG4));
      writer.WriteLine();

      // The continuation is written only when one of its six fields carries a value, with empty
      // SORL and LDIR strings counting as absent; its first 8 columns are left blank.
      if (Cid is not null || N1 is not null || N2 is not null ||
          N3 is not null || !string.IsNullOrEmpty(Sorl) || !string.IsNullOrEmpty(Ldir))
      {
         writer.Write(NastranFormat.Field8(string.Empty));
         writer.Write(NastranFormat.FormatInt(Cid));
         writer.Write(NastranFormat.FormatDouble(N1));
         writer.Write(NastranFormat.FormatDouble(N2));
         writer.Write(NastranFormat.FormatDouble(N3));
         writer.Write(NastranFormat.Field8(Sorl));
         writer.Write(NastranFormat.Field8(Ldir));
         writer.WriteLine();
      }
   }

   private void WriteLarge(TextWriter writer)
   {
      var tokens = new List<string>
      {
         NastranFormat.FormatIntLarge(Sid),
         NastranFormat.FormatIntLarge(Eid),
         NastranFormat.FormatDoubleLarge(P1),
         NastranFormat.FormatDoubleLarge(P2),
         NastranFormat.FormatDoubleLarge(P3),
         NastranFormat.FormatDoubleLarge(P4),
         NastranFormat.FormatIntLarge(G1),
         NastranFormat.FormatIntLarge(G3OrG4),
      };
      // Example: new Pload4(1, 100, 5.0) sets none of these, so only the eight first-group tokens
      // are passed, with P2 through G3OrG4 formatted from null.
      if (Cid is not null || N1 is not null || N2 is not null ||
          N3 is not null || !string.IsNullOrEmpty(Sorl) || !string.IsNullOrEmpty(Ldir))
      {
         tokens.Add(NastranFormat.FormatIntLarge(Cid));
         tokens.Add(NastranFormat.FormatDoubleLarge(N1));
         tokens.Add(NastranFormat.FormatDoubleLarge(N2));
         tokens.Add(NastranFormat.FormatDoubleLarge(N3));
         tokens.Add(NastranFormat.Field16(Sorl));
         tokens.Add(NastranFormat.Field16(Ldir));
      }
      NastranFormat.WriteLargeFieldCard(writer, "PLOAD4", tokens);
   }

   private static int? SafeInt(IReadOnlyList<string?> tokens, int index)
      => index < tokens.Count ? NastranFormat.ParseInt(tokens[index]) : null;

   private static double? SafeDouble(IReadOnlyList<string?> tokens, int index)
      => index < tokens.Count ? NastranFormat.ParseDouble(tokens[index]) : null;

   /// <summary>
   /// Whitespace-only tokens map to null, so a blank SORL or LDIR field reads back as absent,
   /// matching the IsNullOrEmpty test in Write.
   /// </summary>
   private static string? SafeString(IReadOnlyList<string?> tokens, int index)
   {
      if (index >= tokens.Count) return null;
      string trimmed = tokens[index]!.Trim();
      return trimmed.Length == 0 ? null : trimmed;
   }
}
