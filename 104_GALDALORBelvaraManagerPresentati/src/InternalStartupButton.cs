using System.Windows.Controls;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    ///  A marking class for internal quick start button.
    /// </summary>
    public class InternalStartupButton : Button
    {

    }
}
