using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards;
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using GALDALOR.Belvara.Commons.SifTool;

namespace GALDALOR.Belvara.Commons.IO.SifLib.IO
{
    public interface IReadStream : IFemStream
    {
        SifFile File { get; }
        bool IsGranted { get; }
        void CopyTo(IWriteStream writeStreamToCopyTo);
        int CountAll<T>() where T : Card, new();
        int CountAll(string cardName);
        int CountAll<T>(out int[] dimensions) where T : Card, new();
        int[] GetLoadCardsIds<T>(string[] cardNames) where T : LoadCard, new();
        T[] ReadAll<T>() where T : Card, new();
        TCard[] ReadSelected<TCard>(IEnumerable<int> firstRefSource, Func<int, bool> where1 = null) where TCard : Card, new();
        TCard[] ReadSelected<TCard>(IEnumerable<int> firstRefSource, IEnumerable<int> secondRefSource,
                                    Func<int, bool> where1 = null, Func<int, bool> where2 = null) where TCard : Card, new();
        TCard[] ReadSelected<TRefCard1, TRefCard2, TCard>(TRefCard1[] listOfRefProv1St, TRefCard2[] listOfRefProv2Nd,
                                                          Func<TRefCard1, int> referencedBy1, Func<TRefCard2, int> referencedBy2,
                                                          Func<TRefCard1, bool> where1 = null, Func<TRefCard2, bool> where2 = null)
            where TRefCard1 : Card, new()
            where TRefCard2 : Card, new()
            where TCard : Card, new();
    }

    public interface IWriteStream : IFemStream
    {
        SifFile File { get; }
        bool IsGranted { get; }
        void NotifyChanged();
        bool SaveCard(Card card);
        void SetTablesForMultireferenceCards<T>(params int[] dimentions) where T : Card;
        void SetTablesForMultireferenceCards(string cardName, params int[] dimentions);
    }

    public interface IProvider<T> where T : Card
    {
        T GetCardBy1Id(int firstId);
        T GetCardBy2Id(int firstId, int secondId);
        T GetCardByReference(Func<T, bool> predicate);
    }

    /// <summary>
    /// Hands out the cards of one kind one at a time, in file order; null after the last.
    /// </summary>
    public class TypedCardReader<T> where T : Card, new()
    {
        private readonly IReadStream reader;
        private T[] cards;
        private int next;

        public TypedCardReader(IReadStream reader)
        {
            this.reader = reader;
        }

        public T Read()
        {
            // All cards are read on the first call and kept. Cards saved to the file after that
            // are not seen by this reader.
            if (cards == null) cards = reader.ReadAll<T>();
            // Once the end is reached, every further call returns null.
            return next < cards.Length ? cards[next++] : null;
        }
    }

    /// <summary>
    /// Writes cards into a file through SIFTool, one record per card.
    /// </summary>
    internal class WritableSifFileStream : SifFileStream, IWriteStream
    {
        internal WritableSifFileStream(SifFile file) : base(file) {}

        public override bool IsGranted
        {
            get { return SifStreamFactory.GetInstance().CheckWritePermission(this); }
        }

        /// <summary>
        /// Set when a copy is about to change the file.
        /// </summary>
        public bool Changed { get; private set; }

        public void NotifyChanged()
        {
            Changed = true;
        }

        /// <summary>
        /// A card that has no record layout to write is not saved.
        /// </summary>
        public bool SaveCard(Card card)
        {
            // Permission is checked before the card is turned into a record, so a refused stream
            // does no work.
            CheckPermission();
            var rec = card.ToDataArray();
            if (rec == null) return false;
            // PRES73 gets the record length both as the buffer size and as the number of words to
            // write.
            int nwg = rec.Length, nrec = rec.Length, istat = 0;
            SIFTool.PRES73(card.Name, ref nwg, rec, ref nrec, ref istat);
            // Only a negative status is fatal. A positive one still counts as saved.
            if (istat < 0)
                throw new SifDataDriverException(this, "PRES73 failed.", istat);
            // Changed is set only after PRES73 has accepted the record.
            Changed = true;
            return true;
        }

        public void SetTablesForMultireferenceCards<T>(params int[] dimentions) where T : Card
        {
            // An instance is built only to read Name. T therefore needs a public parameterless
            // constructor, even though the constraint does not require one, or Activator throws.
            SetTablesForMultireferenceCards(((Card)Activator.CreateInstance(typeof(T))).Name, dimentions);
        }

        public void SetTablesForMultireferenceCards(string cardName, params int[] dimentions)
        {
            CheckPermission();
            // The table count is the number of dimensions given, so an empty list passes 0.
            int ntab = dimentions.Length, istat = 0;
            SIFTool.PTAB73(cardName, dimentions, ref ntab, ref istat);
            if (istat < 0)
                throw new SifDataDriverException(this, "PTAB73 failed.", istat);
        }
    }

