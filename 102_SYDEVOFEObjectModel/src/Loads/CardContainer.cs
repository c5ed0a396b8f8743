/*
 * Groups cards of one type into lists keyed by an integer id. The first card for an id creates its
 * list, so repeated ids add to that list instead of replacing earlier cards.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;
using System.Collections.Generic;

namespace SYDEVO.FE.ObjectModel.Loads
{
    public class CardContainer<T> where T : Card
    {
        private readonly IDictionary<int, List<T>> elementCards = new Dictionary<int, List<T>>();

        public bool ContainsKey(int id)
        {
            return this.elementCards.ContainsKey(id);
        }

        /// <summary>
        /// Within each id's list, cards keep the order in which they were added.
        /// </summary>
        public void AddCard(int id, T card)
        {
            if (!this.elementCards.ContainsKey(id))
            {
                this.elementCards[id] = new List<T>();
            }

            this.elementCards[id].Add(card);
        }

        public bool TryGetValue(int id, out List<T> beuslos)
        {
            return this.elementCards.TryGetValue(id, out beuslos);
        }
    }
}
