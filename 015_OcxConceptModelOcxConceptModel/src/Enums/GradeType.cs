/*
 * Grades valued in declared order from A at 0 through EH at 18, with Invalid last at 19, so a
 * default value reads as A.
 */
#nullable enable
#pragma warning disable CS1591

namespace OcxConceptModel.OcxConceptModel.Enums
{
    public enum GradeType
    {
        A,
        B,
        C,
        D,
        A32,
        D32,
        E32,
        F32,
        A36,
        D36,
        E36,
        F36,
        A40,
        D40,
        E40,
        F40,
        AH,
        DH,
        EH,
        Invalid
    }
}
