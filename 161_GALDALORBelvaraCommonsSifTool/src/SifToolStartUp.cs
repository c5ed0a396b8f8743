using System;
using System.IO;


namespace GALDALOR.Belvara.Commons.SifTool
{
    public static class SifToolStartUp
    {

        public static string SuppressLicenceCheck { get; set; }
        public static int FemFileUnit { get; private set; }

         
        public const int FemFileUnitNumber = 10;
        public const int Output = 16;
        public const int Ncd = 10;         // error number unit
        /// <summary>
        /// Only unit 1 is ever used for the binary database, so one database unit is enough.
        /// </summary>
        public const int NumberOfSifDataBasesToOpen = 1;  // not handling SuperElement using SIFTOOL at the moment therefore NumberOfSifDataBase =1


        // used only in the print fem file module
        public static string OutPutFilePathAndName { get; set; }

        /// <summary>
        /// Makes InitializeSiftool run once per process; it only counts up after a successful
        /// initialization.
        /// </summary>
        private static int callCounter = 0;

        // Close the current Sif data base
        public static void CloseExistingSifToolDataBase()
        {
            int lunit = 1;
            int ISTAT = 0;
            SIFTool.CLOS73(ref lunit, ref ISTAT);
            if (ISTAT != 0)
            {
                string text = string.Format("CloseExistingSifToolDataBase.SIFTool.CLOS73: Close results data base failed.");                
                throw new ApplicationException(text);
            }
        }

        // ** Usage example **
        // String fileName @"C:\\temp\\sifconverter\multifem\multifem.FEM"
        // String fileNameSin  @"C:\\temp\\sifconverter\multifem\multifem.sin"      


        public static void ConvertSif2Sin(string sifPathAndFileName, out string sinPathAndFileName)
        {
            // Open the sif results data base. If the review operator response PROPER HEADER in, it will per
            // default use the file name to create the main name of the SIN file inside OS.
         
            OpenExistingFormattedSifFile(sifPathAndFileName);
          
            string extension;
            GetPathNameAndExtension(sifPathAndFileName, out sinPathAndFileName, out extension);

            sinPathAndFileName = sinPathAndFileName + SifToolConstants.ExtSin;

            OpenNewSifToolDataBase(sinPathAndFileName);
         
            // Set the input and output units and format specifications


            int unitInp = SifToolConstants.Input;
            // Unit 1 is the SIN database opened by OpenNewSifToolDataBase just above, which must
            // happen before SRES73.
            int unitOut = 1;
            int IPRSW = 0;               // Not printed

            int ISTAT = 0;
            SIFTool.SRES73(ref unitInp, SifToolConstants.Format, ref unitOut, SifToolConstants.BinFormat, ref IPRSW, ref ISTAT);

            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSif2Sin: Cannot set input - output units and format specifications.");         
            }

            TransferFromSif2Sin();
          
            int lunit = 1;
            // Pointer tables must be saved before the database is closed, or the records just
            // written cannot be found.
            SIFTool.PSEL73(ref lunit, ref ISTAT);
            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSif2Sin: Cannot save pointer tables to SIN data base.");                
            }
         
