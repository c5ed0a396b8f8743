/*
 * Translates a negative SIFTOOL status code into a readable message; SIFMethods.Methods calls it
 * only for codes below zero.
 */
using System.Linq;

namespace GALDALOR.Belvara.Commons.SifTool
{
    static class SIFError
    {
        
        /// <summary>
        /// Lookup is by exact value, so the order of the cases does not matter; any other code,
        /// e.g. -1, yields "Unknown error code = -1" instead of throwing.
        /// </summary>
        public static string SIFErrorCodes(int errorCode)
        {

            switch (errorCode)
            {
                // Write errors -7314 to -7317 and read errors -7324 to -7327 share a last digit
                // per file kind: 4 pointer table, 5 addressable, 6 formatted, 7 unformatted
                // results file.
                case -7314:
                    return "Error writing to pointer table.";
                case -7315:
                    return "Error writing to addressable results file.";
                case -7316:
                    return "Error writing to formatted results file.";
                case -7317:
                    return "Error writing to unformatted results file.";
                case -7318:
                    return "Error in allocation of result file record.";
                case -7319:
                    return "Writing is not allowed on this file.";
                case -7324:
                    return "Error reading from pointer table";
                case -7325:
                    return "Error reading from result file. Error reading addressable result file.";
                case -7326:
                    return "Error reading from formatted results file.";
                case -7327:
                    return "Error reading from unformatted results file.";
                case -7334:
                    return "Insufficient space for Pointer Table Header.";
                case -7335:
                    return "Maximum reference value exceeded.";
                case -7336:
                    return "Reference value is zero or negative.";
                case -7337:
                    return "Pointer table is empty or corrupted.";
                case -7345:
                    return "Specified Reference not found.";
                case -7346:
                    return "Result data not found.";
                case -7356:
                    return "Record is empty or destroyed.";
                case -7835:
                    return "Error decoding Text record.";
                case -7308:
                    return "Impossible file type for operation.";
                // -7305 has the same text as warning 7305 in SIFWarning; only the sign tells the
                // caller whether Methods reports it as an error or a warning.
                case -7305:
                    return "Reference outside pointer table.";
                default:
                    return "Unknown error code = " + errorCode.ToString();

            }

            

        }
    }
}
