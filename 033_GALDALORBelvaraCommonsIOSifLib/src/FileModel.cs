using GALDALOR.Belvara.Commons.SifTool;

namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    /// <summary>
    /// Open reuses a file only while it is Opened. SifStreamFactory drops its readers, writer and
    /// SIFTool selection only on AfterClosed, not on BeforeClosed.
    /// </summary>
    public enum FileStatus
    {
        NotOpened,
        Opened,
        BeforeClosed,
        AfterClosed
    }

    public delegate void CurrentStatusChangedEventHandler(SifFile sender, FileStatus oldStatus, FileStatus newStatus);

    public delegate void PermissionChangedEventHandler(SifFileStream sender, bool oldValue, bool newValue);

    public interface ILogger
    {
        int Verbocity { get; }
        void Warn(object caller, string message);
        void Error(object caller, string message);
        void Info(object caller, string message);
        void Debug(object caller, string message);
    }

    /// <summary>
    /// A stream over a file that is closed when the work is done.
    /// </summary>
    public interface IFemStream
    {
        void Close();
    }

    /// <summary>
    /// Logs the status of SIFTool calls: negative statuses as errors, positive ones as warnings.
    /// </summary>
    public class SifToolLogger
    {
        private readonly ILogger logger;

        public SifToolLogger(ILogger logger)
        {
            // A null logger is replaced here, so Log never needs a null check.
            this.logger = logger ?? new NullLogger();
        }

        public void LogSres73(int istat) => Log("SIFTool.SRES73", istat);
        public void LogCsel73(int istat) => Log("SIFTool.CSEL73", istat);
        public void LogClos73(int istat) => Log("SIFTool.CLOS73", istat);
        public void LogMres73(int istat) => Log("SIFTool.MRES73", istat);
        public void LogGrec73(int istat) => Log("SIFTool.GREC73", istat);

        private void Log(string method, int istat)
        {
            // A status of 0 logs nothing. The message text comes from SIFMethods, keyed by the
            // method name and the status.
            if (istat < 0) logger.Error(this, SIFMethods.Methods(method, istat));
            else if (istat > 0) logger.Warn(this, SIFMethods.Methods(method, istat));
        }
    }

    internal class DirectAccessSifFile : DirectAccessFile
    {
        internal DirectAccessSifFile(int id, string path, bool readOnly, ILogger logger) : base(id, path, readOnly, logger) {}
    }

    internal class SequentialSifFile : SequentiaAccessFile
    {
        internal SequentialSifFile(int id, string path, bool readOnly) : base(id, path, readOnly) {}
    }
}
