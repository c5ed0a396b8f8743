/*
 * Closes a sequential SIF file with a single CLOSSQ call, moving its status from Opened through
 * BeforeClosed to AfterClosed. Unlike the direct access file, it takes no logger.
 */
using GALDALOR.Belvara.Commons.SifTool;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    public abstract class SequentiaAccessFile : SifFile
    {

        internal SequentiaAccessFile(int id, string path, bool readOnly) : base(id, path, readOnly) {}

        public override void Close()
        {
            if (CurrentStatus != FileStatus.Opened)
                return;
            CurrentStatus = FileStatus.BeforeClosed;

            int istat = 0;
            var id = Id;
            SIFTool.CLOSSQ(ref id, ref istat);
            // On a negative status, the exception leaves the file in BeforeClosed, so a later
            // Close returns at once.
            if (istat < 0)
                throw new SifDataDriverException(this, "CLOSSQ failed.", istat);

            CurrentStatus = FileStatus.AfterClosed;
        }

        internal override void Init()
        {
            base.Init();
        }
    }
}
