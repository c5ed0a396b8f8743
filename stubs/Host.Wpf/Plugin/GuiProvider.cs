// Stand-in for the hull application's WPF-facing plug-in contract (GALDALOR.Commons.Plugin.Interfaces):
// the views a plug-in gives the host.
using System.Collections.Generic;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    /// <summary>A view the host places (ribbon, property tab, main view).</summary>
    public partial interface IUserControl
    {
        string Name { get; }

        object Tag { get; }
    }

    /// <summary>An entry of the property/edit panels.</summary>
    public partial interface IControlEntry
    {
    }

    public partial interface IWinMDIGuiProvider
    {
        IUserControl MainView { get; }

        IUserControl EditView { get; }

        IUserControl RibbonControl { get; }

        IList<IControlEntry> PropertyControlEntries { get; }

        IList<IControlEntry> EditViewEntries { get; }

        IList<IControlEntry> OptionsControlEntries { get; }

        IList<IUserControl> OutputPaneTabs { get; }

        IList<IUserControl> PropertyTabs { get; }
    }
}
