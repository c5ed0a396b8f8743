/*
 * Groups the plugin's enumerations for analysis type, activity status and import file type inside
 * one class.
 */
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
    public class Enums
    {
        public enum AnalysisTypeEnum
        {
            LinearStructuralAnalysis = 0,
            TensionCompressionAnalysis = 1,
        }

        /// <summary>
        /// Only the first member is numbered, so the rest count on from 0 up to NotAvailable = 5.
        /// </summary>
        public enum BDFActivityStatus
        {
            NotStarted = 0,
            InProgress,
            Success,
            Cancelled,
            Failed,
            NotAvailable
        }

        public enum ImportFileTypeEnum
        {
            CargoHoldFEModel = 0,
            GlobalFEModelWithLoads,
            FEResultFile
        }
    }
}
