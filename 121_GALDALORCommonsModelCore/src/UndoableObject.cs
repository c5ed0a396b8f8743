using System;
using System.Collections.Generic;
using OBBEBEX.Sigma.ModelCore;

namespace GALDALOR.Commons.ModelCore
{
	/// <summary>
	/// This object implements the IUndoable interface and provides the means
	/// to handle the Undo and Redo operations in a user friendly way.
	/// </summary>
	public abstract class UndoableObject : ValidatableObject, IUndoableObject
	{
		/// <summary>
		/// Exposes the Undo and Redo service to derived class objects
		/// This function begins a transaction scope. The opened transaction scope will close
		/// at the end of the using block.
		/// </summary>
		public UndoTransactionScope BeginUndoScope(string command = null, System.Collections.Generic.Dictionary<string, object> oldVariableBindings = null)
		{
			// A null service gives a scope that does nothing.
			return new UndoTransactionScope(this.GetUndoRedoService(), command, oldVariableBindings);
		}

		IUndoRedoService IUndoableObject.GetUndoRedoService()
		{
			return this.GetUndoRedoService();
		}

		/// <summary>
		/// This function returns the undo and redo service that is implemented by derived class.
		/// </summary>
		/// <returns>An instance of the undo and redo service.</returns>
		protected virtual IUndoRedoService GetUndoRedoService()
		{
			// The default null turns undo off for derived types that do not override this.
			return null;
		}
		
		/// <summary>
		/// To be called from change properties. where it is desirable to undo and redo value changes as a block if some
		/// dependant values has also changed duing this PropertyChange. Dependent PropertyChange will be registered as
		/// valid value set command instead if nested calls of PropertyChanges
		/// </summary>
		/// <remarks>
		/// If called within an UndoRedo action context, scope will be ignored.
		/// </remarks>
		/// <param name="field">Reference of the fields to change.</param>
		/// <param name="value">New value of the property to be changed.</param>
		/// <param name="propertyName">The property Name.</param>
		/// <param name="flags">The flags.</param>
		/// <param name="onValueChanged">Method to call when value has effectivly changed.</param>
		/// <returns>
		/// true if the value of the property changed.
		/// </returns>

		protected bool SetValueWithDependencies<T>(
			ref T field,
			T value,
			string propertyName,
			PropertyChangedFlags flags = PropertyChangedFlags.None,
			 Action<T, T> onValueChanged = null)
		{
			// Equal values change nothing and record nothing.
			if (Equals(field, value))
			{
				return false;
			}
			var undoRedoService = this.GetUndoRedoService();
			// During undo or redo, or without a service, the plain setter is used, so no nested
			// transaction is opened while history is being replayed.
			if (undoRedoService == null || undoRedoService.IsInUndoScope || undoRedoService.IsInRedoScope)
			{
				return base.SetValue(ref field, value, propertyName, flags);
			}

			using (var transaction = this.BeginUndoScope())
			{
				var oldValue = field;
				// The field is set before notifying, so dependent changes raised from handlers or
				// onValueChanged join the same transaction.
				field = value;
				var e = new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags);
				this.OnPropertyChanged(e);

				if (onValueChanged != null)
				{
					onValueChanged(oldValue, value);
				}
				// If the callback throws, Complete is skipped and disposing the scope cancels the
				// transaction.
				transaction.Complete();
			}

			return true;
		}

		protected override void OnPropertyChanged(PropertyChangedEventArgsEx e)
		{
			var undoRedoService = this.GetUndoRedoService();
			// Changes made by undo or redo itself are not recorded again.
			if (undoRedoService != null && !undoRedoService.IsInUndoScope && !undoRedoService.IsInRedoScope)
			{
				var command = string.Empty;
				var scriptableObject = this as IScriptableObject;
				// The bindings start empty rather than null when no script is built.
				var undoVarBindings = new System.Collections.Generic.Dictionary<string, object>();
				var journalService = scriptableObject?.GetJournalService();

				if (scriptableObject != null && scriptableObject.IsPropertyScriptable(e.PropertyName) 
					&& journalService != null 
					&& !journalService.IsSuspended)
				{
					var builder = scriptableObject.GetScriptBuilder();
					var scriptingService = scriptableObject.GetScriptingService();

					if (builder != null && scriptingService != null)
					{
						var referenceTypes = new[] { scriptableObject, e.NewValue }.GetReferenceNames();
						var refsInContext = scriptingService.RemoveReferencesInContext(referenceTypes);
						var referenceStatements = builder.BuildReferenceStatements(refsInContext);

						command = referenceStatements + builder.ChangeProperty(
							scriptableObject,
							e.PropertyName,
							e.NewValue,
							referenceTypes);
						undoVarBindings = scriptingService.BindVariables(referenceTypes);
					}
				}

				undoRedoService.AddUndoRedoAction(new PropertyChangeUndoRedoAction(
					this,
					e.PropertyName,
					e.OldValue,
					e.NewValue,
					command,
					undoVarBindings));
			}
			// The change is recorded before listeners run, so changes they trigger are ordered
			// after it.
			base.OnPropertyChanged(e);
		}

		protected UndoSuspensionScope SuspendUndo()
		{
			return new UndoSuspensionScope(this.GetUndoRedoService());
		}
	}
}
