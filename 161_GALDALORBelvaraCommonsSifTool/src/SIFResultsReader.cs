using System;
using System.IO;

namespace GALDALOR.Belvara.Commons.SifTool
{
    public class SIFResultsReader
    {
        /// <summary>
        /// Initializes the SIFTOOL, opens the .SIN database and reads the current superelement id.
        /// </summary>
        /// <param name="path">The path for the .SIN</param>
        /// <param name="name">The name of the .SIN file</param>
        public SIFResultsReader(String path, String name)
        {
            // InitializeSiftool must run before the database is opened. Calling it for every
            // reader is harmless because only the first successful call has any effect.
            SifToolStartUp.InitializeSiftool();
            // Open the .SIN file
            WindToolGlobals.OpenSIFToolDataBase(Path.Combine(path, name));

            int index = 0;
            int superElementID = 0;
            // Reads the current superelement id from the database that was just opened.
            SIFTool.CSEL73(ref superElementID, ref index);
            SuperElementID = superElementID;
        }

        public int SuperElementID { get; private set; }

        public void ConvertToFEM(String path, String name)
        {
            // FEMFileUnit is only set after InitializeSiftool has run, which the constructor
            // guarantees.
            int unitFEM = SifToolStartUp.FemFileUnit;
            // With name "model" and SuperElementID 1, the file becomes model T1, combined with the
            // path as "modelT1.FEM".
            string pathAndName = Path.Combine(path, name + "T" + SuperElementID.ToString());
            SIFToolStaticHelpers.MoveDataFromSINToFEM(unitFEM, pathAndName);
        }

        /// <summary>
        /// Retrieves the record identification of the IDENT record (GNRC).
        /// </summary>
        public void ConvertAllToFEM(String path, String name)
        {
            // This name is unpadded, while SuperElementId uses the padded "IDENT   ".
            string resultIdentification = "IDENT";
            int index = 0;
            int[] record_ID = new int[3];
            int superElementID = 0;
            int error = 0;
            SIFTool.GNRC73(resultIdentification, ref index, record_ID, ref superElementID, ref error);
        }

        public void ReadRDResRef()
        {
        }

    }
}
