/*
 * Reads typed load cards from a stream one load case at a time, keyed in the result by each card's
 * Identificators[1]. The stream must be ordered by ascending load case number. Load first drains
 * the card held back by the previous call, then reads forward. The first card of a later case is
 * parked in a buffer, because the reading loop has already consumed it and the next call starts
 * reading after it.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

namespace SYDEVO.FE.ObjectModel.Loads
{
    public class LoadCardLoader<T> where T : LoadCard, new()
    {
        private readonly TypedCardReader<T> cardReader;

        private readonly Dictionary<int, List<T>> buffer = new Dictionary<int, List<T>>();

        public LoadCardLoader(IReadStream reader)
        {
            this.cardReader = new TypedCardReader<T>(reader);
        }

        public CardContainer<T> Load(int llc)
        {
            CardContainer<T> loadContainer = new CardContainer<T>();
            ReadFromTemp(loadContainer, llc);
            ReadAllCardByCard(loadContainer, llc);

            return loadContainer;
        }

        private void ReadFromTemp(CardContainer<T> loadContainer, int llc)
        {
            List<T> cardsList;
           if(buffer.TryGetValue(llc, out cardsList))
           {
               foreach (T card in cardsList)
               {
                   loadContainer.AddCard(card.Identificators[1], card);
               }
           }
        }

        private void ReadAllCardByCard(CardContainer<T> loadContainer, int loadCaseNumber)
        {
            T card = this.cardReader.Read();
            // Cards whose case number is below the requested one are read and dropped. Reading
            // stops at the end of the stream or at the first card past the requested case.
            while (card != null && card.Llc <= loadCaseNumber)
            {
                if (card.Llc == loadCaseNumber)
                {
                    loadContainer.AddCard(card.Identificators[1], card);
                }

                card = this.cardReader.Read();
            }

            if (card != null)
            {
                List<T> cards;
                if (!buffer.TryGetValue(card.Llc, out cards))
                {
                    cards = new List<T>();
                    buffer.Add(card.Llc, cards);
                }
                cards.Add(card);
            }
        }
    }
}