            // To close SIF File
            SIFTool.CLOSSQ(ref unitInp, ref ISTAT);
            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSif2Sin: Cannot close input SIF file.");               
            }         
        }
        
        /// <summary>
        /// With no SIN path given, the database already open on unit 1 is converted.
        /// </summary>
        public static void ConvertSin2Sif(string sifPathAndFileName, string sinPathAndFileName = null, int iref = 0)
        {

            // Create new sif file
            if (!string.IsNullOrEmpty(sinPathAndFileName))
            {
               OpenExistingSifToolDataBase(sinPathAndFileName);
            }

            OpenNewFormattedSifFile(sifPathAndFileName);

            int ISTAT = 0;

            // Set current record log index before loop. If not, iwref is not set.
            SIFTool.CSEL73(ref iref, ref ISTAT);

            // Set input / output units and format specifications
            int inunit = 1;
            int IPRSW = 0;
            int outunit = SifToolConstants.Output;
            SIFTool.SRES73(ref inunit, SifToolConstants.BinFormat, ref outunit, SifToolConstants.Format, ref IPRSW, ref ISTAT);
            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSin2Sif: Cannot set input - output units and format specifications.");                
            }

            // Transfer SIN file to FEM
            int Imd = 0;       // 0 = no information in the screen during run.  1 = information in the screen during run.
            SIFTool.MRES73(ref Imd, ref ISTAT);
            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSin2Sif:  Cannot move input SIN data base to SIF data.");                
            }

            SIFTool.CLOSSQ(ref outunit, ref ISTAT);
            if (ISTAT != 0)
            {
                throw new ApplicationException("ConvertSin2Sif: Cannot close output SIF file.");                
            }
        }
        
        public static void CreateInitConstants(out int[] iucd, out int nmd, out int[] iumd)
        {
            // Set up the first numbering of file units.
            // iunit=10,     error number unit (set explicite in program start up)
            // iunit=11,12   undefined
            // iunit=13,14   old and new FEM file (not set)
            // iunit=15,16   Input and output files for convertion programs (Output set explicite in program start up)
            // iunit=17,...  undefined (number of undefined units is "nmd")
            int iunit = SifToolConstants.Ncd;

            // Post-increment gives units 10 and 11 and leaves iunit at 12, so the database units
            // start at 12.
            iucd = new[] { iunit++, iunit++ }; // iunit=10,11; error number unit (set explicite in program start up), undefined
            
            // At least one database unit is always allocated, even if the constant is changed to
            // 0.
            nmd = Math.Max(NumberOfSifDataBasesToOpen, 1);
            iumd = new int[nmd];

            for (int i = 0; i < nmd; i++)
            {
                iumd[i] = iunit++;
            }

            //Keep the index to the FreeUnitNumber for later use
            FemFileUnit = iunit;
        }

        

        public static void InitializeSiftool()
        {
            if (callCounter != 0) return;
            
            if (!string.IsNullOrEmpty(OutPutFilePathAndName))
            {
                SIFTool.VTPRMS("PUT", "OUTNAME", OutPutFilePathAndName);
            }
            // Set the input and output files to use for writing FEM file
            int lunmes = SifToolConstants.Output;
            int lunor = SifToolConstants.Output;

            // Error number unit. This unit is used for writing error numbers to display.
            // If -10 is used no error message is written and the execution of the program is not stopped
            // This unit number must be different from lunmes, lunor and the numbers below.
            int ncd = SifToolConstants.Ncd;

            // Prepare the ErrorUnitNumbers
            int[] iucd;
            int nmd;
            int[] iumd;

            CreateInitConstants(out iucd, out nmd, out iumd);

            int ISTAT = 0;
            
            // Used to suppress licence-check
            if (!string.IsNullOrEmpty(SuppressLicenceCheck) && SuppressLicenceCheck == "SuppressLicenceCheck")
            {
                // The returned unit is negated and passed as the incoming status to SIFTOL;
                // without suppression the status passed in is 0.
                SIFTool.VTCPUN(ref ISTAT);
                ISTAT = -ISTAT;
            }
            SIFTool.SIFTOL(ref lunmes, ref lunor, ref ncd,
               iucd, ref nmd, iumd,
               ref ISTAT);
            
            if (ISTAT != 0)
            {
                throw new ApplicationException("InitializeSIFTool.SIFTool.SIFTOL: SIFTool initialization failed.");                
            }
            callCounter++;
        }


        // to open existing fem file

        public static void OpenExistingFormattedSifFile(string sifPathAndFileName)
        {
            if (File.Exists(sifPathAndFileName) == false)
            {
                throw new FileNotFoundException("OpenExistingFormattedSifFile: Cannot find input FEM data file.");
            }

            string filenam;
            string filext;

            int LUNFR = SifToolConstants.Input;
            int ISTAT = 0;

            GetPathNameAndExtension(sifPathAndFileName, out filenam, out filext);
            SIFTool.OPENSQ(ref LUNFR, filenam, string.Empty, filext, SifToolConstants.Old, SifToolConstants.Format, ref ISTAT);

            if (ISTAT != 0)
            {
                throw new ApplicationException("OpenExistingFormattedSifFile: Open existing SIF file failed.");                
            }
        }
               
        //   ADD : 23DEC15  :  Add a function so user can open existing Sif tool files


        // to open existing sifresults file
        public static void OpenExistingSifToolDataBase(string sinPathAndFileName)
        {
            if (File.Exists(sinPathAndFileName) == false)
            {
                throw new FileNotFoundException("OpenExistingSifToolDataBase: Cannot find input SIN data file.");
            }

            string fileOpenStatus = SifToolConstants.Read;
            string databaseFileNameWithoutExtension;
            string extension;
            GetPathNameAndExtension(sinPathAndFileName, out databaseFileNameWithoutExtension, out extension);

            if (extension != SifToolConstants.ExtSin)
            {
                throw new ApplicationException("OpenExistingSifToolDataBase: Wrong extension on SIN data base.");
            }

            int unitNumber = 1;  // ** always set to unit number 1 in sif tool ** 
            // Success is read from the returned status word rather than from ISTAT: an existing
            // database reports RESULTS.
            SIFTool.OPEN73(ref unitNumber, databaseFileNameWithoutExtension, string.Empty, extension, ref fileOpenStatus);
            
            if (fileOpenStatus != SifToolConstants.SinResults)
            {
                throw new ApplicationException("OpenExistingSifToolDataBase: Open existing SIN data base failed.");                
            }
        }         

        // to open new fem file
        public static void OpenNewFormattedSifFile(string sifPathAndFileName)
        {
            // Open new fem files

            int iunit = SifToolConstants.Output;
            int ISTAT = 0;

            string filenam;
            string filext;

            GetPathNameAndExtension(sifPathAndFileName, out filenam, out filext);

            SIFTool.OPENSQ(ref iunit, filenam, string.Empty, filext, SifToolConstants.New, SifToolConstants.Format, ref ISTAT);

            if (ISTAT != 0)
            {
                throw new ApplicationException("OpenNewFormattedSifFile: Open new SIF file failed.");
            }
        }       


        // to open new sifresults file
        public static void OpenNewSifToolDataBase(string sinPathAndFileName)
        {
            // Open new SIN data base
          
            string databaseFileNameWithoutExtension;
            string extension;
            GetPathNameAndExtension(sinPathAndFileName, out databaseFileNameWithoutExtension, out extension);   
            // The extension is always forced to .SIN, whatever extension the caller supplied.
            extension = SifToolConstants.ExtSin;

            string databaseFileName = Path.GetFileName(sinPathAndFileName);
            // Removing the file name from the full path leaves the directory; the directory is
            // created if it does not exist, because the native open does not create folders.
            string databaseFileDirectory = databaseFileName != null
                ? Path.GetFullPath(sinPathAndFileName).Replace(databaseFileName, string.Empty)
                : Path.GetFullPath(sinPathAndFileName);
     
            if (!Directory.Exists(databaseFileDirectory))
            {
                Directory.CreateDirectory(databaseFileDirectory);
            }

            int unitNumber = 1;  // ** always set to unit number 1 in sif tool ** 
            string fileOpenStatus = SifToolConstants.New;            
            SIFTool.OPEN73(ref unitNumber, databaseFileNameWithoutExtension, string.Empty, extension, ref fileOpenStatus);
           
            // A newly created database reports EMPTY; any other word means the open failed.
            if (fileOpenStatus != SifToolConstants.SinEmpty)
            {
                throw new ApplicationException("OpenNewSifToolDataBase: Open new SIN data base failed.");                
            }
        }
       

        private static void TransferFromSif2Sin()
        {
            // Transfer SIF file to SIN

            int ISTAT = 0;
            
            int Imd = 0;       // 0 = no information in the screen during run.  1 = information in the screen during run.


            while (true)
            {
                SIFTool.MRES73(ref Imd, ref ISTAT);

                if (ISTAT != 0)
                {
                    // Status 7301 ends the loop normally and 7302 is skipped; any other non-zero
                    // status aborts the transfer.
                    if (ISTAT == 7301)          // End of file found (OK!)
                    {
                        break;
                    }
                    else if (ISTAT == 7302)      // Union TEMP problem (TEMP ignored)
                    {
                        continue;
                    }

                    throw new ApplicationException("ConvertSif2Sin: Cannot move input SIF data to SIN data base.");
                }
            }
        }
        /// <summary>
        /// Input pathAndFileName = "C:/temp/fem.fem"
        /// outputs pathAndName = "C:/temp/fem"
        /// and extension = ".fem"
        /// </summary>
        /// <param name="pathAndFileName"></param>
        /// <param name="pathAndName"></param>
        /// <param name="extension"></param>
        private static void GetPathNameAndExtension(string pathAndFileName, out string pathAndName, out string extension)
        {
            extension = Path.GetExtension(pathAndFileName);
            if (extension != null)
                pathAndName = pathAndFileName.Replace(extension, string.Empty);
            else
            {
                pathAndName = pathAndFileName;
                extension = string.Empty;
            }
        }
        
    }
}
