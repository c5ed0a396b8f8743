using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Static wrapper over the native SIF interface; every member forwards to UnsafeNativeMethods
    /// and passes string lengths explicitly because the native side takes fixed-length character
    /// arguments, not terminated strings.
    /// </summary>
    public static class SIFTool
    {
        #region Interface of SifTool

        #region SubRoutines

        public static void CLOS73(ref int IMD, ref int ISTAT)
        => UnsafeNativeMethods.CLOS73(ref IMD, ref ISTAT);

        public static void CLOSSQ(ref int IUNIT, ref int ISTAT)
        => UnsafeNativeMethods.CLOSSQ(ref IUNIT, ref ISTAT);

        public static void CSEL73(ref int IREF, ref int ISTAT)
        => UnsafeNativeMethods.CSEL73(ref IREF, ref ISTAT);

        // Transfer card and data into a data record
        public static void DREC73(string IDGR, ref int NWG, int[] IREF, ref int NIREF, ref int ISTAT)
        => UnsafeNativeMethods.DREC73(new StringBuilder(IDGR), ref NWG, IREF, ref NIREF, ref ISTAT, IDGR.Length);
     

        // Transfer table card and data into a data record
        public static void DTAB73(string IDGR, ref int ISTAT)
        => UnsafeNativeMethods.DTAB73(new StringBuilder(IDGR), ref ISTAT, IDGR.Length);
       

        public static void FSAV73(ref int IREF, ref int ISTAT)
        => UnsafeNativeMethods.FSAV73(ref IREF, ref ISTAT);

        public static void GESLST(ref int IHTOP, int[] ISHREF, ref int N1LSEL, ref int ISTAT)
        => UnsafeNativeMethods.GESLST(ref IHTOP, ISHREF, ref N1LSEL, ref ISTAT);

        /// <summary>
        /// Get record via External reference numbers or load case ID numbers.
        /// </summary>
        public static void GNRC73(string IDGR, ref int NREC, int[] IREF, ref int NREF, ref int ISTAT)
        => UnsafeNativeMethods.GNRC73(new StringBuilder(IDGR), ref NREC, IREF, ref NREF, ref ISTAT, IDGR.Length);
       

        /// <summary>
        /// Get next record and transfer to the internal record.
        /// </summary>
        public static void GREC73(ref string IDGR, ref int NWG, double[] REC, ref int NREC, ref int ISTAT)
        {
            // An empty card name becomes eight zero bytes rather than an empty array, so the
            // native routine always has a writable buffer to return the card name in; the name
            // read back replaces IDGR.
            var cardData = IDGR == string.Empty ? new byte[8] : CreateStatusInput(IDGR, "GREC73");
            UnsafeNativeMethods.GREC73(cardData, ref NWG, REC, ref NREC, ref ISTAT, cardData.Length);            
            IDGR = CreateStatusOutput(cardData);
        }

        public static void GRES73(string IDGR, ref int NWG, int[] IREF, ref int NIREF, double[] REC, ref int NREC, ref int ISTAT)
        => UnsafeNativeMethods.GRES73(new StringBuilder(IDGR), ref NWG, IREF, ref NIREF, REC, ref NREC, ref ISTAT, IDGR.Length);
        

        public static void GSEL73(ref int IREF, ref int ISTAT)
        => UnsafeNativeMethods.GSEL73(ref IREF, ref ISTAT);


        public static void GTXT73(bool trim, int nbytes, string IDGR, int[] IREF, ref int NIREF, ref List<string> TNAME, ref int NLNAME, ref int MLTEXT, ref List<string> TEXT, ref int NLTEXT, ref int ISTAT)
        {
            // Rows default to 72 columns; a positive nbytes overrides that width for both name and
            // text rows.
            int ncol =72;
            if (nbytes>0)
            {
                ncol = nbytes;
            }
            // Both buffers hold MLTEXT rows, so MLTEXT must be at least the number of lines the
            // native call can return, or the native side writes past the arrays.
            byte[,] TNAMEArray = new byte[MLTEXT, ncol];
            byte[,] TEXTArray = new byte[MLTEXT, ncol];
           
            UnsafeNativeMethods.GTXT73(new StringBuilder(IDGR), IREF, ref NIREF, TNAMEArray, ref NLNAME, ref MLTEXT, TEXTArray, ref NLTEXT, ref ISTAT, IDGR.Length, ncol, ncol);
            
            bool ok = true;
            // A negative status leaves TNAME and TEXT untouched; a zero or positive status still
            // converts the lines returned.
            if (ISTAT<0)
            {
                ok = false;
            }

            if (ok)
            {
                // Only the first NLNAME and NLTEXT rows are converted, so a count of zero keeps
                // the caller's lists as they were.
                if (NLNAME>0)
                {
                    TNAME = InterpreteByteArray(ref trim, ref ncol, ref NLNAME, TNAMEArray);
                }
                if (NLTEXT>0)
                {
                    TEXT = InterpreteByteArray(ref trim, ref ncol, ref NLTEXT, TEXTArray);
                }
                
            }

        }

        public static int GetBeamElementStress(bool bConvertId2Internal, int eElId, int loadId,
        ref double[] sigxxArray, ref double[] sigbyxArray, ref double[] sigbzxArray,
        ref double[] tauTxArray, ref double[] tauxyArray, ref double[] tauxzArray, ref double[] vonMisesArray)
        {
            // With bConvertId2Internal false, eElId is passed through as an internal id; the same
            // rule holds for every element getter below.
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                // The lookup returns -1 when the native call does not fill the internal id, and -1
                // is then passed on as the element id.
                newElId = GetInternFromExternElId(eElId);
            }

            try
            {
                return UnsafeNativeMethods.GetBeamElementStress(ref newElId, ref loadId, sigxxArray, sigbyxArray, sigbzxArray, tauTxArray, tauxyArray, tauxzArray, vonMisesArray);
            }
            catch
            {
                // Any exception from the native call, including a marshalling failure, is reported
                // as -1 instead of being thrown.
                return -1;
            }
        }

        public static void GetBeamSection(bool bConvertId2Internal, ref int eElId,
        ref double area, ref double sectModWx, ref double sectModWy, ref double sectModWz, ref double staticAreaSy, ref double staticAreaSz)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            UnsafeNativeMethods.GetBeamSection(ref newElId, ref area, ref sectModWx, ref sectModWy, ref sectModWz, ref staticAreaSy, ref staticAreaSz);
        }

        public static void GetElementCenterStress(bool bConvertId2Internal, ref int eElId, ref int loadId,
        ref double sigmaX, ref double sigmaY, ref double tau, ref double vonMises)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }
            UnsafeNativeMethods.GetElementCenterStress_(ref newElId, ref loadId, ref sigmaX, ref sigmaY, ref tau, ref vonMises);
        }

        public static void GetElementCoord(bool bConvertId2Internal, ref int eElId, ref int neNode, ref double[] elementCoordinateArray)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            UnsafeNativeMethods.GetElementCoord(ref newElId, ref neNode, elementCoordinateArray);
        }

        public static void GetElementMaterial(bool bConvertId2Internal, ref int eElId, ref double thickness, ref double yield, ref double elasticEModule)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            UnsafeNativeMethods.GetElementMaterial(ref newElId, ref thickness, ref yield, ref elasticEModule);
        }

        public static int GetElementMidpointStress(bool bConvertId2Internal, int eElId, int loadId, ref double[] sigmaX, ref double[] sigmaY, ref double[] tauXy, ref double[] tauXz, ref double[] tauYz, ref double[] vonMises, ref double[] sigmaP1, ref double[] sigmaP2, ref double[] pTrans)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            try
            {
                return UnsafeNativeMethods.GetElementMidpointStress(ref newElId, ref loadId, sigmaX, sigmaY, tauXy, tauXz, tauYz, vonMises, sigmaP1, sigmaP2, pTrans);
            }
            catch 
            {
                return -1;
            }
        }

        public static int GetElementMidpointStressWithTransformation(bool bConvertId2Internal, int eElId, int loadId, ref double[] sigmaX, ref double[] sigmaY, ref double[] tauXy, ref double[] tauXz, ref double[] tauYz, ref double[] vonMises, ref double[] sigmaP1, ref double[] sigmaP2, ref double[] pTrans)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            try
            {
                return UnsafeNativeMethods.GetElementMidpointStressWithTransformation(ref newElId, ref loadId, sigmaX, sigmaY, tauXy, tauXz, tauYz, vonMises, sigmaP1, sigmaP2, pTrans);
            }
            catch 
            {
                return -1;
            }
        }

        public static void GetElementSize(bool bConvertId2Internal, ref int eElId, ref int elType, ref int neNod)
        {
            int newElId = eElId;
            if (bConvertId2Internal)
            {
                newElId = GetInternFromExternElId(eElId);
            }

            UnsafeNativeMethods.GetElementSize(ref newElId, ref elType, ref neNod);
        }

        public static int GetExternFromInternElId(int intElementId)
        {
            int extElementId = -1;

            UnsafeNativeMethods.GetElementExternal(ref intElementId, ref extElementId);
            return extElementId;
        }

        public static int GetInternFromExternElId(int extElementId)
        {
            int intElId = -1;
            UnsafeNativeMethods.GetElementInternal(ref extElementId, ref intElId);
            return intElId;
        }

        public static int GetResultCaseAttributes(ref int iRes, ref int iRun, ref int iLoad, ref int iCompl, ref bool lComb,
        ref string calculationType, int calcTypeStringLength, ref int numTyp, ref int[] idRef, ref double[] refDat, ref int mTyp,
        ref string[] attributeType, int attrTypeStringLength)
        {

            try
            {
                if (attrTypeStringLength < 1)
                {
                    attrTypeStringLength = 20; //assign default value
                }
                int errorValue;

                // Capacity is numTyp times the field width; with the default width of 20 and
                // numTyp 3 that gives 60 characters.
                StringBuilder sBuilder = new StringBuilder(numTyp * attrTypeStringLength);


                errorValue = UnsafeNativeMethods.GetResultCaseAttributes(ref iRes, ref iRun, ref iLoad, ref iCompl, ref lComb,
                    ref calculationType, calcTypeStringLength, ref numTyp, idRef, refDat, ref mTyp, sBuilder, attrTypeStringLength);


                // The last character of the buffer is dropped before splitting on semicolons; with
                // numTyp 3 and width 20 the text read is characters 0 to 58.
                attributeType = sBuilder.ToString(0, numTyp * attrTypeStringLength - 1).Split(';');
                return errorValue;
            }
            catch
            {
                return -1;
            }
        }

        public static int GetResultCaseCount(ref int numberOfResults, ref int mLen, ref int mTyp)
        {
           return UnsafeNativeMethods.GetResultCaseCount(ref numberOfResults, ref mLen, ref mTyp);            
        }

        public static int GetResultCaseNames(int numberOfResults, ref string[] resultCaseNames, int stringLength)
        {       
            try
            {

                StringBuilder sResultsName = new StringBuilder(numberOfResults * stringLength);

                int errorValue = UnsafeNativeMethods.GetResultCaseNames(ref numberOfResults, sResultsName, stringLength);

                // Names are separated by whitespace, so a result case name that contains a space
                // is split into several entries.
                resultCaseNames = Regex.Split(sResultsName.ToString(0, numberOfResults * stringLength - 1).Trim(), @"\s+");

                return errorValue;
            }
            catch 
            {
                return -1;
            }
        }

        public static int GetSetBoundary(ref int setId, ref double minX, ref double minY, ref double minZ, ref double maxX, ref double maxY, ref double maxZ)
        {
            return UnsafeNativeMethods.GetSetBoundary(ref setId, ref minX, ref minY, ref minZ, ref maxX, ref maxY, ref maxZ);
        }

        public static void GetSetCount(ref int numberOfSets, ref int stringLengthOut)
        => UnsafeNativeMethods.GetSetCount(ref numberOfSets, ref stringLengthOut);
        

        public static void GetSetElements(bool bElementIdOutIsInternal, ref int setId, ref int nEl, ref int[] elementIdArray)
        {
            // elementIdArray must already hold at least nEl entries; the native call fills it in
            // place and does not resize it.
            UnsafeNativeMethods.GetSetElements(ref setId, ref nEl, elementIdArray);
            if (!bElementIdOutIsInternal)
            {
                //convert to external number
                for (int i = 0; i < nEl; i++)
                {
                    // One native lookup per element; an id with no external number becomes -1.
                    elementIdArray[i] = GetExternFromInternElId(elementIdArray[i]);
                }
            }
        }

        public static int GetSetNames(int numberOfSets, ref int[] setIdArray, out string[] setNameArray, int stringLength)
        {
            StringBuilder concatanatedNameStrings = new StringBuilder(numberOfSets * stringLength);
            int errorValue = UnsafeNativeMethods.GetSetNames(ref numberOfSets, setIdArray, concatanatedNameStrings, stringLength);

            //Splitting string with semicolon
            setNameArray = concatanatedNameStrings.ToString(0, Math.Max(0, numberOfSets * stringLength - 1)).Split(';');

            //Remove not wanted tail in string
            for(int i =0; i < setNameArray.Length; i++)
            {
                // Trims the blank padding left from the fixed-width fields.
                setNameArray[i] = setNameArray[i].TrimEnd();
            }    
            
            return errorValue;
        }

        public static void GetSetSize(ref int setId, ref int nEl)
        => UnsafeNativeMethods.GetSetSize(ref setId, ref nEl);
        

        public static void MRES73(ref int IOP, ref int ISTAT)
        => UnsafeNativeMethods.MRES73(ref IOP, ref ISTAT);
        

        public static void OPEN73(ref int IMD, string PREFIX, string FILNAM, string EXT, ref string STATUS)
        {
            byte[] data = CreateStatusInput(STATUS, "OPEN73");

            UnsafeNativeMethods.OPEN73(ref IMD, new StringBuilder(PREFIX), new StringBuilder(FILNAM), new StringBuilder(EXT), data, PREFIX.Length, FILNAM.Length, EXT.Length, data.Length);

            STATUS = CreateStatusOutput(data);
        }

        public static void OPENSQ(ref int IUNIT, string FILPRE, string FILNAM, string FILTYP, string STATUS, string FORM, ref int ISTAT)
        {
            UnsafeNativeMethods.OPENSQ(ref IUNIT, new StringBuilder(FILPRE), new StringBuilder(FILNAM), new StringBuilder(FILTYP), new StringBuilder(STATUS), new StringBuilder(FORM), ref ISTAT, FILPRE.Length, FILNAM.Length, FILTYP.Length, STATUS.Length, FORM.Length);
        }

        public static void PREM73(string IDGR, ref int NWG, int[] IREF, ref int NREF, ref int IPREC, double[] REC, ref int NREC, ref int ISTAT)
        => UnsafeNativeMethods.PREM73(new StringBuilder(IDGR), ref NWG, IREF, ref NREF, ref IPREC, REC, ref NREC, ref ISTAT, IDGR.Length);
     
        public static void PRES73(string IDGR, ref int NWG, double[] REC, ref int NREC, ref int ISTAT)
        => UnsafeNativeMethods.PRES73(new System.Text.StringBuilder(IDGR), ref NWG, REC, ref NREC, ref ISTAT, IDGR.Length);
      

        public static void PSEL73(ref int IREF, ref int ISTAT)
        => UnsafeNativeMethods.PSEL73(ref IREF, ref ISTAT);
   
        public static void PTAB73(string IDGR, int[] ITAB, ref int NTAB, ref int ISTAT)
        => UnsafeNativeMethods.PTAB73(new System.Text.StringBuilder(IDGR), ITAB, ref NTAB, ref ISTAT, IDGR.Length);
        

        public static void PTXT73(string IDGR, int[] IREF, ref int NIREF, string TNAME, List<string> TEXT, ref int ISTAT)
        {
            // All rows are padded with blanks to the length of the longest string, since the
            // native side reads a rectangular block ncol wide.
            int ncol = 0;
            int nrtext = 0;
            byte[,] BTEXT = null;

            if (TEXT != null)
            {
                foreach (string text in TEXT)
                {
                    if (text.Length > ncol)
                    {
                        ncol = text.Length;
                    }
                }
            
                BTEXT = new byte[TEXT.Count, ncol];

                int iRow = 0;
                foreach (string text in TEXT)
                {
                    char[] chartext = text.ToCharArray();

                    for (int j = 0; j < ncol; j++)
                    {
                        BTEXT[iRow, j] = (byte)' ';
                    }
                    for (int j = 0; j < text.Length; ++j)
                    {
                        // Each character is cast to one byte, so characters above 255 lose their
                        // high bits.
                        BTEXT[iRow, j] = (byte)chartext[j];
                    }
                    ++iRow;
                }
                nrtext = TEXT.Count;
            }

            int nrname = 0;
            string namestring = null;

            if (TNAME != null)
            {
                nrname = 1;
                namestring = TNAME;

            }
            else
            {
                // With no name, a single blank is passed so that the string length is never zero,
                // while nrname stays 0.
                namestring = " ";
            }


            // The native call is skipped when there is neither text nor a name, and ISTAT keeps
            // its incoming value.
            if ((nrtext != 0) || (nrname != 0))
            {
                UnsafeNativeMethods.PTXT73(new StringBuilder(IDGR), IREF, ref NIREF, new StringBuilder(namestring), ref nrname, BTEXT, ref nrtext, ref ISTAT, IDGR.Length, namestring.Length, ncol);
            }
        }

        public static void RSEL73(ref int ISTAT)
        => UnsafeNativeMethods.RSEL73(ref ISTAT);
        

        public static void SFIR73(string IDGR, ref int ILOP, ref int ISTAT)
        => UnsafeNativeMethods.SFIR73(new StringBuilder(IDGR), ref ILOP, ref ISTAT, IDGR.Length);
        

        public static void SIFGLS(ref int IHTOP, string OPTION, ref int MIHREF, int[] IHREF, ref int NIHREF, ref int ISTAT)
        => UnsafeNativeMethods.SIFGLS(ref IHTOP, new StringBuilder(OPTION), ref MIHREF, IHREF, ref NIHREF, ref ISTAT, OPTION.Length);
        
        public static void SIFLST(ref int IUNIT, int[] ISHREF, ref int NSEL)
        => UnsafeNativeMethods.SIFLST(ref IUNIT, ISHREF, ref NSEL);
        

        public static void SIFTOL(ref int LUMES, ref int LUNOR, ref int NCD, int[] IUCD, ref int NMD, int[] IUMD, ref int ISTAT)
        => UnsafeNativeMethods.SIFTOL(ref LUMES, ref LUNOR, ref NCD, IUCD, ref NMD, IUMD, ref ISTAT);
        
        public static void SRES73(ref int IFIL, string IFORM, ref int OFIL, string OFORM, ref int IPRSW, ref int ISTAT)
        => UnsafeNativeMethods.SRES73(ref IFIL, new StringBuilder(IFORM), ref OFIL, new StringBuilder(OFORM), ref IPRSW, ref ISTAT, IFORM.Length, OFORM.Length);
        
        //Import file FEM or SIN into the in the SIN results database
        public static int SiftoolRead(string fileNameIn, ref int superElementNoIn)
        => UnsafeNativeMethods.SiftoolRead(new StringBuilder(fileNameIn), fileNameIn.Length, ref superElementNoIn);

        public static void VTCPUN(ref int icpun)
        => UnsafeNativeMethods.VTCPUN(ref icpun);
        

        public static string VTPRMS(string CFUNC, string CKEY, string CVALUE)
        {
            // The function name is compared without regard to case; names other than PUT and GET
            // do nothing.
            if (CFUNC.ToUpper() == "PUT")
            {
                var cvalue = new byte[CVALUE.Length];

                char[] carray = CVALUE.ToCharArray();

                for (var i = 0; i < CVALUE.Length; i++)
                {
                    cvalue[i] = (byte)carray[i];
                }
                UnsafeNativeMethods.VTPRMS(new StringBuilder(CFUNC), new StringBuilder(CKEY), cvalue, CFUNC.Length, CKEY.Length, CVALUE.Length);
            }

            else if (CFUNC.ToUpper() == "GET")
            {
                // GET reads into a 72-byte buffer and passes that buffer's length as the value length;
                // the value read is returned.
                byte[] cvalue = new byte[72];

              UnsafeNativeMethods.VTPRMS(new StringBuilder(CFUNC), new StringBuilder(CKEY), cvalue, CFUNC.Length, CKEY.Length, cvalue.Length);               
              CVALUE = CreateStatusOutput(cvalue);
            }
            return CVALUE;
        }

        #endregion SubRoutines

        #endregion Interface of SifTool

        #region HelperMethods

        private static byte[] CreateStatusInput(string STATUS, string nativeMethod)
        {
            // In Order to avoid GURUMEDITATION when calling the native method OPEN73
            var minArraySize = 0;

            // OPEN73 writes back a status word, so its buffer is at least 11 bytes even when the
            // input status is shorter; blanks fill the remainder.
            if (nativeMethod.Trim().ToUpper().Contains("OPEN73"))
            {
                minArraySize = 11;
            }

            // Characters are cast to single bytes; with "NEW" and OPEN73 the buffer is "NEW"
            // followed by eight blanks.
            var strdata = new byte[Math.Max(minArraySize, STATUS.Length)];
            
            var statusString = new char[Math.Max(minArraySize, STATUS.Length)];

            for (int i = 0; i < statusString.Length; i++)
                statusString[i] = ' ';

            var charSt = STATUS.ToCharArray();

            for (int i = 0; i < charSt.Length; i++)
                statusString[i] = charSt[i];

            for (int i = 0; i < statusString.Length; i++)
                strdata[i] = (byte)statusString[i];

            return strdata;
        }

        private static string CreateStatusOutput(byte[] transferStatus)
        {
            //Define array
            var statusString1 = new char[transferStatus.Length];

            //Create charstring
            for (int i = 0; i < transferStatus.Length; i++)
                statusString1[i] = (char)transferStatus[i];

            //Create string of charstring
            return new string(statusString1).Trim();
        }

        private static List<string> InterpreteByteArray(ref bool trim, ref int ncol, ref int NLTEXT, byte[,] bTEXT)
        {
            char[] tchar = new char[ncol];

            List<string> tlist = new List<string>();

            for (int i = 0; i < NLTEXT; i++)
            {
                for (int j = 0; j < ncol; j++)
                {
                    // The blank fill is overwritten at once by the loop below, so each row is
                    // taken at the full ncol width, including any zero bytes.
                    tchar[j] = ' ';
                }
                for (int j = 0; j < ncol; j++)
                {
                    tchar[j] = (char)bTEXT[i, j];
                }

                string tmpstr = new string(tchar);
                if (trim)
                {
                    tlist.Add(tmpstr.Trim());
                }
                else
                {
                    tlist.Add(tmpstr);
                }
            }
            return tlist;
        }

        #endregion HelperMethods
    }
}
