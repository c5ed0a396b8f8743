using System.IO;
using GALDALOR.Belvara.Commons.SifTool;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public static class SIFToolStaticHelpers
    {
        /// <summary>
        /// Creates double array segment from segmentA - based on the first element with the length descriptor of segmentA.
        /// </summary>
        public static double[] CreateArraySegment(double[] segmentA)
        {
            // The first value is the record's own length, so element 0 is copied over too. A
            // length larger than segmentA.Length throws IndexOutOfRangeException.
            int length = (int)segmentA[0];
            double[] createdSegment = new double[length];

            for (int i = 0; i < length; i++)
            {
                createdSegment[i] = segmentA[i];
            }
            return createdSegment;
        }

        public static int SuperElementId()
        {
            int id = 0;
            int[] recordId = new int[3];
            string ident = "IDENT   ";
            // GNRC73 takes index by reference and may change it, so GRES73 reads the record that
            // GNRC73 located.
            int index = 0; // must be set to zero when reading from IDENT

            int _INDEN_LENGTH = 5;
            // The IDENT record is read into five values, and the superelement id is at index 2.
            double[] ident_values = new double[_INDEN_LENGTH];
            int status = 0;
            // Retrieve the IDENTITY from the SIN database
            SIFTool.GNRC73(ident, ref index, recordId, ref id, ref status);
            if (status != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(status, "SIFToolStaticHelpers.SuperElementId::GNRC73");
            }
            else
            {
                SIFTool.GRES73(ident, ref index, recordId, ref id, ident_values, ref _INDEN_LENGTH, ref status);
                if (status != 0)
                {
                    ExceptionTrigger.Trigger_ArgumentException(status, "SIFToolStaticHelpers.SuperElementId::GRES73");
                }
            }
            // If a trigger call returns instead of throwing, ident_values is still all zeros and
            // this method returns 0.
            return (int)ident_values[2];
        }






        /// <summary>
        /// Transfers the records from the open SIN database to a new FEM file.
        /// </summary>
        /// <param name="unitFEM">Unit number used when opening the FEM file.</param>
        /// <param name="FEMFilePathAndName">Path and file name of the FEM file to create.</param>
        public static void MoveDataFromSINToFEM(int unitFEM, string FEMFilePathAndName)
        {
            // The FEM file must be created before the transfer.
            int number = 1;
            string fileExtension = ".FEM";
            string statusNew = "NEW";
            string statusFormatted = "FORMATTED";
            // The FEM file has to be opened on unitFEM before SRES73, because SRES73 binds the
            // transfer to that unit.
            string statusAllocation = "NORSAM";
            int _OK = 0;
            SIFTool.OPENSQ(ref unitFEM, FEMFilePathAndName, string.Empty, fileExtension, statusNew, statusFormatted, ref _OK);

            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromSINToFEM.SIFTool.OPENSQ");
            }

            int entireDatabases = 0;
            // The argument order here is the reverse of the FEM-to-SIN call: the database side
            // comes first, then the formatted FEM unit.
            SIFTool.SRES73(ref number, statusAllocation, ref unitFEM, statusFormatted, ref entireDatabases, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromSINToFEM.SIFTool.SRES73");
            }
            int statusFEM = 0;
            SIFTool.MRES73(ref statusFEM, ref _OK);
            // Only negative MRES73 codes are treated as failures. Positive codes are warnings and
            // are allowed through.
            if (_OK < 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromSINToFEM.SIFTool.MRES73");
            }

            // CLOSSQ reuses _OK, so a warning code still held from MRES73 is overwritten here.
            SIFTool.CLOSSQ(ref unitFEM, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromSINToFEM.SIFTool.CLOSSQ");
            }
        }
        /// <summary>
        /// Combines the paths and file names and moves the data from the FEM file to a new SIN file,
        /// closing the SIN file afterwards.
        /// SIFTool.SIFTOL() must be called before this method is called.
        /// </summary>
        /// <param name="unitFEM">Unit number used when opening the FEM file.</param>
        public static void MoveDataFromFEMToSIN_A(int unitFEM, string FEMFileName, string FEMFilePath, string SINFileName, string SINFilePath)
        {
            string fullFilePathAndName = Path.Combine(FEMFilePath, FEMFileName);
            string fullSinFilePath = Path.Combine(SINFilePath, SINFileName);
            // The extensions are passed separately as ".FEM" and ".SIN", so the file names given
            // here should not include them.
            MoveDataFromFEMToSIN(true, unitFEM, fullFilePathAndName, fullSinFilePath);
        }

        public static void MoveDataFromFEMToSIN(bool CloseSinFile, int unitFEM, string FEMFilePathAndName, string SINFilePathAndName)
        {

            int amountOfOpenDBSToSet = 1;
            string fileExtension = ".FEM";
            string fileExtensionSIN = ".SIN";
            string statusAllocation = "NORSAM";
            string statusFormatted = "FORMATTED";
            string statusNew = "NEW";
            string statusOld = "OLD";
            int _OK = 0;

            // statusNew is passed by reference, and after OPEN73 it holds the state of the
            // database, not the request. Only an empty new database is accepted.
            SIFTool.OPEN73(ref amountOfOpenDBSToSet, SINFilePathAndName, string.Empty, fileExtensionSIN, ref statusNew);
            //Should be "EMPTY"
            if (statusNew != "EMPTY")
                ExceptionTrigger.Trigger_ArgumentException("SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.OPEN73 - status = " + statusNew);

            SIFTool.OPENSQ(ref unitFEM, FEMFilePathAndName, string.Empty, fileExtension, statusOld, statusFormatted, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.OPENSQ");
            }

            int statusFEM = 0;
            // Here the FEM unit is the source and the SIN database is the target, which is the
            // opposite order from MoveDataFromSINToFEM.
            SIFTool.SRES73(ref unitFEM, statusFormatted, ref amountOfOpenDBSToSet, statusAllocation, ref statusFEM, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.SRES73");
            }



            // The fem file is read into the Tool
            int statusMove = 0;
            SIFTool.MRES73(ref statusMove, ref _OK);

            if (_OK < 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.MRES73");
            }

            SIFTool.CLOSSQ(ref unitFEM, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.CLOSSQ");
            }

            // After the FEM unit is closed, the source is reset to the database itself, so later
            // operations no longer point at the closed unit.
            SIFTool.SRES73(ref amountOfOpenDBSToSet, statusAllocation, ref amountOfOpenDBSToSet, statusAllocation, ref statusFEM, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.SRES73");
            }

            // Set the correct id to the possibly newly created database before closing the .sin file
            int id = SIFToolStaticHelpers.SuperElementId();
            SIFTool.PSEL73(ref id, ref _OK);
            if (_OK != 0)
            {
                ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.PSEL73");
            }

            if (CloseSinFile)
            {
                // When CloseSinFile is false, the database stays open for the caller to use and
                // must be closed by the caller later.
                SIFTool.CLOS73(ref amountOfOpenDBSToSet, ref _OK);

                if (_OK != 0)
                {
                    ExceptionTrigger.Trigger_ArgumentException(_OK, "SIFToolStaticHelpers.MoveDataFromFEMToSIN.SIFTool.CLOS73");
                }
            }
        }
    }
}
