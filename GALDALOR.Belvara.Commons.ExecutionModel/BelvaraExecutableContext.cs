namespace GALDALOR.Belvara.Commons.ExecutionModel
{
    /// <summary>What a program run needs besides the program: the activity's name, arguments and folder.</summary>
    public class BelvaraExecutableContext
    {
        public string Name { get; set; }

        public string Arguments { get; set; }

        public string WorkingDirectory { get; set; }
    }
}
