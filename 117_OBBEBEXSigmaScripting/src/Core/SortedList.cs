namespace OBBEBEX.Sigma.Scripting.Core
{
    /// <summary>
    /// Field name to field type table of a scope, kept sorted by name.
    /// </summary>
    public class SortedList : System.Collections.SortedList
    {
    }
}
