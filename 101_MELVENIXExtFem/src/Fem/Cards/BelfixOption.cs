/*
 * Five options with implicit values counting from zero, so Invalid is the default.
 */
namespace MELVENIX.ExtFem.Fem.Cards
{
    public enum BelfixOption
    {
        Invalid,
        Fixation,
        Spring,
        FixationEnd,
        SpringEnd,
    }
}
