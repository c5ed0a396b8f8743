/*
 * Shared fields, parsing and output for point-load cards that carry a set ID, a grid ID, an
 * optional coordinate system, a magnitude and a three-component direction. A subclass supplies
 * only CardType, whose enum name doubles as the keyword in error messages and in the written card.
 * Read fills the seven properties from tokens 1 to 7 and rejects a zero direction; Write drops
 * trailing zero direction components in both field sizes.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Shared layout for MOMENT, FORCE and their siblings — identical
/// 7-field header with three direction components.
/// </summary>
public abstract class MomForceBase : BdfCard
{
   public int Sid { get; set; }
   public int G { get; set; }
   public int Cid { get; set; }
   public double F { get; set; }
   public double N1 { get; set; }
   public double N2 { get; set; }
   public double N3 { get; set; }

   protected MomForceBase() { }

   /// <summary>
   /// Unlike Read, this constructor does not reject an all-zero direction.
   /// </summary>
   protected MomForceBase(int sid, int g, double f, double n1,
                          double n2 = 0.0, double n3 = 0.0, int cid = 0)
   {
      Sid = sid;
      G = g;
      Cid = cid;
      F = f;
      N1 = n1;
      N2 = n2;
      N3 = n3;
   }

   public override void Read(IReadOnlyList<string?> tokens)
   {
      ArgumentNullException.ThrowIfNull(tokens);
      // Six tokens cover the keyword through N1, so N2 and N3 may be absent from the list.
      if (tokens.Count < 6) throw new BdfParseException(KeywordOrType() + ": illegal number of entries.");
      int? sid = TokenInt(tokens, 1);
      if (sid is null) throw new BdfParseException(KeywordOrType() + ": SID is required.");
      Sid = sid.Value;
      int? g = TokenInt(tokens, 2);
      if (g is null) throw new BdfParseException(KeywordOrType() + ": G is required.");
      G = g.Value;
      int? cid = TokenInt(tokens, 3);
      // A blank CID becomes 0, just as blank N1 to N3 below become 0.0.
      Cid = cid ?? 0;
      double? f = TokenDouble(tokens, 4);
      if (f is null) throw new BdfParseException(KeywordOrType() + ": F is required.");
      F = f.Value;
      double? n1 = TokenDouble(tokens, 5);
      N1 = n1 ?? 0.0;
      double? n2 = TokenDouble(tokens, 6);
      N2 = n2 ?? 0.0;
      double? n3 = TokenDouble(tokens, 7);
      N3 = n3 ?? 0.0;
      // Checked after the defaults are applied, so a card whose direction fields are all blank
      // fails here too.
      if (N1 == 0.0 && N2 == 0.0 && N3 == 0.0)
         throw new BdfParseException(KeywordOrType() +
             ": at least one of N1, N2, N3 must be non-zero.");
   }

   public override void Write(TextWriter writer)
   {
      ArgumentNullException.ThrowIfNull(writer);
      if (LargeField)
      {
         var tokens = new List<string>
         {
            NastranFormat.FormatIntLarge(Sid),
            NastranFormat.FormatIntLarge(G),
            NastranFormat.FormatIntLarge(Cid),
            NastranFormat.FormatDoubleLarge(F),
            NastranFormat.FormatDoubleLarge(N1),
         };
         // N2 is kept whenever N3 follows it, so N3 stays in its own position: N = (0, 0, 1)
         // writes N1, N2 and N3, while N = (1, 0, 0) stops after N1.
         if (N2 != 0.0 || N3 != 0.0)
            tokens.Add(NastranFormat.FormatDoubleLarge(N2));
         if (N3 != 0.0)
            tokens.Add(NastranFormat.FormatDoubleLarge(N3));
         NastranFormat.WriteLargeFieldCard(writer, KeywordOrType(), tokens);
         return;
      }
      writer.Write(NastranFormat.Field8(KeywordOrType()));
      writer.Write(NastranFormat.FormatInt(Sid));
      writer.Write(NastranFormat.FormatInt(G));
      writer.Write(NastranFormat.FormatInt(Cid));
      writer.Write(NastranFormat.FormatDouble(F));
      writer.Write(NastranFormat.FormatDouble(N1));
      if (N2 != 0.0 || N3 != 0.0)
         writer.Write(NastranFormat.FormatDouble(N2));
      if (N3 != 0.0)
         writer.Write(NastranFormat.FormatDouble(N3));
      writer.WriteLine();
   }

   private string KeywordOrType() => CardType.ToString();
}
