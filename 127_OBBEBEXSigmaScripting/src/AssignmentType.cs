/*
 * Lists the assignment kinds: plain assignment and four compound forms.
 */
namespace OBBEBEX.Sigma.Scripting
{
    public enum AssignmentType
    {
        Equals, Plus_Equals, Minus_Equals, Multiply_Equals, Divide_Equals
    }
}
