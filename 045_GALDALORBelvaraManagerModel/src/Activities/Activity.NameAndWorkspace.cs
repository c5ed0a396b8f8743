using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Windows;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using OBBEBEX.One.Geometry;
using GALDALOR.Belvara.Manager.Presentation.Core;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
    {        
        #region Methods
        
        /// <summary>
        /// Every method in this part only forwards to a matching *Core method; the aspect logs
        /// entry and exit around that call, so logic changes belong in the Core method and not
        /// here.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public virtual bool IsWorkspaceEmpty()
        {
            return IsWorkspaceEmptyCore();
        }
        
        /// <summary>
        /// isSuspendUndo defaults to false, so a workspace change is recorded for undo unless the
        /// caller asks otherwise.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        ///     Changes the workspace.
        /// </summary>
        public virtual void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            SetWorkspace(newWorkspace, isSuspendUndo);
        }
        

        /// <summary>
        /// The step is placed at newIndex inside newParent; both the index and the parent are
        /// handed on as given, with no range or null check made here.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void MoveTo(int newIndex, CompositeActivity newParent)
        {
            Internal_MoveTo(newIndex, newParent);           
        }

        /// <summary>
        /// Both the old and the new workspace are passed on, so the step can see the change itself
        /// and not only its end state.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void TraceWorkspace(string oldWorkspace, string newWorkspace)
        {
            Internal_HandleWorkspaceChangedEvent(oldWorkspace, newWorkspace);
        }
        
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        ///     Validates a proposed name change.
        /// </summary>
        public virtual void ValidateName(string newName, ValidationArgs args)
        {
            Internal_ValidateName(newName, args);
        }
        

        /// <summary>
        /// Coercion runs on the value the user set and returns the name that is kept, so a caller
        /// may get back a different string than it supplied.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        ///     Coerces the value of name to be valid.
        /// </summary>
        /// <param name="baseValue">The value of name set by the user.</param>
        /// <returns>A valid name based on <paramref name="baseValue"/>.</returns>
        protected virtual string CoerceName(string baseValue)
        {
            return Internal_CoerceName(baseValue);
        }
        
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]

        /// <summary>
        ///     Called when the name is changed.
        /// </summary>
        /// <param name="oldName">The name before the change.</param>
        /// <param name="newName">The name after the change.</param>
        protected virtual void OnNameChanged(string oldName, string newName)
        { 
            Internal_HandleNameChangedLogic(oldName, newName);
        }
        
        
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]

        /// <summary>
        ///     Validates a proposed workspace expression.
        /// </summary>
        protected virtual void ValidateWorkspace(string newWorkspace, ValidationArgs args)
        {
            Internal_ValidateWorkspace(newWorkspace, args);
        }
        
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        ///     Coerces the value of workspace to be valid.
        /// </summary>
        /// <param name="baseValue">The value of workspace set by the user.</param>
        /// <returns>A valid workspace based on <paramref name="baseValue"/>.</returns>
        protected virtual string CoerceWorkspace(string baseValue)
        {
            return Internal_CoerceWorkspace(baseValue);
        }
        
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected virtual void OnWorkspaceChanged(string oldWorkspace, string newWorkspace)
        {
            Internal_HandleWorkspaceChangedLogic(oldWorkspace, newWorkspace);
        }               

        /// <summary>
        ///     Binds an object to a variable name.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected void BindVariable(string variableName, object obj)
        {
            Internal_BindVariable(variableName, obj);
        }

        /// <summary>
        /// Releases the object currently bound to the name provided.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        protected void UnbindVariable(string variableName)
        {
            Internal_UnbindVariable(variableName);
        }
        #endregion

        #region Private


        /// <summary>
        /// The static wrappers take the owning activity explicitly so they can be used as property
        /// callbacks, where no instance is implied; they must stay static to fit that shape.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private static UndoDescription CoerceNameCommand(Activity activity, string oldName, string newName)
        {
            return Internal_GeneratePropertyEditUndoDescription(activity, oldName, newName);
        }
        

        /// <summary>
        /// This static overload shares its name with the instance ValidateWorkspace; the owner
        /// parameter is what tells the two apart, so removing it would make the calls ambiguous.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        /// Validates the "Workspace" property.
        /// </summary>
        private static void ValidateWorkspace(Activity owner, string s, ValidationArgs args)
        {
            Internal_ValidateWorkspace(owner, s, args);            
        }

        /// <summary>
        /// Like the instance CoerceWorkspace, this returns the value that is actually stored;
        /// callers should use the returned string and not the one they passed in.
        /// </summary>
        [Log.LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        /// <summary>
        /// Coerces the "Workspace" property.
        /// </summary>
        private static string CoerceWorkspace(Activity owner, string s)
        {
            return Internal_CoerceWorkspace(owner, s);
        }

        #endregion
    }
}
