/*
 * Read stream for direct access files, whose Init adds a permission check and a CSEL73 call with 0
 * after the base initialisation.
 */
using GALDALOR.Belvara.Commons.SifTool;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    internal class ReadableDirectAccessFemFileStream : ReadableSifFileStream
    {
        internal ReadableDirectAccessFemFileStream(DirectAccessFile daf, ILogger logger) : base(daf, logger) {}

        #region ReadableFemFileStream Members

        internal protected override void Init()
        {
            base.Init();
            // Throws PermissionNotGrantedException unless the file is Opened and read permission
            // is granted, so CSEL73 runs only on a usable file.
            CheckPermission();
            var zero = 0;
            int istat = 0;
            SIFTool.CSEL73(ref zero, ref istat);
        }

        #endregion
    }
}
