using System;
using System.Linq;

using GALDALOR.Belvara.Commons.SifTool;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Utility class for initializing the SIFTOOL and opening result databases.
    /// </summary>
    public static class WindToolGlobals
    {
        /// <summary>
        /// The call counter is used to ensure that the SIFTOOL
        /// is only initialized once.
        /// </summary>
        private static int _callCounter;

        /// <summary>
        /// Local write unit number. Used in InitializeSiftool().
        /// </summary>
        public const int _output = 6;
        /// <summary>
        /// Default FEM file unit number. InitializeSiftool() passes FEMFileUnit to SIFTOL instead.
        /// </summary>
        public const int _FEMFileUnitNumber = 10;
        /// <summary>
        /// First unit number handed out by CreateInitConstants().
        /// </summary>
        public const int _ncd = 10;
        /// <summary>
        /// Number of SIFTOOL databases opened by OpenSIFToolDataBase().
        /// </summary>
        public const int _NumberOfSIFDataBasesToOpen = 1;
        /// <summary>
        /// First free unit number after the units set up by CreateInitConstants().
        /// </summary>
        public static int FEMFileUnit
        {
            get;
            private set;
        }

        public static string OutPutFilePathAndName
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes the SIFTOOL. Only the first call has any effect.
        /// </summary>
        public static void InitializeSiftool()
        {
            // The method is just a local wrapper for the 
            // fortran toolset start routine.
            // Initialize only once.
            if (_callCounter == 0)
            {
                // OUTNAME is only set when a path is given. It has to be set before SIFTOL, since
                // this runs only on the first successful call.
                if (OutPutFilePathAndName != null && OutPutFilePathAndName != string.Empty)
                {
                    SIFTool.VTPRMS("PUT", "OUTNAME", OutPutFilePathAndName);
                }

                int output = _output;
                // Input uses the same unit number as output, which is 6.
                int input = _output;
                int unitFEM = _FEMFileUnitNumber;
                int[] IUCD;
                int NMD;
                int[] IUMD;
                // With _ncd = 10, this gives IUCD = {10, 11}, IUMD = {12} and FEMFileUnit = 13.
                CreateInitConstants(out IUCD, out NMD, out IUMD);
                unitFEM = FEMFileUnit;

                int _OK = 0;
                SIFTool.SIFTOL(ref output, ref input, ref unitFEM, IUCD, ref NMD, IUMD, ref _OK);

                // The counter is only incremented on success, so after a failed start the next
                // call tries to initialise again.
                if (_OK != 0)
                {
                    throw new ApplicationException("InitializeSIFTool.SIFTol: SIFTool initialization failed.");
                }
                else
                {
                    _callCounter++;
                }
            }
        }

        /// <summary>
        /// Sets up the initialization constants for SIFTOOL.
        /// Unit numbers are handed out consecutively starting at _ncd,
        /// and FEMFileUnit is set to the next free unit number.
        /// </summary>
        /// <PARAM name="IUCD">
        /// Integer array with two unit numbers: _ncd and _ncd+1.
        /// </PARAM>
        /// <PARAM name="NMD">
        /// Number of results data base files to be opened. Always 1.
        /// </PARAM>
        /// <PARAM name="IUMD">
        /// NMD unit numbers following those in IUCD.
        /// </PARAM>
        public static void CreateInitConstants(out int[] IUCD, out int NMD, out int[] IUMD)
        {
            int number = _ncd;

            // C# evaluates array initializers from left to right, so the two units are 10 and 11
            // in that order.
            IUCD = new int[] { number++, number++ };
            // This always evaluates to 1, which matches _NumberOfSIFDataBasesToOpen.
            NMD = Math.Max(1, 1);

            IUMD = new int[NMD];

            for (int i = 0; i < NMD; i++)
            {
                IUMD[i] = number++;
            }
            // FEMFileUnit is only set once this method has run. Before that it keeps its default
            // value of 0.
            FEMFileUnit = number;
        }

        /// <summary>
        /// Opens a result database (.SIN) for reading. InitializeSiftool() must be called first.
        /// </summary>
        /// <PARAM name="pathAndName">
        /// Result file data base path.
        /// </PARAM>
        public static void OpenSIFToolDataBase(string pathAndName)
        {
            int dbCount = _NumberOfSIFDataBasesToOpen;
            string fileExtension = ".SIN";
            string status = "READ";
            // OPEN73 returns its result in status, which replaces "READ". A value of "RESULTS"
            // means an existing result database was opened.
            SIFTool.OPEN73(ref dbCount, pathAndName, string.Empty, fileExtension, ref status);

            if (status != "RESULTS")
                ExceptionTrigger.Trigger_ArgumentException("HandlingFrameworkResultData.OpenFrameworkResultDB.SIFTool.OPEN73 - status = " + status);
        }
    }
}
