/*
 * Rewrites a FEM file of SIF cards so that its BELOAD1 and BNLOAD load cards can be grouped,
 * merged and written back. Prepare copies every other card to the output file and sends the two
 * load card types to side files next to the output. It holds back the IEND card and leaves the
 * output writer open. ReadBnload and ReadBeload1 load a side file once, group its cards through
 * MultiMap and yield each group after Merge has summed the cards that share their leading control
 * values. WriteBnload and WriteBeload1 append cards, and Finalise writes the held IEND card and
 * closes the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Commons.IO;


namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Call order the implementation relies on: Prepare first, since it creates the output writer
    /// and the side files; then reads and writes; then Finalise last, because it writes the end
    /// card and closes the writer.
    /// </summary>
    public interface IWindMerge
    {
        void Prepare();

        IEnumerable<List<double[]>> ReadBnload();

        void WriteBnload(double[] data);

        IEnumerable<List<double[]>> ReadBeload1();

        void WriteBeload1(double[] data);

        void Finalise();
    }

    public class WindMergeTool : IWindMerge
    {
        /// <summary>
        /// Last card whose identifier contains IEND. It is kept out of the main copy so it can be
        /// written after all the new load cards.
        /// </summary>
        private SifCard iend;
        private readonly FileInfo inputFemFile;
        private readonly FileInfo outputFemFile;
        /// <summary>
        /// Writer for the output FEM file. It is created in Prepare and left open until Finalise,
        /// so load cards can be added after the copied cards.
        /// </summary>
        private SifWriter sifWriter;

        private FileInfo beload1File;
        private FileInfo bnloadFile;

        /// <summary>
        /// Grouped load cards from the side files. They are filled on the first enumeration of the
        /// matching read method and reused on later ones.
        /// </summary>
        private MultiMap<double[]> sifbeLoad1Contents;
        private MultiMap<double[]> sifbnLoadContents;

        /// <summary>
        /// True until the matching side file has been read; the constructor sets it so the first
        /// read loads the file.
        /// </summary>
        private bool firstBeload1Card;
        private bool firstBnloadCard;

        private BELoad1 beLoad1;
        private BNLoad bnLoad;

        /// <summary>
        /// Creates a new instance of the WindMerge tool.
        /// </summary>
        /// <param name="inputFemFileName">The name of the input FEM file.</param>
        /// <param name="inputFemFilePath">The path of the input FEM file.</param>
        /// <param name="outputFemFileName">The name of the output FEM file.</param>
        /// <param name="outputFemFilePath">The path of the output FEM file.</param>
        public WindMergeTool(string inputFemFileName, string inputFemFilePath, string outputFemFileName, string outputFemFilePath)
        {
            InputFemFileName = inputFemFileName;
            InputFemFilePath = inputFemFilePath;

            OutputFemFileName = outputFemFileName;
            OutputFemFilePath = outputFemFilePath;

            // Set up the FEM filenames.
            this.inputFemFile = new FileInfo(Path.Combine(this.InputFemFilePath, this.InputFemFileName));
            this.outputFemFile = new FileInfo(Path.Combine(this.OutputFemFilePath, this.OutputFemFileName));

            this.firstBeload1Card = true;
            this.firstBnloadCard = true;
        }

        public string InputFemFileName { get; private set; }
        public string InputFemFilePath { get; private set; }
        public string OutputFemFileName { get; private set; }
        public string OutputFemFilePath { get; private set; }

        void IWindMerge.Prepare()
        {
            if (!this.inputFemFile.Exists)
            {
                throw new ApplicationException("The input FEM file does not exist: " + this.inputFemFile.FullName);
            }

            // Read the SIF file and split it into:
            // - main: everything except the BELOAD1 and BNLOAD cards (this is to be completed *excluding* the IEND card).
            // - beload1: the BELOAD1 cards.
            // - bnload: the BNLOAD cards.
            using (var inputFileReader = new SifReader(File.OpenRead(this.inputFemFile.FullName)))
            {
                // Opened before the side files. The loop writes to all three writers, but only the
                // two side writers are closed at the end of Prepare.
                this.sifWriter = new SifWriter(File.Create(this.outputFemFile.FullName));

                // Side file names add the card name to the full output path; for example, an
                // output of WIND.FEM gives WIND.FEM.BELOAD1.
                this.beload1File = new FileInfo(this.outputFemFile.FullName + ".BELOAD1");
                var fileBelad1Sif = new SifWriter(File.Create(this.beload1File.FullName));

                this.bnloadFile = new FileInfo(this.outputFemFile.FullName + ".BNLOAD");
                var fileBnloadSif = new SifWriter(File.Create(this.bnloadFile.FullName));

                SifCard sfc = inputFileReader.ReadCard();

                while (sfc != null)
                {
                    // Matching uses Contains and is tested in this order, so an identifier
                    // containing IEND wins over the load names, and a later IEND card replaces an
                    // earlier one.
                    if (sfc.Ident.Contains("IEND"))
                    {
                        this.iend = sfc;
                    }
                    else if (sfc.Ident.Contains("BELOAD1"))
                    {
                        fileBelad1Sif.WriteCard(sfc);
                    }
                    else if (sfc.Ident.Contains("BNLOAD"))
                    {
                        fileBnloadSif.WriteCard(sfc);
                    }
                    else
                    {
                        sifWriter.WriteCard(sfc);
                    }

                    // Go to the next card.
                    sfc = inputFileReader.ReadCard();
                }
                fileBelad1Sif.Flush();
                fileBelad1Sif.Close();

                fileBnloadSif.Flush();
                fileBnloadSif.Close();

                // Only flushed, not closed, because WriteBnload, WriteBeload1 and Finalise keep
                // writing to it.
                sifWriter.Flush();
            }
        }

        IEnumerable<List<double[]>> IWindMerge.ReadBnload()
        {
            // As an iterator, this body runs only when the result is first enumerated, so a
            // missing side file is reported then and not at the call. Prepare must have run so
            // that bnloadFile is set.
            if (this.firstBnloadCard)
            {
                if (!this.bnloadFile.Exists)
                {
                    throw new ApplicationException("The BNLOAD data file does not exist: " + this.bnloadFile.FullName);
                }

                this.bnLoad = new BNLoad(this.bnloadFile.FullName);
                this.sifbnLoadContents = this.Read(this.bnLoad);

                this.firstBnloadCard = false;
            }

            // Each MultiMap group is merged on its own, so cards are only combined with cards
            // under the same key.
            foreach (var data in this.sifbnLoadContents)
            {
                yield return this.Merge(this.bnLoad, data);
            }
        }

        /// <summary>
        /// Adds a card after the copied cards; it belongs between Prepare and Finalise.
        /// </summary>
        void IWindMerge.WriteBnload(double[] data)
        {
            sifWriter.WriteCard(new SifCard("BNLOAD", data));
        }

        IEnumerable<List<double[]>> IWindMerge.ReadBeload1()
        {
            // Same lazy, load-once behaviour as ReadBnload, here for the BELOAD1 side file.
            if (this.firstBeload1Card)
            {
                if (!this.beload1File.Exists)
                {
                    throw new ApplicationException("The BELOAD1 data file does not exist: " + this.beload1File.FullName);
                }

                this.beLoad1 = new BELoad1(this.beload1File.FullName);
                this.sifbeLoad1Contents = this.Read(this.beLoad1);

                this.firstBeload1Card = false;
            }

            foreach (var data in this.sifbeLoad1Contents)
            {
                yield return this.Merge(this.beLoad1, data);
            }
        }

        void IWindMerge.WriteBeload1(double[] data)
        {
            sifWriter.WriteCard(new SifCard("BELOAD1", data));
        }

        /// <summary>
        /// Writes the held IEND card last and then closes the output writer, so no writes can
        /// follow.
        /// </summary>
        void IWindMerge.Finalise()
        {
            // Finally write the IEND card
            sifWriter.WriteCard(this.iend);

            sifWriter.Flush();
            sifWriter.Close();
        }

        /// <summary>
        /// Reads every card in t.FileName whose identifier matches t.Name and groups the cards'
        /// data arrays under a key built from each card's index info.
        /// </summary>
        public MultiMap<double[]> Read<T>(T t)
            where T : BasicLoad
        {
            // Read in the target file.
            using (var dataReader = new SifReader(File.OpenRead(t.FileName)))
            {
                var returnCards = new MultiMap<double[]>();

                var sfc = dataReader.ReadCard();
                while (sfc != null)
                {
                    // Check that we have the correct type of card.
                    if (sfc.Ident.ToUpper().Contains(t.Name) || t.Name.ToUpper().Contains(sfc.Ident))
                    {
                        // Reached when the upper-cased identifier contains t.Name, or when the
                        // upper-cased t.Name contains the identifier as read.
                        int[] indexInfo = SifCardIndexInfo.GetIndexInfo(sfc);

                        // The key takes index entries 2 and 1 in that order. Cards with equal keys
                        // fall into the same group and keep their reading order.
                        var key = new ComparablePair<int>(indexInfo[2], indexInfo[1]);
                        returnCards.Add(key, sfc.Data);
                    }

                    sfc = dataReader.ReadCard();
                }

                return returnCards;
            }
        }

        /// <summary>
        /// Collapses the cards of one group. Each card still in use absorbs every later card whose
        /// first NumberOfControlData - 1 values are exactly equal, adding the later card's
        /// remaining values into its own array. The arrays in listDouble change in place, and the
        /// first card of each run is returned in input order.
        /// </summary>
        public List<double[]> Merge<T>(T t, List<double[]> listDouble) where T : BasicLoad
        {
            int num = listDouble.Count;

            // 1 marks a card still in use; -1 marks a card already added into an earlier one,
            // which is then skipped.
            int[] toDelete = new int[num];
            for (int i = 0; i < num; i++)
            {
                toDelete[i] = 1;
            }

            var mergedList = new List<double[]>();

            for (int i = 0; i < num; i++)
            {
                if (toDelete[i] == 1)
                {
                    double[] segmentA = listDouble[i];
                    for (int j = i + 1; j < num; j++)
                    {
                        // Example with NumberOfControlData 3 and Length 4: [1,2,5,6] and [1,2,7,8]
                        // agree on their first two values, so the first becomes [1,2,12,14] and
                        // the second is dropped. [1,3,1,1] differs and stays separate.
                        if (toDelete[j] == 1 && ArraySegmentsAreEqual(segmentA, listDouble[j], t.NumberOfControlData - 1))
                        {
                            toDelete[j] = -1;
                            // ComputeLength is called with the absorbing array before each
                            // addition, and t.Length then sets the end of the summed range.
                            t.ComputeLength(segmentA);
                            AddArraySegment(segmentA, listDouble[j], t.NumberOfControlData - 1, t.Length);
                        }
                    }

                    mergedList.Add(segmentA);
                }
            }

            return mergedList;
        }

        /// <summary>
        /// Compares the first numberOfControlData values exactly; a count of 0 or less compares
        /// nothing and returns true.
        /// </summary>
        public static bool ArraySegmentsAreEqual(double[] segmentA, double[] segmentB, int numberOfControlData)
        {
            for (int i = 0; i < numberOfControlData; i++)
            {
                if (segmentA[i] != segmentB[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds segmentB into segmentA over the indices from numberOfControlData up to
        /// numberOfEntries - 1. Nothing is added when numberOfEntries is not above
        /// numberOfControlData. Both arrays must hold at least numberOfEntries values.
        /// </summary>
        public static void AddArraySegment(double[] segmentA, double[] segmentB, int numberOfControlData, int numberOfEntries)
        {
            for (int i = numberOfControlData; i < numberOfEntries; i++)
            {
                segmentA[i] += segmentB[i];
            }
        }        
    }

    /// <summary>
    /// Multi-valued map keyed by ComparablePair&lt;int&gt;. The SortedDictionary orders keys by
    /// their comparison, so enumeration yields groups in key order.
    /// </summary>
    public class MultiMap<TV>
    {
        readonly SortedDictionary<ComparablePair<int>, List<TV>> dictionary = new SortedDictionary<ComparablePair<int>, List<TV>>();

        /// <summary>
        /// A new key gets a one-element list, while an existing key has the value appended, which
        /// keeps insertion order.
        /// </summary>
        public void Add(ComparablePair<int> key, TV value)
        {
            List<TV> list;
            if (this.dictionary.TryGetValue(key, out list))
            {
                list.Add(value);
            }
            else
            {
                list = new List<TV> { value };
                this.dictionary[key] = list;
            }
        }

        public IEnumerable<ComparablePair<int>> Keys
        {
            get
            {
                return dictionary.Keys;
            }
        }

        /// <summary>
        /// A missing key returns a fresh empty list that is not stored, so adding to that list does
        /// not change the map.
        /// </summary>
        public List<TV> this[ComparablePair<int> key]
        {
            get
            {
                List<TV> list;
                if (dictionary.TryGetValue(key, out list))
                {
                    return list;
                }
                return new List<TV>();
            }
        }

        /// <summary>
        /// A public GetEnumerator is enough for foreach, which is how the read methods walk the
        /// groups; each item is one key's whole list.
        /// </summary>
        public IEnumerator<List<TV>> GetEnumerator()
        {
            return dictionary.Select(kvp => kvp.Value).GetEnumerator();
        }

        /// <summary>
        /// Counts keys, not stored values.
        /// </summary>
        public int Count
        {
            get { return dictionary.Count; }
        }
    }
}
