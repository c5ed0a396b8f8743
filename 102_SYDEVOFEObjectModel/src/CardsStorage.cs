/*
 * Collects cards in memory as a write stream. Ident, Date and Textref cards are appended to lists
 * in arrival order, while Bnload cards are keyed by Llc and then Nodeno and summed into one stored
 * card per pair. Any other card passed to the general SaveCard is rejected with false. ForEachCard
 * replays idents, dates, textrefs and then bnloads, and CopyTo pushes that sequence into another
 * writer.
 */
using GALDALOR.Belvara.Commons.IO.SifLib;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;

namespace SYDEVO.FE.ObjectModel
{
    public class CardsStorage: IWriteStream, IHasFemCards
    {
        public SifFile File => null!;

        public bool IsGranted => true;

        private readonly List<Ident>                                          idents      = new();
        private readonly List<Date>                                           dates       = new();
        private readonly List<Textref>                                        textrefs    = new();
        /// <summary>
        /// Outer key is Llc and inner key is Nodeno; each value is a Bnload created here from the
        /// first card saved for that pair.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, Bnload>> bnloadsApplied = new();

        public void Close()
        {
            
        }

        public void NotifyChanged()
        {
         
        }
        
        public bool SaveCard(Ident ident)
        {
            idents.Add(ident);
            return true;
        }

        public bool SaveCard(Date date)
        {
            dates.Add(date);
            return true;
        }

        public bool SaveCard(Textref textref)
        {
            textrefs.Add(textref);
            return true;
        }

        /// <summary>
        /// Overloads resolve by static type, so an Ident passed as a Card variable lands here and
        /// returns false.
        /// </summary>
        public bool SaveCard(Card card)
        {
            if (card is Bnload bnload)
            {
                if (!bnloadsApplied.ContainsKey(bnload.Llc))
                {
                    bnloadsApplied[bnload.Llc] = new Dictionary<int, Bnload>();
                }
                
                if (!bnloadsApplied[bnload.Llc].ContainsKey(bnload.Nodeno))
                {
                    // This new card is the accumulator; later cards with the same Llc and Nodeno
                    // are added into it.
                    Bnload newBnload = new Bnload();
                    newBnload.Initialize(bnload);
                    bnloadsApplied[bnload.Llc][bnload.Nodeno] = newBnload;
                }
                else
                {
                    Merge(bnloadsApplied[bnload.Llc][bnload.Nodeno], bnload);
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks that Complx, Lotyp, Nodeno and Ndof match, then adds Rload element-wise; any
        /// mismatch throws before anything changes. Example: Rload {1,2} merged with {3,4} becomes
        /// {5,6}.
        /// </summary>
        private void Merge(Bnload bnload, Bnload bnloadToAdd)
        {
            if (bnload.Complx != bnloadToAdd.Complx)
            {
                throw new InvalidDataException("Not possible to merge real and complex.");
            }

            if (bnload.Lotyp != bnloadToAdd.Lotyp)
            {
                throw new InvalidDataException("Not possible to merge forces of different nature (LOTYP has to be equal).");
            }

            if (bnload.Nodeno != bnloadToAdd.Nodeno)
            {
                throw new InvalidDataException("Not possible to merge Forces on different nodes.");
            }
            
            if (bnload.Ndof != bnloadToAdd.Ndof)
            {
                throw new InvalidDataException("Not possible to merge Forces with different number of degrees of freedom.");
            }

            for (int i = 0; i < bnload.Rload.Length; i++)
            {
                bnload.Rload[i] += bnloadToAdd.Rload[i];
            }
        }

        public void SetTablesForMultireferenceCards<T>(params int[] dimentions) where T : Card
        {
            
        }

        public void SetTablesForMultireferenceCards(string cardName, params int[] dimentions)
        {
           
        }

        /// <summary>
        /// Every card goes through the target's SaveCard(Card) overload, and the return values are
        /// ignored.
        /// </summary>
        public void CopyTo(IWriteStream writer)
        {
            ForEachCard(card => writer.SaveCard(card));
        }

        public void ForEachCard(Action<Card> f)
        {
            foreach (var ident in idents)
            {
                f(ident);
            }
            
            foreach (var date in dates)
            {
                f(date);
            }
            
            foreach (var textref in textrefs)
            {
                f(textref);
            }
            
            // Bnloads are flattened across Llc groups in Dictionary enumeration order, which does
            // not promise insertion order.
            foreach (var bnload in bnloadsApplied.SelectMany(   bnloads => bnloads.Value.Values))
            {
                f(bnload);
            }
        }
    }
}
