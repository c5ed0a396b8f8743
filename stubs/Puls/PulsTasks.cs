// Stand-in for the PULS buckling capacity models (commercial program) behind the GALDALOR.ShipRules.Common.Puls
// tasks of the PULS task models (008, 053, 147): plain. No capacity model runs: the panel element leaves the task
// as it came (its eigenvalues, usage factors and codes stay as the input gave them); the code-to-text tasks
// give the code's number, as no PULS message table is at hand. Each property names the context variable used.
using System.Globalization;
using Allegro.TaskExecution;

namespace GALDALOR.ShipRules.Common.Puls
{
    /// <summary>The S3 (stiffened panel) capacity models on one panel element.</summary>
    public class ExecutePulsS3CapacityModelsNew : Task
    {
        public string S3Plate { get; set; }
        public string ErrorList { get; set; }

        public override void Execute(IExecutionContext context)
        {
            context[S3Plate] = (S3ElementInterface)context[S3Plate];
        }
    }

    /// <summary>The U3 (unstiffened plate) capacity models on one plate element.</summary>
    public class ExecuteU3PulsCapacityModelsNew : Task
    {
        public string U3Plate { get; set; }
        public string ErrorList { get; set; }

        public override void Execute(IExecutionContext context)
        {
            context[U3Plate] = (U3ElementInterface)context[U3Plate];
        }
    }

    public class ExecuteGetErrorStringS3 : Task
    {
        public string ErrorCode { get; set; }
        public string S3Plate { get; set; }
        public string ErrorString { get; set; }

        public override void Execute(IExecutionContext context) => context[ErrorString] = CodeText.Of("Error", context[ErrorCode]);
    }

    public class ExecuteGetWarningStringS3 : Task
    {
        public string WarningCode { get; set; }
        public string WarningString { get; set; }

        public override void Execute(IExecutionContext context) => context[WarningString] = CodeText.Of("Warning", context[WarningCode]);
    }

    public class ExecuteGetErrorStringU3 : Task
    {
        public string ErrorCode { get; set; }
        public string ErrorString { get; set; }

        public override void Execute(IExecutionContext context) => context[ErrorString] = CodeText.Of("Error", context[ErrorCode]);
    }

    public class ExecuteGetWarningStringU3 : Task
    {
        public string WarningCode { get; set; }
        public string U3Plate { get; set; }
        public string WarningString { get; set; }

        public override void Execute(IExecutionContext context) => context[WarningString] = CodeText.Of("Warning", context[WarningCode]);
    }

    internal static class CodeText
    {
        public static string Of(string kind, object code) => "PULS " + kind + " " + System.Convert.ToString(code, CultureInfo.InvariantCulture);
    }
}
