namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// One call-site argument, described by its source text.
    /// </summary>
    public class Argument
    {
        public Argument(string expression)
        {
            Expression = expression;
        }

        public string Expression { get; }
    }
}
