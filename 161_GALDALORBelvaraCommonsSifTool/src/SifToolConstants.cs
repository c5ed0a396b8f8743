namespace GALDALOR.Belvara.Commons.SifTool
{
    /// <summary>
    /// Unit numbers, file extensions and status keywords passed to the native open, convert and
    /// close calls.
    /// </summary>
    public class SifToolConstants
    {
        public const int SupelRef = 1;
        public const int Ncd = 10; // error number unit (set explicite in program start up)
        public const int Input = 15; 
        public const int Output = 16;
        public const int Imd01 = 1;

        public const string ExtFem = ".FEM";
        public const string ExtSin = ".SIN";
        public const string Old = "OLD";
        public const string Read = "READ";
        public const string New = "NEW";
        public const string Format = "FORMATTED";
        public const string BinFormat = "NORSAM";
        public const string SinResults = "RESULTS";
        public const string SinEmpty = "EMPTY";
        /// <summary>
        /// Starting record length for record buffers.
        /// </summary>
        public const int InitialRecordLength = 256;
    }
}
