/*
 * Abstract root that stores an integer id and routes Print through the overridable OnPrint.
 * OnPrint writes formatted text to a log4net debug log.
 */
using log4net;

namespace AlsaVik.FEAModelGraphics.NET10
{

  public abstract class Base
  {
    private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    protected readonly int Ident;

    protected Base(int id)
    {
      this.Ident = id;
    }


    public void Print()
    {
      OnPrint();
    }

    protected virtual void OnPrint()
    {
      this.Print("No print defined.");
    }

    protected virtual void Print(string text, params object[] args)
    {
      // Returning early skips string.Format when debug logging is off.
      if (!Log.IsDebugEnabled)
      {
        return;
      }

      Log.Debug(string.Format(text, args));
    }
  }
}
