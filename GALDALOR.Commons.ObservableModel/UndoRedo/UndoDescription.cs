namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>What an undo step is: the script command that redoes it and a title to show.</summary>
    public class UndoDescription
    {
        public UndoDescription(string command, string title)
        {
            Command = command;
            Title = title;
        }

        public string Command { get; }

        public string Title { get; }

        public override string ToString()
        {
            return Title;
        }
    }
}
