/*
 * Abstract base that holds an integer identifier and gates diagnostic output, calling the
 * overridable OnPrint only when the logger verbosity is Verbose.
 */
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.FE.ObjectModel;

public abstract class Base
{
    protected readonly int    Ident;

    protected Base(int id)
    {
        Ident = id;
    }
    
    public void Print()
    {
        if (Logger.Verbocity == Verbocity.Verbose)
        {
            OnPrint();
        }    
    }

    protected virtual void OnPrint()
    {
        Print("No print defined.");
    }
    
    /// <summary>
    /// Formats text with string.Format, so placeholders must match args.
    /// </summary>
    protected virtual void Print(string text, params object[] args)
    {
        if (Logger.Verbocity == Verbocity.Verbose)
        {
            Logger.Info(this, string.Format(text, args));
        }
    }
}
