/*
 * Loads every card of a FEM/SIF file into memory when constructed, grouped by card identifier in
 * file order, and then serves them by name. ReadAllCard and ReadAllText take the card name from
 * the type's name, so a class such as Gcoord reads the GCOORD cards. Dispose only empties this
 * cache.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Commons.IO;
using MELVENIX.Belvara.SifApi.Core;
using MELVENIX.Belvara.SifApi.DataTypes;

namespace GALDALOR.Nauticus.SifWrapper
{
    /// <summary>
    /// Reads the cards of a formatted FEM/SIF file (through the SIF tool's card reader) and hands
    /// them out by card name, as records or as typed cards.
    /// </summary>
    public class SifApiReader : IDisposable
    {
        private readonly Dictionary<string, List<ISifData>> _cards = new Dictionary<string, List<ISifData>>();

        public SifApiReader(string path, bool write)
        {
            using (var reader = new SifReader(File.OpenRead(path)))
            {
                SifCard card;
                while ((card = reader.ReadCard()) != null)
                {
                    if (!_cards.TryGetValue(card.Ident, out var list))
                    {
                        // A repeated identifier appends to the existing list, so each card keeps
                        // its file order within its name.
                        _cards[card.Ident] = list = new List<ISifData>();
                    }
                    list.Add(new SifData(card.Ident, card.Data, card.TextLines));
                }
            }
        }

        public IEnumerable<ISifData> ReadSifDataByCardName(string cardName)
        {
            // The name is trimmed and upper-cased first, so a padded "TDLOAD  " still matches; an
            // unknown name gives an empty list.
            return _cards.TryGetValue(cardName.Trim().ToUpperInvariant(), out var list) ? list : new List<ISifData>();
        }

        public IEnumerable<ISifData> ReadAll<T>()
        {
            return ReadSifDataByCardName(typeof(T).Name);
        }

        public List<T> ReadAllCard<T>() where T : SifDataType, new()
        {
            return ReadAll<T>().Select(d =>
            {
                var card = new T();
                // Fields are read from Data, so a card is empty until Initialize is called.
                card.Initialize(d.Data);
                return card;
            }).ToList();
        }

        /// <summary>
        /// Text reference cards: IREF in field 2, then CODNAM/100 name lines and CODTXT/100 text lines.
        /// </summary>
        public List<T> ReadAllText<T>() where T : Textref
        {
            return ReadAll<T>().Select(d =>
            {
                // Word 3 is CODNAM; for example, 164 gives 1 name line, and the text starts after
                // it.
                var nameLines = (int)d[3] / 100;
                var name = nameLines > 0 && d.TextLines.Count > 0 ? d.TextLines[0] : string.Empty;
                var text = string.Join(Environment.NewLine, d.TextLines.Skip(nameLines));
                // T must have a constructor taking (int, string, string).
                return (T)Activator.CreateInstance(typeof(T), (int)d[2], name, text);
            }).ToList();
        }

        public void Dispose()
        {
            _cards.Clear();
        }
    }
}
