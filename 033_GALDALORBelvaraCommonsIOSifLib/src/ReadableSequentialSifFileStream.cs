/*
 * Read stream for sequential access files that adds nothing to ReadableSifFileStream and keeps its
 * no-op Init.
 */
namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    internal class ReadableSequentialSifFileStream : ReadableSifFileStream
    {
        internal ReadableSequentialSifFileStream(SequentiaAccessFile saf, ILogger logger) : base(saf, logger) {}
    }
}
