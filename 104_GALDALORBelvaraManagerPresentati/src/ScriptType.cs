namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Which of an activity's scripts a script picker or editor works on (ScriptPicker names the first PreExec).
    /// </summary>
    public enum ScriptType
    {
        PreExecuteScript,
        PostExecuteScript,
        PreExec = PreExecuteScript
    }
}
