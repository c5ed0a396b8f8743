/*
 * A front end over the SifStreamFactory singleton: static methods open or create direct access and
 * sequential files, instance methods hand out read and write streams, and SifConverter copies a
 * file into a new file of the other kind beside it. A conversion opens the source and creates the
 * target from the source path plus a suffix. It then copies through a reader and a writer, and
 * closes the writer, the reader and the target before the source.
 */
using System;
using System.IO;
using GALDALOR.Belvara.Commons.SifTool;
using GALDALOR.Belvara.Commons.IO.SifLib.IO;


namespace GALDALOR.Belvara.Commons.IO.SifLib
{
    public sealed class Sif
    {
        public static DirectAccessFile OpenDirectAccess(string path, bool readOnly = false)
        {
            return SifStreamFactory.GetInstance().OpenDirectAccess(path, readOnly);
        }

        public static SequentiaAccessFile OpenSequential(string path, bool readOnly = false)
        {
            return SifStreamFactory.GetInstance().OpenSequential(path, readOnly);
        }

        public static DirectAccessFile NewDirectAccess(string path)
        {
            return SifStreamFactory.GetInstance().NewDirectAccess(path);
        }

        public static SequentiaAccessFile NewSequential(string path)
        {
            return SifStreamFactory.GetInstance().NewSequential(path);
        }

        /// <summary>
        /// This is an instance member, so a Sif object is needed even though all state lives in the
        /// factory.
        /// </summary>
        public IReadStream AquireReader(DirectAccessFile fileToGetRight)
        {
            return SifStreamFactory.GetInstance().AquireReader(fileToGetRight);
        }

        public IWriteStream AquireWriter(SifFile fileToGetRight)
        {
            return SifStreamFactory.GetInstance().AquireWriter(fileToGetRight);
        }
    }

    public static class SifConverter
    {
        /// <summary>
        /// Opens the source sequential file read-only and writes a direct access copy named with
        /// the suffix plus R1 and the extension .sin. For model.fem and suffix a, the result is
        /// modelaR1.sin in the same folder.
        /// </summary>
        public static string ConvertToSin(string inputPath, string suffix = null)
        {
            if (suffix == null) suffix = string.Empty;

            var seqFile = SifStreamFactory.GetInstance().OpenSequential(inputPath, true);
            var st = ConvertToSin(seqFile, suffix + "R1");
            // The source is closed here, after the private overload has closed its own streams and
            // the new file.
            seqFile.Close();

            return st;
        }

        public static string ConvertToFem(string inputPath, string suffix = null)
        {
            if (suffix == null) suffix = string.Empty;

            // The direct access source is opened writable, not read-only. The copy gets the suffix
            // plus T1 and the extension .FEM, so model.sin with no suffix becomes modelT1.FEM.
            var dirFile = SifStreamFactory.GetInstance().OpenDirectAccess(inputPath, false);
            var fd = ConvertToFem(dirFile, suffix + "T1");
            dirFile.Close();

            return fd;
        }

        private static string ConvertToSin(SequentiaAccessFile seqFile, string suffix = null)
        {
            if (suffix == null) suffix = string.Empty;
            var sif = SifStreamFactory.GetInstance();
            var inReader = sif.AquireReader(seqFile);

            // The new file sits in the source's folder; the stem is kept, the suffix is appended
            // to it and the extension is replaced.
            var path = Path.Combine(Path.GetDirectoryName(seqFile.Path),
                                    Path.GetFileNameWithoutExtension(seqFile.Path) + suffix + ".sin");
            var diFile = sif.NewDirectAccess(path);
            var diWriter = sif.AquireWriter(diFile);

            inReader.CopyTo(diWriter);

            // The writer and reader are closed before the new file, and the source file stays open
            // for the public caller to close.
            diWriter.Close();
            inReader.Close();
            diFile.Close();

            return path;
        }

        private static string ConvertToFem(DirectAccessFile dirFile, string suffix = null)
        {
            var sif = SifStreamFactory.GetInstance();
            var inReader = sif.AquireReader(dirFile);

            var path = Path.Combine(Path.GetDirectoryName(dirFile.Path),
                                    Path.GetFileNameWithoutExtension(dirFile.Path) + suffix + ".FEM");
            var ofFile = sif.NewSequential(path);
            var outWriter = sif.AquireWriter(ofFile);

            inReader.CopyTo(outWriter);

            outWriter.Close();
            inReader.Close();
            ofFile.Close();

            return path;
        }
    }


    /// <summary>
    ///   Class that represent exception from fund when SIF does not want to serve you more
    ///   precisly it gives you status grather then 0 or register an error on its side.
    /// </summary>
    public class SifDataDriverException : Exception
    {
        /// <summary>
        ///   Initializes a new instance of the <see cref="SifDataDriverException" /> class.
        /// </summary>
        /// <param name="source"> The source. </param>
        /// <param name="message"> The message. </param>
        /// <param name="codeOfError"> The code of error. </param>
        public SifDataDriverException(object source, string message, int codeOfError) : base(message)
        {
        }
    }
}
