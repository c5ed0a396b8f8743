namespace GALDALOR.Commons.ObservableModel.Scripting
{
    /// <summary>A model object a script names by a variable: the serializer writes it as <c>var ScriptName = new Type();</c>.</summary>
    public interface IScriptableObject
    {
        string ScriptName { get; set; }
    }

    /// <summary>A list a script adds scriptable objects to.</summary>
    public interface IScriptableList<T> : System.Collections.Generic.IList<T>
    {
    }
}
