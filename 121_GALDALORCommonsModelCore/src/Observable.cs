/*
 * Gives model classes property-change notification that carries old and new values. SetValue
 * stores a changed value and sends a PropertyChangedEventArgsEx through the virtual
 * OnPropertyChanged. That method raises PropertyChanged and then marks the object modified if it
 * implements IModifiableObject. The RaisePropertyChanged overloads raise the event directly and
 * leave the modified mark alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GALDALOR.Commons.ModelCore
{
	public abstract class Observable : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private const string CircularDependencyFormatString = "Circular dependency from {0} to {1}";

		/// <summary>
		/// The compiler fills propertyName with the calling member's name, so a property setter can
		/// call this with no argument.
		/// </summary>
		protected internal void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			RaisePropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// An override that does not call the base loses both the event and the modified mark.
		/// </summary>
		protected virtual void OnPropertyChanged(PropertyChangedEventArgsEx e)
		{
			RaisePropertyChanged (e);
			SetModified ();
		}

		protected internal virtual void RaisePropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, e);
		}

		protected void RaisePropertyChanged<TProperty>(TProperty oldValue, TProperty newValue,
			[CallerMemberName] string propertyName = null)
		{
			RaisePropertyChanged(new PropertyChangedEventArgsEx(propertyName, oldValue, newValue, PropertyChangedFlags.None));
		}

		[Obsolete("This method should be removed. Only used in tests.")]
		protected void RaisePropertyChangedForDependentsOf(string propertyName)
		{
			// Walks dependents breadth-first. If B carries DependsOn("A") and C carries
			// DependsOn("B"), passing "A" raises B and then C. Each dequeued name is remembered in
			// hs.
			Queue<string> queue = new Queue<string>();
			HashSet<string> hs = new HashSet<string>();
			queue.Enqueue(propertyName);

			while (queue.Count > 0)
			{
				propertyName = queue.Dequeue();
				hs.Add(propertyName);

				// GetProperties includes inherited properties, and the attribute lookup also
				// searches inherited attributes.
				foreach (var prop in GetProperties(this.GetType()))
				{
					var attributes = prop.GetCustomAttributes(typeof(DependsOnAttribute), true).Cast<DependsOnAttribute>();
					foreach (var attribute in attributes.Where(attribute => attribute.Properties.Any(p => string.Equals(p, propertyName))))
					{
						RaisePropertyChanged(prop.Name);
						// The dependent's event is raised before this check, so a cycle still
						// notifies once before the exception is thrown.
						if(hs.Contains(prop.Name))
							throw new InvalidOperationException(string.Format(CircularDependencyFormatString, propertyName, prop.Name));
						queue.Enqueue(prop.Name);
					}

				}
			}
		}

		protected bool SetValue<T>(ref T field, T value, string propertyName, PropertyChangedFlags flags = PropertyChangedFlags.None)
		{
			// Static object.Equals handles a null field or value. Equal values return false and
			// raise nothing.
			if (object.Equals(field, value))
			{
				return false;
			}

			T oldValue = field;
			// The field is written before notifying so that handlers read the new value.
			field = value;

			var e = new PropertyChangedEventArgsEx(propertyName, oldValue, value, flags);
			OnPropertyChanged(e);
			return true;
		}

		protected bool SetValue<T>(ref T field, T value, 
            PropertyChangedFlags flags = PropertyChangedFlags.None, 
            [CallerMemberName] string propertyName = null)
        {
            return SetValue<T>(ref field, value, propertyName, flags);
        }

        [Conditional("DEBUG")]
		internal void VerifyProperty(string propertyName)
		{
			this.GetType().GetRuntimeProperty(propertyName);
		}

		/// <summary>
		/// Lazily yields the declared properties of the type, then those of each base type up to
		/// the root.
		/// </summary>
		private static IEnumerable<PropertyInfo> GetProperties(Type someType)
		{
			Type baseType = someType;

			while (baseType != null)
			{
				TypeInfo ti = baseType.GetTypeInfo();

				foreach (PropertyInfo pi in ti.DeclaredProperties)
				{
					yield return pi;
				}
				baseType = ti.BaseType;
			}
		}

		private void SetModified()
		{
			var serializable = this as IModifiableObject;
			if (serializable != null)
			{
				serializable.IsModified = true;
			}
		}
	}
}