    /// <summary>
    /// Opens and creates SIF files and hands out the streams on them. A file is opened once: its
    /// path gives the same open file back. Any number of readers may use an open file, but only
    /// one writer at a time; a second writer is refused until the first is closed.
    /// </summary>
    public sealed class SifStreamFactory
    {
        /// <summary>
        /// Unit and database numbers are handed out in rising order from these values. They are
        /// never reused, even after a file is closed.
        /// </summary>
        private const int FirstSequentialUnit = 20;
        private const int FirstDatabase = 2;

        private static SifStreamFactory instance;

        private readonly Dictionary<string, SifFile> openFiles = new Dictionary<string, SifFile>();
        private readonly Dictionary<SifFile, IWriteStream> writers = new Dictionary<SifFile, IWriteStream>();
        private readonly HashSet<IReadStream> readers = new HashSet<IReadStream>();
        private int nextUnit = FirstSequentialUnit;
        private int nextDatabase = FirstDatabase;
        private SifFile selectedInput;
        private SifFile selectedOutput;

        private SifStreamFactory()
        {
            Logger = new NullLogger();
        }

        public ILogger Logger { get; set; }

        public static SifStreamFactory GetInstance()
        {
            // SIFTool is initialized once, before the first instance exists.
            if (instance == null)
            {
                SifToolStartUp.InitializeSiftool();
                instance = new SifStreamFactory();
            }
            return instance;
        }

        public DirectAccessFile OpenDirectAccess(string path, bool readOnly = false)
        {
            return (DirectAccessFile)Open(path, () => OpenDatabase(path, readOnly, SIFToolConstants.Old));
        }

        public DirectAccessFile NewDirectAccess(string path)
        {
            return (DirectAccessFile)Open(path, () => OpenDatabase(path, false, SIFToolConstants.New));
        }

        public SequentiaAccessFile OpenSequential(string path, bool readOnly = false)
        {
            return (SequentiaAccessFile)Open(path, () => OpenUnit(path, readOnly, SIFToolConstants.Old));
        }

        public SequentiaAccessFile NewSequential(string path)
        {
            return (SequentiaAccessFile)Open(path, () => OpenUnit(path, false, SIFToolConstants.New));
        }

        private SifFile Open(string path, Func<SifFile> open)
        {
            // The full path is the key, so relative and absolute spellings of one file share an
            // entry.
            var key = Path.GetFullPath(path);
            SifFile file;
            // A file in any other status is opened again and replaces the old entry. When an open
            // file is returned, the readOnly argument is ignored. Asking for the other access kind
            // on a path that is already open fails in the caller's cast.
            if (openFiles.TryGetValue(key, out file) && file.CurrentStatus == FileStatus.Opened)
            {
                return file;
            }
            file = open();
            // The handler is attached before the status is set, so the factory also sees this
            // file's later AfterClosed.
            file.CurrentStatusChanged += OnStatusChanged;
            openFiles[key] = file;
            file.CurrentStatus = FileStatus.Opened;
            return file;
        }

        private SifFile OpenDatabase(string path, bool readOnly, string status)
        {
            // The counter advances even when OPEN73 fails, so a failed open uses up a database
            // number.
            var id = nextDatabase++;
            var extension = Path.GetExtension(path);
            var answer = status;
            // Name and extension are passed separately. "model.SIN" becomes "model" and ".SIN",
            // because Path.GetExtension keeps the dot.
            SIFTool.OPEN73(ref id, path.Substring(0, path.Length - extension.Length), string.Empty, extension, ref answer);
            // A new database must come back empty. An old one may come back either with results or
            // empty.
            var expected = status == SIFToolConstants.New ? answer == SifToolConstants.SinEmpty
                                                          : answer == SifToolConstants.SinResults || answer == SifToolConstants.SinEmpty;
            if (!expected)
                throw new SifDataDriverException(this, "OPEN73 failed on " + path + ": " + answer, -1);
            return new DirectAccessSifFile(id, path, readOnly, Logger);
        }

        private SifFile OpenUnit(string path, bool readOnly, string status)
        {
            var id = nextUnit++;
            var extension = Path.GetExtension(path);
            int istat = 0;
            SIFTool.OPENSQ(ref id, path.Substring(0, path.Length - extension.Length), string.Empty, extension, status,
                           SIFToolConstants.Format, ref istat);
            // Any nonzero status is a failure here, while SifToolLogger treats positive statuses
            // only as warnings.
            if (istat != 0)
                throw new SifDataDriverException(this, "OPENSQ failed on " + path, istat);
            return new SequentialSifFile(id, path, readOnly);
        }

