/*
 * Closes a direct access SIF file by issuing SRES73, CSEL73 and CLOS73 to the SIFTool layer in
 * that order, logging each status through a SifToolLogger that wraps the logger given at
 * construction. The file's status moves from Opened through BeforeClosed to AfterClosed.
 */
using GALDALOR.Belvara.Commons.SifTool;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    public abstract class DirectAccessFile : SifFile
    {

        internal DirectAccessFile(int id, string path, bool readOnly, ILogger logger)
            : base(id, path, readOnly)
        {
            this.logger = new SifToolLogger(logger);

        }
        private readonly SifToolLogger logger;
        #region SifFile Members

        public override void Close()
        {
            // A file that is not Opened is left as it is, so repeated Close or Dispose calls
            // return at once.
            if (CurrentStatus != FileStatus.Opened)
                return;
            CurrentStatus = FileStatus.BeforeClosed;

            int id = Id, istat = 0, isof = 0;
            SIFTool.SRES73(ref id, "NORSAM", ref id, "NORSAM", ref isof, ref istat);
            logger.LogSres73(istat);
            
            int zero = 0;
            SIFTool.CSEL73(ref zero, ref istat);
            logger.LogCsel73(istat);

            SIFTool.CLOS73(ref id, ref istat);
            logger.LogClos73(istat);


            // istat is reused across the three calls, so only the CLOS73 status decides whether to
            // throw; a throw leaves the file in BeforeClosed.
            if (istat < 0)
                throw new SifDataDriverException(this, "CLOS73 failed.", istat);
            CurrentStatus = FileStatus.AfterClosed;
        }
        #endregion
    }
}
