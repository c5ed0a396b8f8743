namespace OBBEBEX.Sigma.Scripting.JavaScript
{
    /// <summary>
    /// Defines the signature of a script function
    /// </summary>
    public delegate object ScriptFunctionDelegate(params object[] arguments);
}
