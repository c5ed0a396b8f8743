/*
 * Reads cards from an opened SIF file through the SIFTool layer and copies whole files into a
 * write stream. Each reading method first checks that the file is Opened and that the
 * SifStreamFactory singleton grants read permission. It then either positions with SFIR73 and
 * pulls records with GREC73 into a 1024-double buffer, or fetches single records by one or two
 * integer keys with GRES73. A record becomes a card when Initialize is called on a new instance of
 * the card type, and that type's Name picks the card kind. CopyTo repeats MRES73 until it gets a
 * stop status that depends on the source and target file kinds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.SifTool;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    internal class ReadableSifFileStream : SifFileStream, IReadStream, IFemStream
    {
        /// <summary>
        ///   Maximal size of buffer used at reading and conecting card.
        /// </summary>
        protected const int MaxBufferSize = 1024;

        private readonly SifToolLogger logger;
        /// <summary>
        /// Record buffer shared by ReadAll and GetLoadCardsIds. Every GREC73 call refills it, so a
        /// card's Initialize must take what it needs before the next call.
        /// </summary>
        private readonly double[] rec = new double[MaxBufferSize];

        internal ReadableSifFileStream(SifFile femFile, ILogger logger) : base(femFile)
        {
            this.logger = new SifToolLogger(logger);
        }

        #region IFemReader Members

        public override bool IsGranted
        {
            // Asks the factory singleton on every read, so the answer can change between calls.
            get { return SifStreamFactory.GetInstance().CheckReadPermission(this); }
        }

        public virtual void CopyTo(IWriteStream writeStreamToCopyTo)
        {
            // An identity check on the file objects: two streams over the same SifFile are refused
            // before any permission check.
            if (ReferenceEquals(File, writeStreamToCopyTo.File))
            {
                throw new NotSupportedException("CopyTo from/to the exactly same is not supported");
            }
            if (!IsGranted)
            {
                throw new PermissionNotGrantedException("CopyTo requires permission to Read from file.");
            }
            if (!writeStreamToCopyTo.IsGranted)
            {
                throw new PermissionNotGrantedException("CopyTo requires permission to Write to file.");
            }

            // Starting at -1 makes every stop condition below true at first, so MRES73 runs at
            // least once.
            var istat = -1;

            FileToFileConditionHandler q;
            // The stop status depends on the pair of file kinds. Sequential to direct stops on
            // 7301 or -7301, direct to sequential on 0, sequential to sequential only on -7301,
            // and any other pair on 0. Only the three pairs that involve a sequential file call
            // NotifyChanged on the target.
            if (File is SequentiaAccessFile && writeStreamToCopyTo.File is DirectAccessFile)
            {
                q = () => istat != 7301 && istat != -7301;
                writeStreamToCopyTo.NotifyChanged();
            }
            else if (File is DirectAccessFile && writeStreamToCopyTo.File is SequentiaAccessFile)
            {
                q = () => istat != 0;
                writeStreamToCopyTo.NotifyChanged();
            }
            else if (File is SequentiaAccessFile && writeStreamToCopyTo.File is SequentiaAccessFile)
            {
                q = () => istat != -7301;
                writeStreamToCopyTo.NotifyChanged();
            }
            else
            {
                q = () => istat != 0;
            }

            while (q())
            {
                var isUnit = 0;
                SIFTool.MRES73(ref isUnit, ref istat);
                // A status of zero is not logged; any other status, positive or negative, is.
                if (istat != 0)
                {
                    logger.LogMres73(istat);
                }

                // -7301 is the only negative status that does not throw. In the
                // sequential-to-sequential case it ends the loop; in the direct-to-sequential and
                // direct-to-direct cases the loop goes on until MRES73 returns 0.
                if (istat < 0 && istat != -7301)
                {
                    throw new SifDataDriverException(this, "MRES73 error", istat);
                }
            }
            istat = 0;
        }

        public virtual int CountAll<T>() where T : Card, new()
        {
            int[] dimensions;
            return CountAll<T>(out dimensions);
        }

        public int CountAll(string cardName)
        {
            int[] dimensions;
            return CountAll(cardName, out dimensions);
        }

        /// <summary>
        /// The dummy instance exists only to read its Name, which selects the card kind for GNRC73.
        /// </summary>
        public int CountAll<T>(out int[] dimensions) where T : Card, new()
        {
            CheckPermission();
            T dummyCard = new T();

            return CountAll(dummyCard.Name, out dimensions);
        }

        /// <summary>
        /// Collects the Llc value of every load card under each given name, reading all records of
        /// one name before moving to the next; names are upper-cased before SFIR73. Duplicates
        /// across names and records are removed at the end, so two names whose cards share Llc 5
        /// give a single 5.
        /// </summary>
        public int[] GetLoadCardsIds<T>(string[] cardNames) where T : LoadCard, new()
        {
            CheckPermission();
            var count = new List<int>();
            foreach (var name in cardNames)
            {
                int idc = 0, nrec = 0, istat = 0, iproc = 0;
                SIFTool.SFIR73(name.ToUpper(), ref idc, ref iproc);

                var obufSize = MaxBufferSize;
                bool end = true;
                while (end)
                {
                    // GREC73 takes the name by reference, so it gets a copy, taken afresh from the
                    // original name on each pass.
                    var name2 = name;
                    SIFTool.GREC73(ref name2, ref nrec, rec, ref obufSize, ref istat);
                    logger.LogGrec73(istat);

                    // Status 7303, or a non-negative status that returns no record, ends the loop
                    // for this name; a negative status throws.
                    if (istat == 7303)
                        end = false;
                    else if (istat > 0 || istat == 0)
                    {
                        if (nrec > 0)
                        {
                            // Each record gets a fresh T, and only its Llc is kept.
                            var qq = new T();
                            qq.Initialize(rec);
                            count.Add(qq.Llc);
                        }
                        else end = false;
                    }

                    else if (istat < 0)
                    {
                        throw new SifDataDriverException(this,
                                                         "Unable to perform read operation. Error = " + istat,
                                                         istat);
                    }
                }
            }
            return count.Distinct().ToArray();
        }

        /// <summary>
        /// Reads every record of T's card kind from the position SFIR73 sets, building a new T for
        /// each record in file order.
        /// </summary>
        public virtual T[] ReadAll<T>() where T : Card, new()
        {
            CheckPermission();
            //has to be before loop
            var card = new T();
            var name = card.Name;
            int idc = 0, nrec = 0, istat = 0, iproc = 0;

            SIFTool.SFIR73(name, ref idc, ref iproc);

            var obufSize = MaxBufferSize;
            bool end = true;

            var cards = new List<T>();
            while (end)
            {
                // Unlike GetLoadCardsIds, name itself is passed by reference, so any value GREC73
                // writes back is used on the next call.
                SIFTool.GREC73(ref name, ref nrec, rec, ref obufSize, ref istat);
                logger.LogGrec73(istat);

                // The same stop rules as GetLoadCardsIds apply: 7303 or an empty non-negative read
                // ends the loop, and a negative status throws.
                if (istat == 7303)
                    end = false;
                else if (istat > 0 || istat == 0)
                {
                    if (nrec > 0)
                    {
                        // A new card is needed for every record because every record lands in the
                        // same rec buffer.
                        card = new T();
                        card.Initialize(rec);
                        cards.Add(card);
                    }
                    else end = false;
                }

                else if (istat < 0)
                {
                    throw new SifDataDriverException(this,
                                                     "Unable to perform read operation. Error = " + istat,
                                                     istat);
                }
            }

            return cards.ToArray();
        }

        /// <summary>
        /// The keys are used as they are, optionally filtered by where1, and each one is looked up
        /// as a one-dimensional GRES73 key.
        /// </summary>
        public TCard[] ReadSelected<TCard>(IEnumerable<int> firstRefSource, Func<int, bool> where1 = null)
            where TCard : Card, new()
        {
            return GetCardsByReferences<TCard>(GetReferences(firstRefSource, item => item, where1)).ToArray();
        }

        /// <summary>
        /// Every pair from the two filtered key sequences is looked up, so 2 first keys and 3
        /// second keys mean 6 GRES73 calls.
        /// </summary>
        public TCard[] ReadSelected<TCard>(IEnumerable<int> firstRefSource, IEnumerable<int> secondRefSource,
                                           Func<int, bool> where1 = null, Func<int, bool> where2 = null)
            where TCard : Card, new()
        {
            var refs1 = GetReferences(firstRefSource, item => item, where1);
            var refs2 = GetReferences(secondRefSource, item => item, where2);
            return GetCardsByReferences<TCard>(refs1, refs2).ToArray();
        }

        /// <summary>
        /// Keys are taken from the reference cards through the selector functions after the
        /// optional filters, then paired as in the two-sequence overload. For example, first cards
        /// giving 1 and 2 and a second card giving 10 look up (1,10) and (2,10).
        /// </summary>
        public TCard[] ReadSelected<TRefCard1, TRefCard2, TCard>(TRefCard1[] listOfRefProv1St,
                                                                 TRefCard2[] listOfRefProv2Nd,
                                                                 Func<TRefCard1, int> referencedBy1,
                                                                 Func<TRefCard2, int> referencedBy2,
                                                                 Func<TRefCard1, bool> where1 = null,
                                                                 Func<TRefCard2, bool> where2 = null)
            where TRefCard1 : Card, new()
            where TRefCard2 : Card, new()
            where TCard : Card, new()
        {
            var refs1 = GetReferences(listOfRefProv1St, referencedBy1, where1);
            var refs2 = GetReferences(listOfRefProv2Nd, referencedBy2, where2);
            return GetCardsByReferences<TCard>(refs1, refs2).ToArray();
        }

        /// <summary>
        /// An initialisation hook that does nothing here; ReadableDirectAccessFemFileStream
        /// overrides it to check permission and call CSEL73.
        /// </summary>
        protected internal virtual void Init() 
        { 
            //do nothing
        }

        #endregion

        /// <summary>
        /// GNRC73 fills nrec, up to three dimension sizes in odim and their count in idim, and only
        /// the first idim entries are returned. For idim 2 and odim {4, 7, 0}, the dimensions are
        /// {4, 7}. This static helper does no permission check of its own.
        /// </summary>
        private static int CountAll(string cardName, out int[] dimensions)
        {
            var idc = -1;
            var nrec = -1;
            var idim = -1;
            var odim = new int[3];
            SIFTool.GNRC73(cardName, ref nrec, odim, ref idim, ref idc);
            dimensions = odim.Take(idim).ToArray();
            return nrec;
        }

        /// <summary>
        /// Looks up one record per key by writing the key into jdim[0] with ndim 1. Only status 0
        /// adds a card; any other status skips that key without logging or throwing.
        /// </summary>
        private static List<TCard> GetCardsByReferences<TCard>(IEnumerable<int> refs1) where TCard : Card, new()
        {
            var asd = new TCard();
            var jdim = new int[2];
            int irec = -1, ndim = 1, mrec = MaxBufferSize;
            // One output buffer serves every key in this call, and each result is turned into a
            // card before the next lookup.
            double[] orec = new double[mrec];
            int istat = -1;
            var cards = new List<TCard>();
            var name = asd.Name;





            foreach (var r in refs1)
            {
                jdim[0] = r;

                SIFTool.GRES73(name, ref irec, jdim, ref ndim, orec, ref mrec, ref istat);


                if (istat == 0)
                {
                    var card = new TCard();
                    card.Initialize(orec);
                    cards.Add(card);


                }
            }
            return cards;
        }

        private static List<TCard> GetCardsByReferences<TCard>(IEnumerable<int> refs1, IEnumerable<int> refs2)
            where TCard : Card, new()
        {

            // Null key sequences give an empty list rather than an exception.
            if (refs1 == null || refs2 == null)
            {
                return new List<TCard>();
            }
            var jdim = new int[2];
            int irec = -1, ndim = 2, mrec = MaxBufferSize;
            double[] orec = new double[mrec];
            int istat = -1;
            var cards = new List<TCard>();
            var card1 = new TCard();

            // refs2 is enumerated again for each element of refs1, and a query from GetReferences
            // is lazy, so its filter and selector run once per outer key.
            foreach (var r1 in refs1)
                foreach (var r2 in refs2)
                {
                    jdim[0] = r1;
                    jdim[1] = r2;

                    SIFTool.GRES73(card1.Name, ref irec, jdim, ref ndim, orec, ref mrec, ref istat);


                    // As in the one-key lookup, a nonzero status silently skips the pair.
                    if (istat == 0)
                    {
                        var card = new TCard();
                        card.Initialize(orec);
                        cards.Add(card);


                    }
                }
            return cards;
        }

        /// <summary>
        /// Returns a deferred query: nothing is filtered or selected until the caller enumerates
        /// it, and a null filter keeps every element.
        /// </summary>
        private static IEnumerable<int> GetReferences<TRefCard1>(IEnumerable<TRefCard1> listOfFirstRefProv,
                                                                 Func<TRefCard1, int> getIdRefFromList1,
                                                                 Func<TRefCard1, bool> filter1)
        {
            return (filter1 != null
                        ? listOfFirstRefProv.Where(filter1).Select(getIdRefFromList1)
                        : listOfFirstRefProv.Select(getIdRefFromList1));
        }

        /// <summary>
        /// The stop test for the CopyTo loop, which reads the captured istat.
        /// </summary>
        private delegate bool FileToFileConditionHandler();
    }
}
