/*
 * Prepares and runs the external Sestra solver for one analysis. It copies the analysis FEM into a
 * "Sestra" subfolder of the analysis folder as <Name>T1.FEM and writes a fixed-column sestra.inp
 * command file there. It then starts the registered Sestra executable in that folder and waits for
 * it to finish. Cancellation, any "ERROR" text in sestra.mlg and a nonzero exit code are each
 * turned into exceptions. The two public run methods differ only in the command set written to the
 * input file. Static helpers locate the folder and its first .SIN result, and delete the folder
 * with retries.
 */
using MELVENIX.ApplicationVersionManager.Core;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    public class SestraHelper
    {
        BDFAnalysis _analysis;
        public SestraHelper(BDFAnalysis analysis)
        {
            _analysis = analysis;
        }

        public static string GetSestraDirectoryPath(BDFAnalysis analysis)
        {
            string folderPath = analysis.GetFolderPath();
            // Returns null when the analysis has no folder path.
            return folderPath != null ? Path.Combine(folderPath, "Sestra") : null;
        }

        public static string GetSestraResultsSinFilePath(BDFAnalysis analysis)
        {
            string sestraDir = GetSestraDirectoryPath(analysis);
            // A null directory path makes Directory.Exists return false, so a missing folder path
            // yields null here.
            if (!Directory.Exists(sestraDir))
                return null;

            return Directory.GetFiles(sestraDir, "*.SIN").FirstOrDefault();
        }

        public void RunSestra(IProgress<double> progress, System.Threading.CancellationToken token)
        {
            RunSestraImpl(progress, token, tensionCompression: false);
        }

        public void RunTensionCompressionAnalysis(IProgress<double> progress, System.Threading.CancellationToken token)
        {
            RunSestraImpl(progress, token, tensionCompression: true);
        }

        private void RunSestraImpl(IProgress<double> progress, System.Threading.CancellationToken token, bool tensionCompression)
        {
            // The first registered application whose name is exactly "Sestra" is taken.
            var sestraApp = AppVersionServiceLocator.Default.AppVersionSearcher.FindAllApplications()
                .FirstOrDefault(x => x.Name == "Sestra");

            var sestraExePath = sestraApp?.ExeFilePath;

            if (string.IsNullOrEmpty(sestraExePath) || !File.Exists(sestraExePath))
                throw new System.Exception("Sestra executable not found. Please ensure Sestra is installed and registered properly.");

            string sestraDir = GetSestraDirectoryPath(_analysis);
            if (!Directory.Exists(sestraDir))
                Directory.CreateDirectory(sestraDir);

            string prefix = _analysis.Name;
            // The FEM name and the INAM/RNAM cards below share this prefix, so the copied model
            // and the input file must stay consistent.
            string destFem = Path.Combine(sestraDir, prefix + "T1.FEM");
            File.Copy(_analysis.GetFEMFilePath(), destFem, overwrite: true);

            var inpLines = BuildInpLines(prefix, tensionCompression);
            // WriteAllLines enumerates the lazy BuildInpLines iterator here, so the date and time
            // stamp is taken at this moment.
            File.WriteAllLines(Path.Combine(sestraDir, "sestra.inp"), inpLines);

            // Only 1 and 100 are ever reported, and nothing is reported while the solver runs.
            progress.Report(1);

            var processStartInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = sestraExePath,
                WorkingDirectory = sestraDir,
                Arguments = "/dsf",
                UseShellExecute = false,
                CreateNoWindow = true
            };

            var proc = System.Diagnostics.Process.Start(processStartInfo);

            // On cancellation the callback kills the whole process tree, which lets WaitForExit
            // return. Errors from Kill, such as the process having already exited, are ignored. If
            // the token is already cancelled, the callback runs at once.
            using (token.Register(() => { try { proc.Kill(entireProcessTree: true); } catch { } }))
                proc.WaitForExit();
            // A cancelled run ends here with OperationCanceledException, before the log or exit
            // code is inspected.
            token.ThrowIfCancellationRequested();

            string mlgPath = Path.Combine(sestraDir, "sestra.mlg");
            // The log is searched case-insensitively for "ERROR" anywhere. This check runs before
            // the exit-code check, so a logged error is reported even when the exit code is 0.
            if (File.Exists(mlgPath))
            {
                string mlgText = File.ReadAllText(mlgPath);
                if (mlgText.IndexOf("ERROR", StringComparison.OrdinalIgnoreCase) >= 0)
                    throw new System.Exception($"Sestra reported an error. See SESTRA.LIS for details:\n{mlgText.Trim()}");
            }

            if (proc.ExitCode != 0)
                throw new System.Exception($"Sestra exited with code {proc.ExitCode}. See SESTRA.LIS in:\n{sestraDir}");

            progress.Report(100);
        }

        IEnumerable<string> BuildInpLines(string prefix, bool tensionCompression)
        {
            var now = DateTime.Now;

            yield return "HEAD";
            yield return "COMM";
            yield return "COMM    Created by: Nauticus Hull";
            yield return "COMM";
            yield return $"COMM    Date : {now.ToString("dd-MMM-yyyy", CultureInfo.InvariantCulture).ToUpper()}   Time : {now:HH:mm:ss}   User : {Environment.UserName}";
            yield return "COMM";
            if (tensionCompression)
            {
                yield return "COMM  CHCK ANTP MSUM MOLO STIF RTOP LBCK      PILE CSING     SINGM";
                yield return "CMAS    0.   3.   1.   0.   0.   0.   0.        0.";
            }
            else
            {
                yield return "COMM 6--10ANTYP MSUM MOLO STIF LBUCK CSING    SINGM";
                yield return "CMAS      1.    1.";
            }
            yield return "COMM";
            yield return "COMM SOLVER    ORDER";
            // SOLM is 2. with the multifront LDLt option and 0. otherwise.
            yield return "SOLM " + (_analysis.UseMultifrontSolverWithLDLt ? "2." : "0.");
            yield return "COMM";
            yield return "COMM 6--1011-1516-20WCOR THCK MALD";
            yield return "ELOP                1.   0.   1.";
            yield return "COMM";
            yield return "COMM ITYP";
            yield return "ITOP 1.";
            yield return "COMM";
            yield return "COMM  PREFIX";
            yield return "INAM " + prefix;
            yield return "COMM";
            yield return "COMM  PREFIX FORMAT";
            yield return "RNAM " + prefix + " SIN";
            yield return "COMM";
            yield return "COMM  CNTERR";
            yield return "ELCH " + (_analysis.ContinueOnElementShapeError ? "1." : "0.");
            yield return "COMM";
            yield return "COMM ISEL1 ISEL2 ISEL3 ISEL4 ISEL5 ISEL6 ISEL7 ISEL8";
            yield return "RSEL    1.   0.   0.   0.   0.   0.   1.   0.";
            yield return "COMM";
            if (tensionCompression)
            {
                // Both fields are fixed width. For example, 20 iterations gives "20." padded to "
                // 20.". A tolerance of 0.05 gives "5.e-02" padded to 10 characters, so the card
                // reads "INTP   20.    5.e-02".
                string iterField = (_analysis.TensionCompressionMaxIterations.ToString(CultureInfo.InvariantCulture) + ".").PadLeft(5);
                string tolField = FormatFortranReal(_analysis.TensionCompressionTolerance).PadLeft(10);
                yield return "COMM  ITER TOL";
                yield return "INTP " + iterField + tolField;
                yield return "COMM";
            }
            yield return "COMM SELT";
            yield return "IDTY 1.";
            yield return "COMM 6--10IDAM";
            yield return "DYMA      0.";
        }

        // Formats a double as a Fortran F10.x-compatible real number, e.g. "5.e-02" instead of ".05" or "0.05"
        static string FormatFortranReal(double value)
        {
            // For 0.05 the format gives "5e-02". Its mantissa "5" has no dot, so the result is
            // "5.e-02". For 1.25 the format gives "1.25e+00", which is returned unchanged.
            string s = value.ToString("0.###e+00", CultureInfo.InvariantCulture);
            int ei = s.IndexOf('e');
            string mantissa = s.Substring(0, ei);
            string exp = s.Substring(ei);
            if (!mantissa.Contains('.'))
                mantissa += ".";
            return mantissa + exp;
        }

        public static void CleanupSestraDirectory(BDFAnalysis analysis)
        {
            // Allows up to five retries after the first attempt, so there are at most six delete
            // attempts.
            CleanupSestraDirectoryImpl(analysis, 5, 0);
        }

        private static void CleanupSestraDirectoryImpl(BDFAnalysis analysis, int maxRetries, int currentRetry)
        {
            string sestraDir = GetSestraDirectoryPath(analysis);
            if (Directory.Exists(sestraDir))
            {
                try
                {
                    Directory.Delete(sestraDir, recursive: true);
                }
                catch (IOException)
                {
                    // Only IOException is retried. Other exceptions propagate. After the last
                    // retry the IOException is swallowed silently and the folder may remain.
                    if (currentRetry < maxRetries)
                    {
                        // The delay doubles on each retry: 10, 20, 40, 80 and then 160 ms for
                        // retries 0 to 4.
                        System.Threading.Thread.Sleep(10 * (int)Math.Pow(2, currentRetry));
                        CleanupSestraDirectoryImpl(analysis, maxRetries, currentRetry + 1);
                    }
                }
            }
        }
    }
}
