/*
 * Translates a positive SIFTOOL status code into a readable warning message; SIFMethods.Methods
 * calls it for codes above zero.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    static class SIFWarning
    {
        public static string SIFWarningCodes(int warningCode)
        {
            switch (warningCode)
            {
                case 7301:
                    return "End of result file.";
                case 7302:
                    return "End of superelement.";
                case 7303:
                    return "End of data group type.";
                // 7304 means the record was cut to fit the record array, so the retrieved data is
                // partial even though the code is not negative.
                case 7304:
                    return "Record is too long to fit in record array, only part of record was retrieved.";
                case 7305:
                    return "Reference outside pointer table.";
                case 7306:
                    return "Record is empty or not established.";
                case 7307:
                    return "Record is already established.";
                case 7309:
                    return "Pointer table is not established. Pointer table does not exist. No records of type.";
                case 7321:
                    return "Pointer table is temporary and not completed.";
                case 7331:
                    return "Unknown data group type.";
                case 7338:
                    return "Wrong number of Reference values.";
                case 7339:
                    return "Unsupported data group type ignored.";
                // 7351 and 7352 pair up: the first says more records share this identification,
                // the second that this record is the last of them.
                case 7351:
                    return "More records with same identification.";
                case 7352:
                    return "Last record with this identification.";
                // Unlisted codes, e.g. 7300, return "Unknown warning code = 7300"; 7305 has the
                // same text as error -7305 in SIFError.
                default:
                    return "Unknown warning code = " + warningCode.ToString();

            }
        

        }
    }
}
