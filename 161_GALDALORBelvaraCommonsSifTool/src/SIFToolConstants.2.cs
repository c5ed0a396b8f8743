/*
 * Holds compile-time constants for the SIF tool: integer identifiers, the .FEM and .SIN
 * extensions, file code words and a record length. Being const, these values are built into each
 * calling assembly, so a change needs those callers rebuilt.
 */
namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Constants used in Sif Tool.
    /// </summary>
    public static class SIFToolConstants
    {
        public const int ncd = 10; // Input file
        public const int output = 6;
        public const int imd_01 = 1;
        public const int imd_02 = 2;

        // Extensions

        public const string extFEM = ".FEM";
        public const string extSIN = ".SIN";

        // file code words

        public const string Old = "OLD";
        public const string Read = "READ";
        public const string New = "NEW";
        public const string Format = "FORMATTED";
        public const string BinFormat = "NORSAM";

        public const int InitialRecordLength = 256;
    }
}
