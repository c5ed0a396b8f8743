using GALDALOR.Commons.ModelCore;

namespace GALDALOR.Commons.ObservableModel.UndoRedo
{
    /// <summary>A value of an observable property changed: undoing sets the old value back, and returns the redo step.</summary>
    public class PropertyChangeUndoRedoAction : UndoRedoActionBase
    {
        public PropertyChangeUndoRedoAction(ObservableObjectCore owner, ObservableProperty property, object oldValue, object newValue, string command)
            : base(command, null)
        {
            Owner = owner;
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public ObservableObjectCore Owner { get; }

        public ObservableProperty Property { get; }

        public object OldValue { get; }

        public object NewValue { get; }

        public override UndoRedoActionBase Do(GALDALOR.Commons.ModelCore.IScriptingService scriptingService)
        {
            Owner.SetValueCore(Property, OldValue);
            return new PropertyChangeUndoRedoAction(Owner, Property, NewValue, OldValue, Command);
        }
    }
}
