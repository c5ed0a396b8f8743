/*
 * A log4net pattern converter that writes a log file path: the special folder named by the pattern
 * option, a fixed vendor subfolder, then "log", the GetMajorMinorVersionNumber string and ".txt".
 */
using System;
using System.IO;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Win
{
    [DoNotLog]
    public class SpecialFolderPatternConverter : log4net.Util.PatternConverter
    {
        public override void Convert(TextWriter writer, object state)
        {
            // The parse ignores case; an option that isn't a SpecialFolder name throws
            // ArgumentException.
            Environment.SpecialFolder specialFolder = (Environment.SpecialFolder)Enum.Parse(typeof(System.Environment.SpecialFolder), Option, true);
            string version = VersionHelper.GetMajorMinorVersionNumber();
            writer.Write(Environment.GetFolderPath(specialFolder) + @"\GALDALOR\BelvaraManager\log" + version + ".txt");
        }
    }
}
