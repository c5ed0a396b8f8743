/*
 * Declares the program's command-line switches, which the CommandLine library parses into these
 * properties, and builds a fixed usage text. When a switch is absent, its property takes the
 * attribute's Default value. GetUsage does not read the parsed values, so it can be called before
 * or after parsing. Every member carries the same logging aspect, limited by its namespace filter.
 */
using CommandLine;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;
using System.Linq;
using System.Text;

namespace GALDALOR.Belvara.Manager.Model
{
    class CommandLineOptions
    {
        [Option("batch", Default = false,
          Required = false,
          HelpText = "Exit.")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public bool Batch { get; set; }

        [Option("new", Default = false,
          Required = false,
          HelpText = "Overwrite the existing job.")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public bool New { get; set; }

        [Option("run", Default = false,
          Required = false,
          HelpText = "Run the job.")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public bool Run { get; set; }

        [Option("com", Default = "",
          Required = false,
          HelpText = "Javascript file to be imported.")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public string CommandInputFile { get; set; }

        /// <summary>
        /// The cast to long is needed so that the boxed default has the property's type, because a
        /// bare -1 would be an int. The stated upper bound is long.MaxValue divided by 1000
        /// (9,223,372,036,854,775,807 / 1000), so any allowed value times 1000 still fits in a
        /// long.
        /// </summary>
        [Option("timeout", Default = (long)-1,
          Required = false,
          HelpText = "The range of the allowed number is from -1 to 9,223,372,036,854,775. -1 means no timeout. The default value is -1.")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public long Timeout { get; set; }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public string GetUsage()
        {
            // Each AppendLine ends with Environment.NewLine, so the returned text uses the
            // platform's line breaks.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Use:");
            sb.AppendLine("GALDALOR.Belvara.Manager.Win.exe [jobname | jobfolder] [switches]");
            sb.AppendLine();

            sb.AppendLine("The first argument for GALDALOR.Belvara.Manager.Win.exe is usually an job name or job folder.");
            sb.AppendLine("If the job exists, Belvara Manager will open the job.");
            sb.AppendLine("If no such job exists, Belvara Manager will create a new job with the given name or folder.");
            sb.AppendLine();


            sb.AppendLine("Command line builds:");
            // The synopsis has no blank line after it, so the switch list follows directly
            // underneath.
            sb.AppendLine("GALDALOR.Belvara.Manager.Win.exe [jobname | jobfolder]  /com [Jsfile] [/batch] [/timeout=<seconds>] [/new]");

            sb.AppendLine("Available command line switches:");
            sb.AppendLine("/batch              Run the job and exit");
            sb.AppendLine("/timeout=<seconds>  The timeout length. There is no timeout by default.");
            // This continuation line is indented to line up with the description column of the
            // switch list above.
            sb.AppendLine("/new                If /batch is specified, ask the user to confirm overwriting existing job with the same name;");
            sb.AppendLine("                     otherwise, overwrite existing job without asking.");

            return sb.ToString();
        }
    }
}