        private void OnStatusChanged(SifFile file, FileStatus oldStatus, FileStatus newStatus)
        {
            if (newStatus != FileStatus.AfterClosed) return;
            writers.Remove(file);
            readers.RemoveWhere(r => r.File == file);
            if (selectedInput == file) selectedInput = null;
            if (selectedOutput == file) selectedOutput = null;
            // A side that is still open stands in for the closed one. If only the input is left,
            // SIFTool is reset to read and write that same file.
            if (selectedInput != null || selectedOutput != null)
                Select(selectedInput ?? selectedOutput, selectedOutput ?? selectedInput);
        }

        public IReadStream AquireReader(DirectAccessFile fileToGetRight)
        {
            return AquireReader((SifFile)fileToGetRight);
        }

        public IReadStream AquireReader(SifFile fileToGetRight)
        {
            CheckOpened(fileToGetRight);
            ReadableSifFileStream reader = fileToGetRight is DirectAccessFile
                ? new ReadableDirectAccessFemFileStream((DirectAccessFile)fileToGetRight, Logger)
                : new ReadableSequentialSifFileStream((SequentiaAccessFile)fileToGetRight, Logger);
            readers.Add(reader);
            // A reader whose permission changes drops out of the set, so CheckReadPermission
            // refuses it afterwards.
            reader.PermissionChanged += (stream, oldValue, newValue) => readers.Remove((IReadStream)stream);
            // The reader becomes SIFTool's input before Init, so Init reads from its file. The
            // output stays as selected, or becomes this file when none is selected.
            Select(fileToGetRight, selectedOutput ?? fileToGetRight);
            reader.Init();
            return reader;
        }

        /// <summary>
        /// Refused with PermissionNotGrantedException for a read-only file and for a file that
        /// already has a writer.
        /// </summary>
        public IWriteStream AquireWriter(SifFile fileToGetRight)
        {
            CheckOpened(fileToGetRight);
            if (fileToGetRight.ReadOnly)
                throw new PermissionNotGrantedException("File is opened read only: " + fileToGetRight.Path);
            if (writers.ContainsKey(fileToGetRight))
                throw new PermissionNotGrantedException("File already has a writer: " + fileToGetRight.Path);
            var writer = new WritableSifFileStream(fileToGetRight);
            // The writer is registered before Select, so CheckWritePermission grants it at once.
            writers[fileToGetRight] = writer;
            // Any permission change frees the file for another writer.
            writer.PermissionChanged += (stream, oldValue, newValue) => writers.Remove(stream.File);
            Select(selectedInput ?? fileToGetRight, fileToGetRight);
            return writer;
        }

        /// <summary>
        /// A granted reader becomes SIFTool's input, so the reads that follow go to its file.
        /// </summary>
        public bool CheckReadPermission(IReadStream stream)
        {
            var granted = readers.Contains(stream) && stream.File.CurrentStatus == FileStatus.Opened;
            // The input is switched only when it differs, which avoids a SRES73 call on every
            // check.
            if (granted && selectedInput != stream.File) Select(stream.File, selectedOutput ?? stream.File);
            return granted;
        }

        /// <summary>
        /// Only the file's writer is granted; it becomes SIFTool's output.
        /// </summary>
        internal bool CheckWritePermission(IWriteStream stream)
        {
            IWriteStream holder;
            // Reference equality means another stream on the same file is refused while this
            // holder is registered.
            var granted = writers.TryGetValue(stream.File, out holder) && ReferenceEquals(holder, stream)
                          && stream.File.CurrentStatus == FileStatus.Opened && !stream.File.ReadOnly;
            if (granted && selectedOutput != stream.File) Select(selectedInput ?? stream.File, stream.File);
            return granted;
        }

        private void Select(SifFile input, SifFile output)
        {
            selectedInput = input;
            selectedOutput = output;
            // SRES73 always takes both an input and an output unit, so both are passed even when
            // only one of them changes.
            int inUnit = input.Id, outUnit = output.Id, print = 0, istat = 0;
            SIFTool.SRES73(ref inUnit, Form(input), ref outUnit, Form(output), ref print, ref istat);
        }

        private static string Form(SifFile file)
        {
            // Direct access files use the binary form and sequential files the formatted form.
            return file is DirectAccessFile ? SIFToolConstants.BinFormat : SIFToolConstants.Format;
        }

        private static void CheckOpened(SifFile file)
        {
            if (file.CurrentStatus != FileStatus.Opened)
                throw new PermissionNotGrantedException("File is not opened: " + file.Path);
        }
    }
}
