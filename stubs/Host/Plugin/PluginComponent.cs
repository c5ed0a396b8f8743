// Stand-in for the hull application's plug-in contract (GALDALOR.Commons.Plugin.Interfaces): the part of a
// plug-in the host loads and initialises; its views are in Host.Wpf (IWinMDIGuiProvider).
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public partial interface IPluginComponent
    {
        string AssemblyName { get; }

        string FullTypeName { get; }

        string Name { get; }

        void Initialize(IContainerFacade container);

        void InitializeSession();
    }
}
