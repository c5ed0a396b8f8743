/*
 * Thirteen processors with implicit values, General zero; reordering members changes each later
 * member's number.
 */
namespace MELVENIX.ExtFem.Fem.Elements
{
    public enum ElementProcessor
    {
        General,
        Preframe,
        Prefem,
        Sestra,
        ADVANCE,
        Framework,
        Launch,
        Platework,
        Pretube,
        Splice,
        Wadam,
        Wajac,
        Poseidon
    }
}
