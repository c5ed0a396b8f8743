namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>A model object a script names by a variable: the serializer writes it as <c>var ScriptName = new Type();</c>.</summary>
    public interface IScriptableObject
    {
        string ScriptName { get; set; }
    }
}
