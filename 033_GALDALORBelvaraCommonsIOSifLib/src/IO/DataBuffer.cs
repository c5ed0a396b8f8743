using System;
using System.Collections.Generic;
using System.Linq;


namespace GALDALOR.Belvara.Commons.IO.SifLib.IO
{
    /// <summary>
    /// Serves cards from an in-memory list by linear search on their first one or two
    /// Identificators, or on any predicate.
    /// </summary>
    public class DataBuffer<T> : IProvider<T>
        where T : Cards.Card
    {
        private readonly List<T> bufferedCards;

        public DataBuffer(List<T> cardsToBuffer)
        {
            // The list is kept by reference, so later changes to it show up in lookups.
            bufferedCards = cardsToBuffer;
        }

        public T GetCardBy1Id(int firstId)
        {
            // First throws InvalidOperationException when no card matches; this method never
            // returns null.
            return bufferedCards.First(b => b.Identificators[0] == firstId);
        }

        public T GetCardBy2Id(int firstId, int secondId)
        {
            return bufferedCards.First(b => (b.Identificators[0] == firstId) && (b.Identificators[1] == secondId));
        }

        public T GetCardByReference(Func<T, bool> predicate)
        {
            // Null comes back only for an empty list; a non-empty list with no match still throws
            // from First.
            if (bufferedCards.Count == 0)
            {
                return null;
            }
            return bufferedCards.First(predicate);
        }
    }
}
