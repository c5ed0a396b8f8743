/*
 * Defines nine slot kinds numbered one to nine, leaving zero unnamed.
 */
namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public enum EnumSlotType
    {
        WT = 1,
        D = 2,
        DL = 3,
        LL = 4,
        S = 5,
        Da = 6,
        DLa = 7,
        LLa = 8,
        Sa = 9,
    }
}
