// Stand-in for the SIF API's card writer (GALDALOR.Nauticus.SifWrapper.SifApiWriter): adds cards to a formatted
// FEM file, before its IEND card, in the layout SifApiReader and the FEM readers read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using GALDALOR.Belvara.Commons.IO;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace GALDALOR.Nauticus.SifWrapper
{
    /// <summary>
    /// Collects cards (WriteCards) and writes the source FEM file with them to the target file
    /// (WriteToFEM): the source's lines are kept as they are, the new cards go before IEND.
    /// </summary>
    public class SifApiWriter
    {
        private readonly string _source;
        private readonly string _target;
        private readonly List<SifCard> _cards = new List<SifCard>();

        public SifApiWriter(string source, string target, bool write)
        {
            _source = source;
            _target = target;
        }

        public void WriteCards(IEnumerable<Card> cards)
        {
            _cards.AddRange(cards.Select(ToSifCard));
        }

        public void WriteToFEM()
        {
            var lines = File.ReadAllLines(_source).ToList();
            var iend = lines.FindIndex(l => (l.Length > 8 ? l.Substring(0, 8) : l).Trim() == "IEND");
            lines.InsertRange(iend < 0 ? lines.Count : iend, Format(_cards));
            File.WriteAllLines(_target, lines);
        }

        private static IEnumerable<string> Format(IEnumerable<SifCard> cards)
        {
            using (var stream = new MemoryStream())
            {
                var writer = new SifWriter(stream);
                foreach (var card in cards)
                {
                    writer.WriteCard(card);
                }
                writer.Flush();
                return Encoding.ASCII.GetString(stream.ToArray()).Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToList();
            }
        }

        /// <summary>
        /// Typed cards are written from their record (word 0 its length), text reference cards as
        /// NFIELD, IREF, CODNAM, CODTXT and their name and text lines (64 characters each), plain
        /// cards from their fields.
        /// </summary>
        private static SifCard ToSifCard(Card card)
        {
            if (card is SifDataType record)
            {
                var length = record.Data.Length > 0 ? Math.Min((int)record.Data[0], record.Data.Length) : 0;
                return new SifCard(card.GetType().Name.ToUpperInvariant(), record.Data.Skip(1).Take(length - 1).ToArray());
            }
            if (card is Textref text)
            {
                var blocks = string.IsNullOrEmpty(text.Gstext) ? new List<string>() : text.Gstext.Replace("\r", string.Empty).Split('\n').ToList();
                var hasName = !string.IsNullOrEmpty(text.Gsname);
                var sifCard = new SifCard(text.CardName.Trim(), new double[]
                {
                    4, text.Id, hasName ? 100 + Math.Min(text.Gsname.Length, 64) : 0, blocks.Count == 0 ? 0 : 100 * blocks.Count + 64
                });
                sifCard.TextLines.AddRange((hasName ? blocks.Prepend(text.Gsname) : blocks)
                    .Select(t => new string(' ', 8) + (t.Length > 64 ? t.Substring(0, 64) : t.PadRight(64))));
                return sifCard;
            }
            return new SifCard(card.Name, card.Fields);
        }
    }
}
