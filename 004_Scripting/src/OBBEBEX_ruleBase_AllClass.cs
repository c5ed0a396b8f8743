namespace Scripting
{
    /// <summary>
    /// Base of the scripted RU_NAV rule base part (AllRuleBases_Scripted.cs names it); the part uses none of its
    /// members, so it holds none.
    /// </summary>
    public class OBBEBEX_ruleBase_AllClass
    {
    }
}
