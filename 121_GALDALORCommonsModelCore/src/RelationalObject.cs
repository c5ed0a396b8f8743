using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GALDALOR.Commons.ModelCore
{
	[DataContract]
	public abstract class RelationalObject : UndoableObject, IReferencable<Guid>, IRelationalObject
	{
		private static readonly Type ReferenceType = typeof(IReference);

		private readonly ReferentialRelations childRelations;
		private readonly ReferentialRelations referentialRelations;
		private Relation parentRelation;

		protected RelationalObject()
		{
			Id = Guid.NewGuid();
			referentialRelations = new ReferentialRelations();
			childRelations = new ReferentialRelations();
		}

		[DataMember]
		public Guid Id { get; set; }

		/// <summary>
		/// Identity is the Id alone; changing Id while stored in a hashed set breaks lookups.
		/// </summary>
		public override int GetHashCode() => Id.GetHashCode();

		public override bool Equals(object obj) => obj is RelationalObject other && Equals(Id, other.Id);

		public IEnumerable<IRelationalObject> GetChildren() => childRelations.Select(r => r.Target);

		public IEnumerable<IRelationalObject> GetReferrers() => referentialRelations.Select(r => r.Target);

		Guid IReferencable<Guid>.GetReference() => Id;

		void IRelationalObject.AddChild(IRelationalObject child) => childRelations.AddRelation(new Relation(child));

		void IRelationalObject.AddReferrer(IRelationalObject referrer) => referentialRelations.AddRelation(new Relation(referrer));

		Relation IRelationalObject.GetParentRelation() => parentRelation;

		void IRelationalObject.RemoveChild(IRelationalObject child)
		{
			// When no relation matches, null is passed and HashSet.Remove returns false without
			// changes.
			var relation = childRelations.FirstOrDefault(r => r.Target == child);
			childRelations.RemoveRelation(relation);
		}

		void IRelationalObject.RemoveReferrer(IRelationalObject referrer)
		{
			var relation = referentialRelations.FirstOrDefault(r => r.Target == referrer);
			referentialRelations.RemoveRelation(relation);
		}

		/// <summary>
		/// Moves this object between parents: detaches from the old parent's child set, then joins
		/// the new one.
		/// </summary>
		void IRelationalObject.SetParentRelation(Relation relation)
		{
			var oldValue = parentRelation;
			OnParentRelationChanging(relation, oldValue);
			if (parentRelation != null)
			{
				// Throws if the old parent has been collected, since Target is then null.
				parentRelation.Target.RemoveChild(this);
			}

			parentRelation = relation;
			if (relation != null)
			{
				relation.Target.AddChild(this);
			}
			OnParentRelationChanged(relation, oldValue);
		}

		void IRelationalObject.OnDeserialized() => OnDeserialized();

		void IRelationalObject.OnSerializing() => OnSerializing();

		/// <summary>
		/// Searches the root when this is not the root, else returns null; subclasses override to search.
		/// </summary>
		public virtual IRelationalObject Find(string path)
		{
			var root = this.GetRoot();
			if (root != null && root != this)
			{
				//If no result within "this" then search root from other instances
				return root.Find(path);
			}

			return null;
		}

		/// <summary>
		/// Resolves a reference field in place, via ref, and registers this object as referrer of
		/// the target.
		/// </summary>
		protected void ResolveReference<T>(ref Reference<T> field)
			where T : class, IReferencable<Guid>
		{
			field.Resolve(this);
			if (field.HasValue)
			{
				((IRelationalObject)field.Value).AddReferrer(this);
			}
		}

		/// <summary>
		/// Resolves the new reference, moves referrer registration from the old target to the new
		/// one and raises a change; false when equal.
		/// </summary>
		protected bool SetReference<T>(ref Reference<T> field, Reference<T> value, [CallerMemberName] string propertyName = null, PropertyChangedFlags flags = PropertyChangedFlags.None)
			where T : class, IReferencable<Guid>
		{
			value.Resolve(this);
			var oldValue = field;

			//If the new reference only has a Path, but an Id exists on the current one, then just assign the value to what the path resolved to.
			//This prevents us from removing ourselves from referrers and adding ourselves erroneously later
			//The reason we check for "HasValue" mismatch is if we need to switch from deserialization storing the ID to when it actually resolves.
			if (oldValue.Id != Guid.Empty && oldValue.Id == value.Id && value.HasValue != oldValue.HasValue)
			{
				field = value;
				// Resolution-only change is raised with undo suspended so it does not become an
				// undoable step.
				using (SuspendUndo())
				{
					OnPropertyChanged(new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags));
				}

				return true;
			}
			else if (Equals(field, value))
			{
				return false;
			}

			field = value;
			if (oldValue.HasValue)
			{
				((IRelationalObject)oldValue.Value).RemoveReferrer(this);
			}

			field.Resolve(this);
			if (field.HasValue)
			{
				((IRelationalObject)field.Value).AddReferrer(this);
			}

			var args = new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags);
			OnPropertyChanged(args);
			return true;
		}

		protected bool SetReference<T>(ref Reference<T> field, Reference<T> value, PropertyChangedFlags flags, [CallerMemberName] string propertyName = null)
			where T : class, IReferencable<Guid> =>
			this.SetReference(ref field, value, propertyName, flags);

		protected bool SetReference<T>(ref Reference<T> field, Reference<T> value, System.Linq.Expressions.Expression<Func<Reference<T>>> propertyExpression, PropertyChangedFlags flags = PropertyChangedFlags.None)
			where T : class, IReferencable<Guid>
		{
			string propertyName = ExpressionUtilities.GetName(propertyExpression);
			return this.SetReference(ref field, value, propertyName, flags);
		}

		/// <summary>
		/// Like SetReference, but when an undo service is active outside undo or redo the change
		/// and onValueChanged side effects go into one undo transaction.
		/// </summary>
		protected bool SetReferenceWithDependencies<T>(ref Reference<T> field, Reference<T> value, string propertyName, PropertyChangedFlags flags = PropertyChangedFlags.None, Action<Reference<T>, Reference<T>> onValueChanged = null)
			where T : class, IReferencable<Guid>
		{
			value.Resolve(this);
			var undoService = GetUndoRedoService();
			var oldValue = field;

			if (oldValue.Id != Guid.Empty && oldValue.Id == value.Id && value.HasValue != oldValue.HasValue)
			{
				field = value;
				// During undo or redo, or with no service, no new scope is opened and
				// onValueChanged is not called.
				if (undoService == null || undoService.IsInUndoScope || undoService.IsInRedoScope)
				{
					OnPropertyChanged(new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags));
				}
				else
				{
					using (UndoTransactionScope scope = BeginUndoScope())
					{
						OnPropertyChanged(new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags));
						onValueChanged?.Invoke(oldValue, value);
						//set property side effects
						scope.Complete(); //Completing to the undo service
					}

				}
				return true;
			}
			if (Equals(field, value))
			{
				return false;
			}

			//There are no undo scopes yet, directly call SetReference. Otherwise conduct some dependency work
			if (undoService == null || undoService.IsInUndoScope || undoService.IsInRedoScope)
			{
				// Same as above: the plain path skips onValueChanged.
				return this.SetReference(ref field, value, propertyName, flags);
			}

			using (UndoTransactionScope scope = BeginUndoScope())
			{
				field = value;
				if (oldValue.HasValue)
				{
					((IRelationalObject)oldValue.Value).RemoveReferrer(this);
				}

				field.Resolve(this);
				if (field.HasValue)
				{
					((IRelationalObject)field.Value).AddReferrer(this);
				}

				var args = new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags);
				OnPropertyChanged(args);
				onValueChanged?.Invoke(oldValue, value);
				//set property side effects

				scope.Complete(); //Completing to the undo service 
			}
			return true;
		}
		protected virtual void OnParentRelationChanged(Relation newRelation, Relation oldRelation)

		{

		}
		protected virtual void OnParentRelationChanging(Relation newRelation, Relation oldRelation)

		{

		}

		protected virtual void OnSerializing()

		{

		}

		/// <summary>
		/// Resolves every reference property by reflection after deserialization and writes the
		/// resolved value back through the property setter when it has one.
		/// </summary>
		protected virtual void OnDeserialized()

		{
			var fields = GetType().GetRuntimeProperties().Where(pi => ReferenceType.GetTypeInfo().IsAssignableFrom(pi.PropertyType.GetTypeInfo()));
			foreach (var field in fields)
			{
				var fieldValue = (IReference)field.GetValue(this);
				fieldValue.Resolve(this);
				if (field.CanWrite)
				{
					field.SetValue(this, fieldValue);
				}
			}

		}
	}
}
