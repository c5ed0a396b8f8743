namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    /// <summary>
    /// Docked tool pane (ToolViewModel); ViewManager keeps these in Tools.
    /// </summary>
    public interface IToolViewModel : IContentViewModel
    {
    }
}
