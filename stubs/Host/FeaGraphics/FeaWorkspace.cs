// Stand-in for the hull application's workspace contract: the item the FE graphics ask the workspace for.
namespace GALDALOR.Commons.Plugin.Model
{
    public partial interface IWorkspace
    {
        IWorkspaceItem CurrentItem { get; set; }
    }
}
